/*
 * Builds HTML help pages for the knowledge-base objects that have non-empty help in one language
 * and can compile them into a single CHM file. Generate picks the objects and records them in two
 * object-list documents: one for objects with help and one for objects without. It writes one page
 * per object and per documented variable, rewrites each page's images, links, meta tags, CSS,
 * title and "see also" section, and saves the with-help list. In CHM mode it then writes the
 * contents, index and main pages and the project file, runs the configured compiler, and copies
 * the result up to the target root. The with-help list document and the Current* page names are
 * shared state, so these steps must run in the order Generate calls them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.Xsl;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

using Comzept.Genesis.NetRix;
using Comzept.Genesis.NetRix.ComInterop;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Architecture.Common.Threading;

namespace Jalnora.Packages.HelpGenerator
{
	internal class HelpGenerator : IDisposable
	{
		#region Constants
		/// <summary>
		/// Written into each page's generator meta tag. On later runs WriteMetaInfo finds an
		/// existing tag by a content that starts with this text and reuses it instead of adding a
		/// second one.
		/// </summary>
		private const string GENERATOR_META_NAME = "GeneXus Application Help Generator";
		/// <summary>
		/// Base name for every generated project-level file: .htm main page, .hhc contents, .hhk
		/// index, .hhp project and .chm output.
		/// </summary>
		private const string DEFAULT_FILE_NAME = "AppHlp";
		private const string DEFAULT_COMPILED_FILE_NAME = DEFAULT_FILE_NAME + ".chm";
		#endregion

		#region Fields
		private readonly IProgressListener m_Listener;
		private Jalnora.Architecture.Common.Threading.ProcessRunner m_CompilerProcess;
		/// <summary>
		/// Bit set built in the constructor from three page options. It decides which variable,
		/// attribute/domain and object links go into each page's "see also" section.
		/// </summary>
		private readonly HelpReferencesType m_References = HelpReferencesType.None;
		/// <summary>
		/// Exists only during Generate: created before the object scan and set to null at the end.
		/// CalculateObjectsWithHelp, GenerateObjectHelp, CreatePageFromXsl and CreateProject all
		/// read it, so they only work inside a Generate run.
		/// </summary>
		private GxlDocumentHelper m_ObjsWithHelpXml;
		#endregion

		#region Properties
		private string CurrentMainPage { get; set; }
		private string CurrentContentPage { get; set; }
		private string CurrentIndexPage { get; set; }
		private string CurrentProject { get; set; }
		/// <summary>
		/// Objects selected for page generation, keyed by entity key. GenerateObjectHelp also uses
		/// this map to decide which referenced objects can be linked.
		/// </summary>
		internal Dictionary<EntityKey, HelpWeakReference> ObjectsWithHelp { get; private set; }
		#endregion

		#region Constructor
		/// <summary>
		/// Keeps the model, language, options and listener. It turns the three "include reference"
		/// boolean options into flags; with variable and object references enabled, for example,
		/// m_References becomes Variable | Obj = 5.
		/// </summary>
		public HelpGenerator(KBModel model, Language language, ApplicationHelpGeneratorOptions options, IProgressListener listener)
		{
			this.Model = model;
			this.Language = language;
			this.Options = options;
			this.m_Listener = listener;
			this.ObjectsWithHelp = new Dictionary<EntityKey, HelpWeakReference>();

			if (Options.GetPropertyValue<bool>("HelpHtmlPageIncludeVarRef"))
				m_References |= HelpReferencesType.Variable;
			if (Options.GetPropertyValue<bool>("HelpHtmlPageIncludeAttRef"))
				m_References |= HelpReferencesType.AttDom;
			if (Options.GetPropertyValue<bool>("HelpHtmlPageIncludeObjRef"))
				m_References |= HelpReferencesType.Obj;
		}
		#endregion

		#region More properties
		private KBModel Model { get; set; }
		private HelpContentConverter ContentConverter { get; set; }
		internal Language Language { get; private set; }
		private ApplicationHelpGeneratorOptions Options { get; set; }
		#endregion

		#region Private methods
		/// <summary>
		/// Creates the compiler runner lazily, once per instance, so repeated Generate calls reuse
		/// the same runner.
		/// </summary>
		private void InitializeCompilerProcess()
		{
			if (m_CompilerProcess == null)
			{
				m_CompilerProcess = new Jalnora.Architecture.Common.Threading.ProcessRunner()
				{
					ShowExternalOutput = true
				};
				m_CompilerProcess.SetData(null, null, null);
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Raised once per object before its pages are written. A handler that sets Cancel on the
		/// arguments stops the loop.
		/// </summary>
		public event EventHandler<KBObjectStatusArgs> KBObjectRequest;
		#endregion

		#region Public methods
		/// <summary>
		/// Runs the whole generation and returns false if any page, the compiler or the final copy
		/// failed. A cancelled run still saves the object list and still runs the CHM steps for the
		/// pages written so far.
		/// </summary>
		public bool Generate(string revision)
		{
			System.DateTime lastHelpGenDT;
			// Incremental mode holds only when a previous generation date was loaded and the
			// objects option asks to update objects. In that mode, objects older than that date
			// are skipped.
			bool useNewers = Language.LoadModelEntityDate(500, 0, out lastHelpGenDT)
				&& Options.GetPropertyValue<string>("HelpGeneratorObjectsOptions") == "idHGObjOpt_UpdObjects";
			bool success = true;
			string languageKey = Language.Key.ToString();
			string kbPath = GetDefaultTargetPath(Model, Language);

			NotifyMessage(Jalnora.Packages.HelpGenerator.Resources.Messages.StatusLookingForObjects);
			// Must be created before CalculateObjectsWithHelp, which removes objects without help
			// from this document.
			this.m_ObjsWithHelpXml = new GxlDocumentHelper(Path.Combine(kbPath, "ObjectsListHelp.gxl"), !useNewers);
			CalculateObjectsWithHelp(languageKey, kbPath, useNewers, lastHelpGenDT);

			NotifyMessage(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatStartGenerationInPath(kbPath));
			this.ContentConverter = new HelpContentConverter(Model.RootModule, this, kbPath);
			// The progress range equals the number of selected objects; each one is counted before
			// the cancel check.
			m_Listener.ProgressRange(ObjectsWithHelp.Count);
			foreach (HelpWeakReference hwr in ObjectsWithHelp.Values)
			{
				m_Listener.IncrementProgress();
				KBObject obj = hwr.Instance;
				KBObjectStatusArgs kbObjArgs = new KBObjectStatusArgs(KBObjectStatus.DownloadCompleted, obj);

				// A cancelling handler breaks out of the loop, so the remaining objects get no
				// pages, but everything after the loop still runs.
				if (!OnKBObjectRequest(kbObjArgs))
				{
					CommonServices.Output.AddWarningLine(Jalnora.Packages.HelpGenerator.Resources.Messages.GenerationCancelledByUser);
					break;
				}

				m_Listener.NotifyMessage(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatProcessingObject(obj.GetFullName()));
				// The save call comes first in the && so that every object is processed even after
				// an earlier failure; success only accumulates failures.
				success = GenerateObjectHelp(obj, hwr.Link.Title, hwr.Link.Url, languageKey, kbPath, revision, useNewers) && success;
			}
			// Saved before the CHM step because CreatePageFromXsl reads this document from its
			// file.
			this.m_ObjsWithHelpXml.Save();

			// The four files must be created in this order: CreateProject writes the main,
			// contents and index page names that the three calls before it set.
			if (this.Options.GetPropertyValue<string>("HelpGeneratorType") == "HelpGeneratorTypeCHM")
			{
				CreateDefaultMainPage(kbPath, revision);
				CreateDefaultContentPage(kbPath);
				CreateDefaultIndexPage(kbPath);
				CreateProject(kbPath);

				string argument = string.Format("\"{0}\"", CurrentProject);
				FileType compiler = Options.GetPropertyValue<FileType>("HelpGeneratorCHMCompiler");
				string filename = compiler == null ? null : compiler.Location;
				// A missing or unset compiler path is reported as an error and skips compiling and
				// copying.
				if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
				{
					CommonServices.Output.AddErrorLine(Jalnora.Packages.HelpGenerator.Resources.Messages.CHMCompilerMissing);

					success = false;
				}
				else
				{
					InitializeCompilerProcess();
					// Because of short-circuiting, Wait is called only if Run succeeded, and the
					// earlier success value is kept only if both succeed.
					success = m_CompilerProcess.Run(filename, argument) && m_CompilerProcess.Wait(1) && success;

					string currentKBPath = Path.GetDirectoryName(CurrentProject);
					string compiledProject = Path.Combine(currentKBPath, DEFAULT_COMPILED_FILE_NAME);
					if (File.Exists(compiledProject))
					{
						// kbPath is <target>\Help\<language>, so its parent's parent is the target
						// folder. For example, C:\out\Help\English copies the CHM to C:\out.
						string hGPath = System.IO.Directory.GetParent(currentKBPath).Parent.FullName;
						CommonServices.Output.AddText(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatCopyingFile(compiledProject, hGPath));
						try
						{
							File.Copy(compiledProject, Path.Combine(hGPath, DEFAULT_COMPILED_FILE_NAME), true);
							CommonServices.Output.AddLine(Jalnora.Packages.HelpGenerator.Resources.Messages.Successful);
						}
						catch (Exception ex)
						{
							CommonServices.Output.AddErrorLine(ex.Message);
							CommonServices.Output.AddLine(Jalnora.Packages.HelpGenerator.Resources.Messages.Failed);
							success = false;
						}
					}
				}
			}

			// Cleared so the object-list document is not kept between runs; the helpers that use
			// it must not be called outside Generate.
			this.m_ObjsWithHelpXml = null;

			return success;
		}

		private void NotifyMessage(string text)
		{
			m_Listener.NotifyMessage(text);
			CommonServices.Output.AddLine(text);
		}

		/// <summary>
		/// Raises KBObjectRequest when there are subscribers and returns false only if a handler
		/// set Cancel.
		/// </summary>
		private bool OnKBObjectRequest(KBObjectStatusArgs arg)
		{
			if (this.KBObjectRequest != null)
				this.KBObjectRequest(this, arg);

			return !arg.Cancel;
		}

		/// <summary>
		/// Help counts as empty when the collection is null, has no item for the language, has no
		/// HTML document or body, or the body text is only whitespace.
		/// </summary>
		private static bool IsEmptyHelp(string languageKey, HelpItemsCollection helpitems)
		{
			if (helpitems != null && helpitems.ContainsKey(languageKey))
			{
				IHTMLDocument2 doc = helpitems[languageKey].HtmlContent;
				if (doc != null)
				{
					IHTMLElement body = doc.GetBody();
					if (body != null)
					{
						string text = body.GetInnerText();
						if (text != null && text.Trim().Length > 0)
							return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Looks up the translation of the description for this language and falls back to the
		/// description itself when the translation is null or blank.
		/// </summary>
		private string GetPageTitle(string description)
		{
			string title = TranslationCache.GetTranslationFor(Language.KB, Language.Id, description);

			if (string.IsNullOrEmpty(title) || title.Trim().Length == 0)
				title = description;

			return title;
		}

		/// <summary>
		/// Fills ObjectsWithHelp from every object type whose descriptor declares a help part, and
		/// keeps both object-list documents in step with that choice.
		/// </summary>
		private void CalculateObjectsWithHelp(string languageKey, string kbPath, bool useNewers, DateTime lastHelpGenDT)
		{
			ObjectsWithHelp.Clear();

			// The no-help list is saved at the end of this method. The with-help list is saved
			// later by Generate, after the pages exist.
			GxlDocumentHelper nohelpDoc = new GxlDocumentHelper(Path.Combine(kbPath, "ObjectsListNoHelp.gxl"), !useNewers);
			foreach (KBObjectDescriptor desc in PackageManager.Manager.GetKBObjectDescriptors())
			{
				if (desc.Parts != null && desc.Parts.Contains(PartType.Help))
				{
					foreach (KBObject obj in this.Model.Objects.GetAll(desc.Id))
					{
						// In incremental mode, objects last changed before the previous generation
						// are skipped. Objects already in the map are skipped too, so an object
						// returned by several descriptors is handled once.
						if (useNewers && obj.Timestamp < lastHelpGenDT)
							continue;
						else if (ObjectsWithHelp.ContainsKey(obj.Key))
							continue;

						string title = GetPageTitle(obj.Description);
						string fileName = GetTopicFileName(obj);
						HelpPart helpPart = obj.Parts.Get<HelpPart>();
						// An object moves between the two lists depending on whether it has
						// non-empty help in this language, so it never stays in both.
						if (helpPart != null && !IsEmptyHelp(languageKey, helpPart.Items))
						{
							HelpWeakReference hwr = new HelpWeakReference(obj, title, GetFullFileName(kbPath, fileName));
							ObjectsWithHelp.Add(hwr.Key, hwr);
							nohelpDoc.RemoveNode(obj);
						}
						else
						{
							// Removing the object from the with-help list stops its stale entry
							// from reaching the contents, index and project files.
							m_ObjsWithHelpXml.RemoveNode(obj);
							nohelpDoc.AddNode(obj, title, fileName, GetObjectTopicNum(obj), useNewers);
						}
					}
				}
			}
			nohelpDoc.Save();
		}

		/// <summary>
		/// The one-argument form passes variable id 0. Both forms return 0.
		/// </summary>
		private static int GetObjectTopicNum(KBObject obj)
		{
			return GetObjectTopicNum(obj, 0);
		}

		private static int GetObjectTopicNum(KBObject obj, int varId)
		{
			return 0;
		}

		/// <summary>
		/// Records the object in the with-help list and writes one page per variable with help. It
		/// collects "see also" links and then writes the object's own page. It returns false if any
		/// of those saves failed.
		/// </summary>
		private bool GenerateObjectHelp(KBObject obj, string title, string url, string languageKey, string kbPath, string revision, bool useNewers)
		{
			bool success = true;
			// The node is added before the help item is checked, so the object appears in the list
			// even when it has no item for this language.
			XmlNode objNode = m_ObjsWithHelpXml.AddNode(obj, title, GetTopicFileName(obj), GetObjectTopicNum(obj), useNewers);
			HelpPart helpPart = obj.Parts.Get<HelpPart>();
			if (helpPart != null && helpPart.Items.ContainsKey(languageKey))
			{
				Dictionary<string, LinkInfo> refs = new Dictionary<string, LinkInfo>();

				// Variable help
				VariablesPart variablesPart = obj.Parts.Get<VariablesPart>();
				if (variablesPart != null)
				{
					foreach (Variable var in variablesPart.Variables)
					{
						// Variables with empty help get no page and no list entry. A failed save
						// marks failure and likewise skips the list entry.
						if (!IsEmptyHelp(languageKey, var.HelpItems))
						{
							string fileName = GetTopicFileName(var);
							LinkInfo linfo = new LinkInfo(GetPageTitle(var.Description),
								GetFullFileName(kbPath, fileName));

							if (SaveFile(var.HelpItems[languageKey], linfo.Title, linfo.Url, null, kbPath, revision))
							{
								m_ObjsWithHelpXml.AddVariableNode(objNode, var.Id, var.Name, linfo.Title, fileName, GetObjectTopicNum(obj, var.Id), useNewers);
								// Variable links are keyed by link key and only collected when
								// variable references are enabled.
								if ((m_References & HelpReferencesType.Variable) != 0)
									refs.Add(linfo.Key, linfo);
							}
							else
							{
								success = false;
							}
						}
					}
				}

				// Strong, internal references are linked only when their target is in
				// ObjectsWithHelp. In incremental mode that map holds only objects changed since
				// the last run. The collected links are then passed to the object page's SaveFile.
				if ((m_References & (HelpReferencesType.AttDom | HelpReferencesType.Obj)) != 0)
				{
					// Reference help
					foreach (EntityReference reference in obj.GetReferences())
					{
						if (!reference.IsWeak() && !reference.IsExternal())
						{
							// Attributes and domains are gated by the AttDom flag; every other
							// target type is gated by the Obj flag.
							if ((reference.To.Type == ObjClass.Attribute || reference.To.Type == ObjClass.Domain) && (m_References & HelpReferencesType.AttDom) == 0)
								continue;
							else if ((reference.To.Type != ObjClass.Attribute && reference.To.Type != ObjClass.Domain) && (m_References & HelpReferencesType.Obj) == 0)
								continue;

							// A target reached through several references is linked only once, by
							// its link key.
							if (ObjectsWithHelp.ContainsKey(reference.To))
							{
								LinkInfo linfo = ObjectsWithHelp[reference.To].Link;
								if (!refs.ContainsKey(linfo.Key))
									refs.Add(linfo.Key, linfo);
							}
						}
					}
				}

				// Object help
				success = SaveFile(helpPart.Items[languageKey], title, url, refs.Values, kbPath, revision) && success;
			}

			return success;
		}

		private bool SaveFile(HelpItem hi, string title, string filename, IEnumerable<LinkInfo> refs, string kbPath, string revision)
		{
			return SaveFile(hi.Content, title, filename, refs, kbPath, revision);
		}

		private static string NormalizeFilename(string name)
		{
			return name.ToLower();
		}

		/// <summary>
		/// Turns stored help content into a complete HTML page and writes it to the lowercased file
		/// name. Any exception during conversion or writing is reported and gives false rather than
		/// propagating.
		/// </summary>
		private bool SaveFile(string content, string title, string filename, IEnumerable<LinkInfo> refs, string kbPath, string revision)
		{
			bool success = true;
			// The whole path is lowercased, so links built by CreateLink, which lowercases the
			// same way, match the file names on disk.
			filename = NormalizeFilename(filename);
			CommonServices.Output.AddText(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatGeneratingFilename(filename));

			try
			{
				// The converted content is parsed by an MSHTML document through the body's
				// innerHTML. This gives the DOM that the following steps change.
				content = ContentConverter.ToBrowsable(content);
				IHTMLDocument2 doc = new HTMLDocument() as IHTMLDocument2;
				((IPersistStreamInit)doc).InitNew();

				IHTMLElement body = doc.GetBody();
				body.SetInnerHTML(content);

				// adjusting img paths
				IHTMLElementCollection images = doc.GetImages();
				// Image sources and link hrefs are rewritten through ContentConverter into
				// relative URLs, so the pages still resolve after they are moved or compiled.
				if (images != null && images.GetLength() > 0)
				{
					for (int i = 0; i < images.GetLength(); i++)
					{
						IHTMLImgElement img = images.Item(i, i) as IHTMLImgElement;
						if (img != null)
							img.src = ContentConverter.ToRelativeUrl(img.src);
					}
				}

				// Adjusting link hrefs
				IHTMLElementCollection links = doc.GetLinks();
				if (links != null && links.GetLength() > 0)
				{
					for (int i = 0; i < links.GetLength(); i++)
					{
						IHTMLElement link = links.Item(i, i) as IHTMLElement;
						if (link != null)
							SetAttribute(link, "href", ContentConverter.ToRelativeUrl(GetAttribute(link, "href")));
					}
				}

				// The meta tags, stylesheet, title and "see also" section are applied to the
				// parsed DOM before it is serialized.
				WriteMetaInfo(body, revision);
				WriteCSS(doc);
				WriteTitle(doc, body, title);
				WriteSeeAlso(doc, kbPath, refs);

				// Writes the outer HTML of the body's parent element, which includes the head that
				// WriteMetaInfo filled.
				using (StreamWriter sw = File.CreateText(filename))
				{
					sw.Write(body.GetParentElement().GetOuterHTML());
				}
				doc.Close();
			}
			catch (Exception ex)
			{
				// The file is not written when an error happens before or during writing, and the
				// caller sees false.
				CommonServices.Output.AddErrorLine(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatErrorSavingHelpFile(filename, ex.Message));
				success = false;
			}

			CommonServices.Output.AddLine(success ? Jalnora.Packages.HelpGenerator.Resources.Messages.Successful : Jalnora.Packages.HelpGenerator.Resources.Messages.Failed);

			return success;
		}

		/// <summary>
		/// Makes sure the page head has a Content-Type meta with UTF-8 and a generator meta.
		/// Existing tags of each kind are reused; if several match, the last one wins. All
		/// exceptions are swallowed, so meta failures never fail a page.
		/// </summary>
		private static void WriteMetaInfo(IHTMLElement bodyNode, string revision)
		{
			try
			{
				IHTMLDOMNode head = GetFirstElementByName(bodyNode.GetParentElement() as IHTMLDOMNode, "head");
				if (head != null)
				{
					IHTMLMetaElement cType = null;
					IHTMLMetaElement version = null;

					// Only the direct children of head named meta are inspected.
					foreach (IHTMLDOMNode child in GetChildElementByName(head, "meta"))
					{
						IHTMLMetaElement meta = child as IHTMLMetaElement;
						if (meta != null)
						{
							if (!string.IsNullOrEmpty(meta.httpEquiv) && String.Equals(meta.httpEquiv, "content-type", StringComparison.OrdinalIgnoreCase))
								cType = meta;
							else if (!string.IsNullOrEmpty(meta.content) && meta.content.StartsWith(GENERATOR_META_NAME, StringComparison.InvariantCultureIgnoreCase))
								version = meta;
						}
					}

					if (cType == null)
					{
						cType = bodyNode.GetDocument().CreateElement("meta") as IHTMLMetaElement;
						if (cType != null)
						{
							cType.httpEquiv = "Content-Type";
							cType.content = "text/html; charset=UTF-8";
						}
						IHTMLDOMNode node = cType as IHTMLDOMNode;
						if (node != null)
							head.appendChild(node);
					}

					// A generator meta that was just created stays empty when the revision is null
					// or empty, because its name and content are only set below.
					if (version == null)
					{
						version = bodyNode.GetDocument().CreateElement("meta") as IHTMLMetaElement;
						if (!(version is IHTMLDOMNode))
							version = null;
						else
							head.appendChild(version as IHTMLDOMNode);
					}
					// The content becomes the generator name followed by the revision in
					// parentheses, which lets a later run find this tag again by its prefix.
					if (version != null && !string.IsNullOrEmpty(revision))
					{
						version.name = "Generator";
						version.content = string.Format("{0} ({1})", GENERATOR_META_NAME, revision);
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Adds the configured CSS as the first stylesheet unless the text is blank or a stylesheet
		/// with the same text, compared case-insensitively, already exists.
		/// </summary>
		private void WriteCSS(IHTMLDocument2 doc)
		{
			string cssContent = Options.GetPropertyValue<string>("HelpHtmlPageCss");
			if (!string.IsNullOrEmpty(cssContent) && cssContent.Trim().Length > 0)
			{
				IHTMLStyleSheetsCollection styleSheets = doc.GetStyleSheets();
				for (int i = 0; i < styleSheets.Length; i++)
				{
					IHTMLStyleSheet styleSheet = styleSheets.Item(i) as IHTMLStyleSheet;
					if (styleSheet != null && string.Equals(cssContent, styleSheet.GetCssText(), StringComparison.OrdinalIgnoreCase))
						return;
				}
				doc.CreateStyleSheet(cssContent, 0);
			}
		}

		/// <summary>
		/// Three cases. With no HelpTitleSection element, an H1 is inserted at the start of the
		/// body, but only if titles are enabled and a title is given. With that element and a title
		/// enabled, the element's content becomes the title. Otherwise the element is removed.
		/// </summary>
		private void WriteTitle(IHTMLDocument2 doc, IHTMLElement bodyNode, string title)
		{
			IHTMLElement titleTag = GetElementById(doc, "HelpTitleSection");
			bool includetitle = Options.GetPropertyValue<bool>("HelpHtmlPageIncludeTitle");
			// The main page is saved with an empty title, so it never gets an H1.
			if (titleTag == null)
			{
				if (includetitle && !string.IsNullOrEmpty(title))
					bodyNode.InsertAdjacentHTML("afterBegin", string.Format("<H1>{0}</H1>", title));
				return;
			}
			if (includetitle && !string.IsNullOrEmpty(title))
			{
				titleTag.SetInnerHTML(title);
				return;
			}
			IHTMLElement parentNode = titleTag.GetParentElement();
			if (parentNode is IHTMLDOMNode && titleTag is IHTMLDOMNode)
				((IHTMLDOMNode)parentNode).removeChild((IHTMLDOMNode)titleTag);
		}

		/// <summary>
		/// Builds or removes the "see also" section. With no reference types enabled, any existing
		/// section is removed. If refs is empty, the section is left as it is, because it is only
		/// initialized when the first link arrives.
		/// </summary>
		private void WriteSeeAlso(IHTMLDocument2 doc, string kbPath, IEnumerable<LinkInfo> refs)
		{
			IHTMLElement parent = null;
			IHTMLElement seeAlsoSection = GetElementById(doc, "HelpSeeAlsoSection");

			if (m_References == HelpReferencesType.None)
			{
				if (seeAlsoSection != null)
					RemoveNode(seeAlsoSection.GetParentElement(), seeAlsoSection);
			}
			else if (refs != null)
			{
				bool beginList = true;
				// List format puts all links in one paragraph separated by ", "; for links A, B
				// and C it gives "A, B, C". Any other setting builds a table.
				if (Options.GetPropertyValue<string>("HelpHtmlPageSeeAlsoFormat") == "idHLPSeeAlsoFormatList")
				{
					foreach (LinkInfo linfo in refs)
					{
						if (beginList)
						{
							seeAlsoSection = InitializeSeeAlsoSection(doc, seeAlsoSection);

							parent = CreateElement(doc, "p", seeAlsoSection);
							beginList = false;
						}
						else
						{
							parent.InsertAdjacentText("beforeEnd", ", ");
						}

						CreateLink(doc, parent, linfo, kbPath);
					}
				}
				else
				{
					int count = 0;
					// Table format opens a new row whenever count is 0 and returns to the table
					// after the configured number of cells. With 3 columns and 5 links, that gives
					// rows of 3 and 2. A column count of 0 or less never resets count, so all
					// cells go into one row.
					int columns = Options.GetPropertyValue<int>("HelpHtmlPageSeeAlsoTableColumns");
					foreach (LinkInfo linfo in refs)
					{
						if (beginList)
						{
							seeAlsoSection = InitializeSeeAlsoSection(doc, seeAlsoSection);

							parent = CreateElement(doc, "table", seeAlsoSection);
							SetId(parent, "HelpSeeAlsoTable");
							beginList = false;
						}

						if (count == 0)
							parent = CreateElement(doc, "tr", parent);

						IHTMLElement link = CreateElement(doc, "td", parent);

						CreateLink(doc, link, linfo, kbPath);

						count++;
						if (count == columns)
						{
							parent = parent.GetParentElement();
							count = 0;
						}
					}
				}
			}
		}

		private static string GetFullFileName(string path, string topicName)
		{
			return Path.Combine(path, topicName + ".htm");
		}

		/// <summary>
		/// Attributes and domains get the prefix HLP_A, other objects HLP_. For example, an object
		/// named Customer gives HLP_Customer.
		/// </summary>
		private static string GetTopicFileName(KBObject obj)
		{
			if (obj.Type == ObjClass.Attribute || obj.Type == ObjClass.Domain)
				return string.Format("HLP_A{0}", obj.GetSignificantName());
			else
				return string.Format("HLP_{0}", obj.GetSignificantName());
		}

		/// <summary>
		/// A variable's topic is its object's topic plus "v" and the variable name. For example,
		/// variable Total in Customer gives HLP_CustomervTotal.
		/// </summary>
		private static string GetTopicFileName(Variable var)
		{
			return string.Format("{0}v{1}", GetTopicFileName(var.KBObject), var.Name);
		}

		private static void AppendNode(IHTMLElement parent, IHTMLElement child)
		{
			if (parent is IHTMLDOMNode && child is IHTMLDOMNode)
				((IHTMLDOMNode)parent).appendChild((IHTMLDOMNode)child);
		}

		private static void RemoveNode(IHTMLElement parent, IHTMLElement child)
		{
			if (parent is IHTMLDOMNode && child is IHTMLDOMNode)
				((IHTMLDOMNode)parent).removeChild((IHTMLDOMNode)child);
		}

		private static void SetAttribute(IHTMLElement node, string attName, string attValue)
		{
			node.SetAttribute(attName, attValue, 0);
		}

		/// <summary>
		/// GetAttribute writes the value into the first slot of the array; anything that is not a
		/// string comes back as null.
		/// </summary>
		private static string GetAttribute(IHTMLElement node, string attName)
		{
			object[] result = new object[1];
			node.GetAttribute(attName, 0, result);
			return result[0] as string;
		}

		private static void SetId(IHTMLElement node, string value)
		{
			if (!string.IsNullOrEmpty(value))
				SetAttribute(node, "id", value);
		}

		private static IHTMLElement GetElementById(IHTMLDocument2 doc, string id)
		{
			if (doc is IHTMLDocument3)
				return ((IHTMLDocument3)doc).GetElementById(id);
			return null;
		}

		/// <summary>
		/// Find-or-create: returns the element with this id, or appends a new element of the given
		/// tag under parent and gives it that id.
		/// </summary>
		private static IHTMLElement GetElementById(IHTMLDocument2 doc, string tagname, string tagid, IHTMLElement parent)
		{
			IHTMLElement elem = GetElementById(doc, tagid);
			if (elem == null)
			{
				elem = CreateElement(doc, tagname, parent);
				SetId(elem, tagid);
			}
			return elem;
		}

		/// <summary>
		/// Prepares the section for new links. An existing section is emptied and a missing one is
		/// found or created as a div under the body. Then a rule is added, and the title is removed
		/// or set depending on the "see also" text option.
		/// </summary>
		private IHTMLElement InitializeSeeAlsoSection(IHTMLDocument2 doc, IHTMLElement element)
		{
			if (element == null)
			{
				element = GetElementById(doc, "div", "HelpSeeAlsoSection", doc.GetBody());
			}
			else
			{
				// Emptying the section also removes a title span inside it, so the lookup below
				// recreates that title after the new hr.
				element.SetInnerHTML(string.Empty);
			}

			CreateElement(doc, "hr", element);
			string seeAlsoStr = Options.GetPropertyValue<string>("HelpHtmlPageSeeAlsoText");
			IHTMLElement title = GetElementById(doc, "HelpSeeAlsoTitle");
			if (string.IsNullOrEmpty(seeAlsoStr) || seeAlsoStr.Trim().Length == 0)
			{
				if (title != null)
					RemoveNode(title.GetParentElement(), title);
			}
			else
			{
				if (title == null)
					title = GetElementById(doc, "span", "HelpSeeAlsoTitle", element);
				title.SetInnerText(seeAlsoStr.Trim());
			}
			return element;
		}

		/// <summary>
		/// The link target is made relative to kbPath and lowercased to match the names SaveFile
		/// gives on disk.
		/// </summary>
		private static void CreateLink(IHTMLDocument2 doc, IHTMLElement parent, LinkInfo linfo, string kbPath)
		{
			IHTMLElement link = doc.CreateElement("a");
			if (link != null)
			{
				link.SetInnerText(linfo.Title);
				string linkHref = linfo.GetRelativeUrl(kbPath);
				SetAttribute(link, "href", NormalizeFilename(linkHref));
				AppendNode(parent, link);
			}
		}

		private static IHTMLElement CreateElement(IHTMLDocument2 doc, string name, IHTMLElement parent)
		{
			IHTMLElement element = doc.CreateElement(name);
			AppendNode(parent, element);
			return element;
		}

		private static IHTMLDOMNode GetFirstElementByName(IHTMLDOMNode parent, string name)
		{
			foreach (IHTMLDOMNode result in GetChildElementByName(parent, name))
			{
				return result;
			}
			return null;
		}

		/// <summary>
		/// Yields the direct children whose node name matches, ignoring case. The child count is
		/// read once, before the loop.
		/// </summary>
		private static IEnumerable<IHTMLDOMNode> GetChildElementByName(IHTMLDOMNode parent, string name)
		{
			if (parent != null && parent.childNodes is IHTMLDOMChildrenCollection)
			{
				int length = ((IHTMLDOMChildrenCollection)parent.childNodes).length;
				for (int i = 0; i < length; i++)
				{
					IHTMLDOMNode node = ((IHTMLDOMChildrenCollection)parent.childNodes).item(i) as IHTMLDOMNode;
					if (node != null && string.Equals(node.nodeName, name, StringComparison.OrdinalIgnoreCase))
						yield return node;
				}
			}
		}

		/// <summary>
		/// A custom main page is used as given when the file exists. Otherwise a simple default
		/// page is written to kbPath, and only its file name is stored, because the project file
		/// lives in the same folder.
		/// </summary>
		private void CreateDefaultMainPage(string kbPath, string revision)
		{
			this.CurrentMainPage = Options.GetPropertyValue<string>("ChmCustomMainPage");
			if (!string.IsNullOrEmpty(this.CurrentMainPage) && File.Exists(this.CurrentMainPage))
				return;
			this.CurrentMainPage = DEFAULT_FILE_NAME + ".htm";

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<HTML>");
			sb.Append("<HEAD><Title>Application Help</Title></HEAD>");
			sb.Append("<BODY>");
			sb.Append("<TABLE height=\"100%\" width=\"100%\"><TBODY>");
			sb.Append("<TR align=\"center\" valign=\"middle\"><TD><FONT size=+3>Application Help</FONT></TD></TR>");
			sb.Append("</TBODY></TABLE>");
			sb.Append("</BODY>");
			sb.Append("</HTML>");

			SaveFile(sb.ToString(), string.Empty, Path.Combine(kbPath, this.CurrentMainPage), null, kbPath, revision);
		}

		/// <summary>
		/// A custom contents file that does not exist produces a warning and clears the name, so
		/// the project omits "Contents file". A missing option produces a default .hhc file from
		/// the help-objects list through XSL.
		/// </summary>
		private void CreateDefaultContentPage(string kbPath)
		{
			this.CurrentContentPage = Options.GetPropertyValue<string>("ChmCustomContent");
			if (!string.IsNullOrEmpty(this.CurrentContentPage))
			{
				if (!File.Exists(this.CurrentContentPage))
				{
					string invalidFile = this.CurrentContentPage;
					this.CurrentContentPage = null;

					CommonServices.Output.AddWarningLine(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatInvalidContentFile(invalidFile));
				}
				return;
			}

			this.CurrentContentPage = DEFAULT_FILE_NAME + ".hhc";

			CreatePageFromXsl("AppGenerationChmContext.xsl", Path.Combine(kbPath, this.CurrentContentPage));
		}

		/// <summary>
		/// Follows the same rules as the contents page, for the index option and a default .hhk
		/// file.
		/// </summary>
		private void CreateDefaultIndexPage(string kbPath)
		{
			this.CurrentIndexPage = Options.GetPropertyValue<string>("ChmCustomIndex");
			if (!string.IsNullOrEmpty(this.CurrentIndexPage))
			{
				if (!File.Exists(this.CurrentIndexPage))
				{
					string invalidFile = this.CurrentIndexPage;
					this.CurrentIndexPage = null;

					CommonServices.Output.AddWarningLine(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatInvalidIndexFile(invalidFile));
				}
				return;
			}

			this.CurrentIndexPage = DEFAULT_FILE_NAME + ".hhk";

			CreatePageFromXsl("AppGenerationChmIndex.xsl", Path.Combine(kbPath, this.CurrentIndexPage));
		}

		/// <summary>
		/// Applies an XSL file that is stored next to this assembly to the saved with-help list
		/// file. A failure is only reported as "Failed" and does not change Generate's result.
		/// </summary>
		private void CreatePageFromXsl(string xslFileName, string outputFileName)
		{
			string documentFile = this.m_ObjsWithHelpXml.FileName;
			string xslDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

			CommonServices.Output.AddText(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatGeneratingFilename(outputFileName.ToLower()));
			try
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.OmitXmlDeclaration = true;
				// The output encoding comes from the language's Codepage property; the XML
				// declaration is left out of the output.
				System.Text.Encoding enc = System.Text.Encoding.GetEncoding(Language.GetPropertyValue<int>("Codepage"));
				if (enc != null)
					settings.Encoding = enc;
				using (XmlWriter writer = XmlWriter.Create(outputFileName, settings))
				{
					XslUtils.ApplyXsl(Path.Combine(xslDir, xslFileName), documentFile, writer);
				}

				CommonServices.Output.AddLine(Jalnora.Packages.HelpGenerator.Resources.Messages.Successful);
			}
			catch
			{
				CommonServices.Output.AddLine(Jalnora.Packages.HelpGenerator.Resources.Messages.Failed);
			}
		}

		/// <summary>
		/// Writes the HTML Help project file. It takes the compiled file, contents, default topic,
		/// full-text search and index settings from the fields set just before, and lists the pages
		/// from the with-help list document.
		/// </summary>
		private void CreateProject(string kbPath)
		{
			this.CurrentProject = Path.Combine(kbPath, DEFAULT_FILE_NAME + ".hhp");

			CommonServices.Output.AddText(Jalnora.Packages.HelpGenerator.Resources.Messages.FormatGeneratingFilename(this.CurrentProject.ToLower()));
			using (StreamWriter projFile = new StreamWriter(this.CurrentProject))
			{
				projFile.WriteLine("[OPTIONS]");
				projFile.WriteLine(string.Format("Compiled file={0}", DEFAULT_COMPILED_FILE_NAME));
				if (!string.IsNullOrEmpty(this.CurrentContentPage))
					projFile.WriteLine(string.Format("Contents file={0}", this.CurrentContentPage));
				projFile.WriteLine(string.Format("Default topic={0}", this.CurrentMainPage));
				if (Options.GetPropertyValue<bool>("ChmIncludeFullTextSearch"))
					projFile.WriteLine("Full-text search=Yes");
				if (!string.IsNullOrEmpty(this.CurrentIndexPage))
					projFile.WriteLine(string.Format("Index file={0}", this.CurrentIndexPage));

				// The [FILES] section is written only when at least one object was selected. It
				// lists each object page followed by its variable pages.
				if (this.ObjectsWithHelp.Count > 0)
				{
					projFile.WriteLine("[FILES]");
					foreach (XmlNode node in m_ObjsWithHelpXml.GetObjects())
					{
						PrintObjectInfo(projFile, node);

						foreach (XmlNode varNode in m_ObjsWithHelpXml.GetObjectVariables(node))
						{
							PrintObjectInfo(projFile, varNode);
						}
					}
				}
			}
			CommonServices.Output.AddLine(Jalnora.Packages.HelpGenerator.Resources.Messages.Successful);
		}

		/// <summary>
		/// Writes the topic file name of one list node with ".htm" appended.
		/// </summary>
		private static void PrintObjectInfo(TextWriter projectFile, XmlNode node)
		{
			string fileName;
			string topicName;
			GxlDocumentHelper.GetTopicInfo(node, out fileName, out topicName);
			projectFile.WriteLine(fileName + ".htm");
		}
		#endregion

		#region Static methods
		/// <summary>
		/// Finds the help folder &lt;target&gt;\Help\&lt;language name&gt; and creates it if it is
		/// missing. It prefers the environment's target model and uses the web or non-web target
		/// path depending on the generator.
		/// </summary>
		internal static string GetDefaultTargetPath(KBModel model, Language language)
		{
			model = model.Environment.TargetModel == null ? model : model.Environment.TargetModel;
			string targetPath = null;

			try
			{
				BeldeLia beldeLia = model.GetAs<BeldeLia>();
				targetPath = GeneratorHelper.IsWebGenerator(model) ? beldeLia.WebTargetFullPath : beldeLia.TargetFullPath;
			}
			catch { }

			// Any error while reading the target path is swallowed here and ends in the same
			// "invalid path" exception as an empty path.
			if (string.IsNullOrEmpty(targetPath))
				throw new Exception(Jalnora.Packages.HelpGenerator.Resources.Messages.GenerationInvalidKBPath);

			// Forward slashes become backslashes before combining. For example, C:/out with
			// English gives C:\out\Help\English.
			targetPath = Path.Combine(Path.Combine(targetPath.Replace("/", "\\"), "Help"), language.Name);
			if (!Directory.Exists(targetPath))
				Directory.CreateDirectory(targetPath);

			return targetPath;
		}
		#endregion

		#region IDisposable
		/// <summary>
		/// Drops the model, language and options and empties the object map; the instance should
		/// not be used to generate again afterwards.
		/// </summary>
		public void Dispose()
		{
			this.Model = null;
			this.Language = null;
			this.Options = null;
			this.ObjectsWithHelp.Clear();
		}
		#endregion

		#region Nested types
		/// <summary>
		/// Flag values combine with bitwise OR; None (0) means no "see also" section is generated.
		/// </summary>
		[Flags]
		private enum HelpReferencesType
		{
			None = 0,
			Variable = 1,
			AttDom = 2,
			Obj = 4
		}
		#endregion
	}
}
