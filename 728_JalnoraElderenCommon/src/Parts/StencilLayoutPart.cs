/*
 * Keeps a layout as an XmlDocument in stored form, and converts it to and from the editable form
 * through a handler that is created by reflection from an assembly and type name. The screenshot
 * list lives separately in m_Screenshots. It is added to the root element as an '@'-joined
 * attribute only in serialized or editable output, and it is removed again on load. TypeVersionId
 * 2 marks a document already in stored form, and older data is converted when it is deserialized.
 * Variables are not stored here: each request rebuilds them from the controls of the editable
 * document through ExpandVariablesElement.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers;
using System.Linq;
using Jalnora.Udm.Framework;
using BinaryStream = Jalnora.Common.BinaryStream;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Udm.Framework.References;
using System.Web;
using System.IO;
using Jalnora.Elderen.Common.Parts.Stencil;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Convert = Jalnora.Common.Helpers.Convert;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("3DD92FE7-B095-44D3-9FA0-8488FA3F0C68")]
	[KBObjectPartDescriptor("StencilLayout", "Jalnora.Elderen.Common.Resources.Images, StencilLayoutPart",
		Description = "Layout", HasInterface = true)]
	public class StencilLayoutPart : KBObjectPart, IHasVariableReferences, IXmlDocumentRepresentation
	{
		/// <summary>
		/// Name of the root attribute that carries the screenshots joined by '@', for example "a@b"
		/// for {"a","b"}.
		/// </summary>
		const string ScreenshotString = "Screenshot";
		const string ASSEMBLY = "Jalnora.Patterns.WorkWithDevices, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		const string TYPE = "Jalnora.Patterns.WorkWithDevices.Objects.StencilLayoutHandler";
		/// <summary>
		/// Created on first access and shared by all instances.
		/// </summary>
		static IMultiFormHandler s_StencilLayoutHandler;

		XmlDocument m_Document;
		string[] m_Screenshots;

		[KmwElement(Type = KmwElementType.CData, Name = "Source")]
		public string EditableContent
		{
			get
			{
				var doc = ClipboardContent?.Clone() as XmlDocument;
				if (doc == null)
				   return null;

				// If Screenshots is null, the attribute is still written, with an empty value.
				doc.DocumentElement.SetAttribute(ScreenshotString, string.Join("@", Screenshots ?? Array.Empty<string>()));
				return doc.OuterXml;
			}
			set
			{
				XmlDocument doc = new XmlDocument();
				if (!string.IsNullOrEmpty(value))
					doc.LoadXml(value);
				// GetAttribute returns an empty string when the attribute is absent, so Split then
				// yields {""} rather than null.
				Screenshots = doc.DocumentElement.GetAttribute(ScreenshotString)?.Split('@');
				doc.DocumentElement.RemoveAttribute(ScreenshotString);
				// Assigning through ClipboardContent converts the editable XML into stored form.
				ClipboardContent = doc;
			}
		}

		protected override byte[] SerializeData()
		{
			XmlDocument doc = Document.Clone() as XmlDocument;
			if (doc == null)
				return null;
			// Saved bytes are tagged as version 2, the version at which ClipboardContent runs
			// StoredToEditable when reading.
			TypeVersionId = 2;
			doc.DocumentElement.SetAttribute(ScreenshotString, string.Join("@", Screenshots ?? Array.Empty<string>()));
			return Convert.ToByteArray(doc, this);
		}

		//Editable form of the XmlDocument stored in the Document property.
		public XmlDocument ClipboardContent
		{
			get
			{
				if (Document == null)
					return null;
				// Export works on a clone, so Document itself stays in stored form.
				XmlDocument xml = Document.Clone() as XmlDocument;
				if (TypeVersionId >= 2)
					//Need this conversion to mach exactly with the editable version on the client.
					StoredToEditable(KBObject, xml);
				return xml;
			}
			set
			{
				// The clone keeps later changes by the caller out of Document. Null input is
				// ignored.
				XmlDocument xml = value?.Clone() as XmlDocument;
				if (xml == null)
					return;

				TypeVersionId = 2;
				EditableToStored(KBObject, xml, new OutputMessages());
				Document = xml;
			}
		}

		public static IMultiFormHandler StencilLayoutHandler
		{
			get
			{
				if (s_StencilLayoutHandler == null)
				{
					// Unwrap followed by 'as' gives null if the created object does not implement
					// IMultiFormHandler. The null check then repeats the creation on the next
					// access.
					s_StencilLayoutHandler =
						Activator.CreateInstance(ASSEMBLY, TYPE).Unwrap() as IMultiFormHandler;
				}
				return s_StencilLayoutHandler;
			}
		}

		public static void EditableToStored(KBObject kbobj, XmlDocument doc, OutputMessages messages)
		{
			// Import rewrites the root element in place. Each reported text and level becomes an
			// OutputError, and the control name is dropped.
			StencilLayoutHandler.Import(kbobj, doc.DocumentElement, null, (text, level, controlName) => messages.Add(new OutputError(text, level)));
		}
		public static void StoredToEditable(KBObject kbObj, XmlDocument doc)
		{
			StencilLayoutHandler.Export(kbObj, doc.DocumentElement);
		}
		protected override void InitializeData()
		{
			XmlDocument doc = new XmlDocument();
			// The default layout has two empty tables: one with layoutType SD, and one responsive
			// table with layoutType Web.
			doc.LoadXml("<Root><Controls><table layoutType=\"SD\"></table><table tableType=\"Responsive\" layoutType=\"Web\"></table></Controls></Root>");
			m_Document = doc;
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Document = Convert.ToXmlDocument(data, this);
			DeserializeDataFromDocument();
		}

		protected override bool DeserializeData(BinaryStream data)
		{
			using (Stream stream = data.GetStream())
			{
				m_Document = Convert.ToXmlDocument(stream);
			}
			// Both deserialization paths end here, so screenshots are extracted and old versions
			// are upgraded the same way.
			DeserializeDataFromDocument();
			return true;
		}
		void DeserializeDataFromDocument()
		{
			m_Screenshots = m_Document.DocumentElement.GetAttribute(ScreenshotString)?.Split('@');
			m_Document.DocumentElement.RemoveAttribute(ScreenshotString);
			// Data older than version 2 is still in editable form. It is converted once here, and
			// the version is raised so later ClipboardContent reads export it back.
			if (TypeVersionId < 2)
			{
				EditableToStored(KBObject, m_Document, new OutputMessages());
				TypeVersionId = 2;
			}
		}

		public IEnumerable<Variable> Variables
		{
			get { return GetVariables(this); }
		}
		public Variable GetVariable(Variable var)
		{
			return GetVariable(this, var);
		}
		public Variable GetVariable(int id)
		{
			return GetVariable(this, id);
		}
		private static Variable GetVariable(StencilLayoutPart layout, int varToFind)
		{
			// Linear search over freshly rebuilt variables. Returns null if no Id matches.
			return GetVariables(layout).FirstOrDefault(var => var.Id == varToFind);
		}

		private static Variable GetVariable(StencilLayoutPart layout, Variable varToFind)
		{
			return GetVariable(layout, varToFind.Id);
		}

		/// <summary>
		/// Runs lazily on each enumeration. It takes a new editable clone, expands its Variables
		/// element without rewriting attribute references, and deserializes each child. Only
		/// variables that MoveToPart reports as in the part are yielded.
		/// </summary>
		private static IEnumerable<Variable> GetVariables(StencilLayoutPart layout)
		{
			VariablesPart varPart = new VariablesPart(layout.KBObject);
			XmlElement varElmt = ExpandVariablesElement(layout.KBObject, layout.ClipboardContent, false);
			foreach (XmlNode varNode in varElmt)
			{
				Variable var = new Variable(varPart);
				var.DeserializeFromXml(varNode.OuterXml);
				bool inPart;
				var.MoveToPart(varPart, out inPart);
				if (inPart)
					yield return var;
			}
		}

		public static IEnumerable<IWebTag> EnumerateWebTag(StencilLayoutPart layout)
		{
			return EnumerateWebTag(layout.KBObject, layout.Document);
		}

		public static IEnumerable<IWebTag> EnumerateWebTag(KBObject kbObj, XmlDocument doc)
		{
			return EnumerateWebTag(WebTagNavigator.Create(kbObj, doc));
		}

		/// <summary>
		/// Pre-order depth-first walk in which every recursion level shares one navigator. After
		/// the last child, MoveToParent restores the position so the caller's MoveToNext continues
		/// among its own siblings.
		/// </summary>
		private static IEnumerable<IWebTag> EnumerateWebTag(INavigator nav)
		{
			if (nav.Current != null)
			{
				yield return nav.Current;

				if (nav.MoveToFirst())
				{
					do
					{
						foreach (var tag in EnumerateWebTag(nav))
							yield return tag;
					}
					while (nav.MoveToNext());
					nav.MoveToParent();
				}
			}
		}

		/// <summary>
		/// Changes xml in place. It ensures /Root/Variables exists, drops repeated names, adds a
		/// Variable element for each referenced name that lacks one, and removes elements that no
		/// control references.
		/// </summary>
		public static XmlElement ExpandVariablesElement(KBObject kbObj, XmlDocument xml, bool transformAttributesToVariables)
		{
			KBModel kbModel = kbObj.Model;
			var varElmt = xml.SelectSingleNode("/Root/Variables") as XmlElement;
			var names = new Dictionary<string, XmlNode>();
			if (varElmt == null)
			{
				varElmt = xml.CreateElement("Variables");
				xml.DocumentElement.AppendChild(varElmt);
			}
			else
			{
				foreach (var childVar in varElmt.SelectNodes("./Variable").OfType<XmlElement>())
				{
					string name = childVar.GetAttribute("Name");
					// The first element with a given name is kept, and later ones are removed.
					if (names.ContainsKey(name))
					{
						varElmt.RemoveChild(childVar);
						continue;
					}
					names[name] = childVar;
				}
				//encode possible XML in values.
				foreach (XmlNode node in varElmt.SelectNodes(".//Value"))
				{
					// For example, a Value whose inner XML is "<b>x</b>" becomes the text
					// "&lt;b&gt;x&lt;/b&gt;".
					if (node.InnerXml.StartsWith("<"))
						node.InnerXml = HttpUtility.HtmlEncode(node.InnerXml);
				}
			}
			// The candidate controls are every data or item element under /Root/Controls, plus
			// each child of /Root/SDTVar.
			List<XmlNode> xmlControls = xml.SelectSingleNode("/Root/Controls").SelectNodes(".//*[self::data or self::item]").Cast<XmlNode>().ToList();
			var sdtVar = xml.SelectSingleNode("/Root/SDTVar");
			if (sdtVar != null)
			{
				foreach (XmlNode controlNode in sdtVar.ChildNodes)
				{
					xmlControls.Add(controlNode);
				}
			}

			HashSet<string> attNames = new HashSet<string>();
			VariablesPart varPart = new VariablesPart(kbObj);
			foreach (XmlElement control in xmlControls.OfType<XmlElement>())
			{
				string opt = control.GetAttribute("attribute");
				if (string.IsNullOrEmpty(opt))
					continue;
				// A value like "&Total" names a variable called "Total". A plain "Total" is
				// rewritten to "&Total" only when transformAttributesToVariables is set, and is
				// otherwise skipped.
				if (opt[0] == '&')
					opt = opt.Remove(0, 1);
				else if (transformAttributesToVariables)
					control.SetAttribute("attribute", "&" + opt);
				else
					continue;

				// Each name is handled once however many controls use it. A name that already has
				// an element keeps that element unchanged.
				if (attNames.Contains(opt))
					continue;
				attNames.Add(opt);

				if (names.ContainsKey(opt))
					continue;

				Variable var = new Variable(varPart);
				var.Name = opt;

				string type = control.GetAttribute("type");
				if (!string.IsNullOrEmpty(type))
				{
					// For example, "SDT:Customer" becomes GX_SDT with the SDT name "Customer", and
					// the variable is skipped if no such SDT exists. Any other value must be an
					// eDBType member name, or Enum.Parse throws.
					bool isCustomType = type.StartsWith("SDT:");
					eDBType dbType = isCustomType ? eDBType.GX_SDT : (eDBType)Enum.Parse(typeof(eDBType), type);
					if (isCustomType)
					{
						string sdtName = type.Split(':')[1];
						Jalnora.Elderen.Common.Objects.SDT sdt = Jalnora.Elderen.Common.Objects.SDT.Get(kbModel, new QualifiedName(ObjClass.SDT, sdtName));
						if (sdt == null)
							continue;
						var.SetPropertyValue("ATTCUSTOMTYPE", CustomTypes.AttCustomType.CreateFromObject(sdt, eDBType.GX_SDT));
					}
					else
						var.SetPropertyValue("ATTCUSTOMTYPE", new CustomTypes.AttCustomType(null, (int)dbType));
				}
				string initialValue = control.GetAttribute("initialValue");
				if (!string.IsNullOrEmpty(initialValue))
				{
					Formula formula = Formula.Parse(initialValue, new Attribute(kbModel));
					var.SetPropertyValue("ATT_INITIAL_VALUE", formula);
				}
				XmlDocument copy = new XmlDocument();
				using (XmlWriter newChildNodes = copy.CreateNavigator().AppendChild())
				{
					newChildNodes.WriteStartDocument();
					var.SerializeToXml<KMString>(newChildNodes);
					newChildNodes.WriteEndDocument();
					newChildNodes.Close();
					//To make the XML fragment un-encoded in the VariablesPart source.
					XmlDocumentFragment frag = xml.CreateDocumentFragment();
					// Decoding turns escaped markup in the serialized variable into real child
					// nodes under the new Variable element.
					frag.InnerXml = HttpUtility.HtmlDecode(copy.FirstChild.OuterXml);
					XmlElement elmt = xml.CreateElement("Variable");
					elmt.SetAttribute("Name", var.Name);
					elmt.AppendChild(frag);
					varElmt.AppendChild(elmt);
				}
			}

			// Existing Variable elements whose name no control referenced are removed.
			foreach (var kvp in names)
			{
				if (!attNames.Contains(kvp.Key))
				{
					varElmt.RemoveChild(kvp.Value);
				}
			}
			return varElmt;
		}

		public IEnumerable<VariableReference> GetReferencedVariables()
		{
			// Each call rebuilds the variables through the Variables property.
			return Variables.Select(var => new VariableReference(var));
		}

		public VariablesPart VariablesPart { get; set; }

		public StencilLayoutPart(KBObject kbObject) : this(typeof(StencilLayoutPart).GUID, kbObject) { }
		protected StencilLayoutPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }

		public XmlDocument Document
		{
			get { return m_Document; }
			set
			{
				XmlDocument oldValue = m_Document;
				m_Document = value;
				// This is a reference comparison, so an event fires only when a different instance
				// is assigned.
				if (oldValue != value)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Document", value, oldValue));
			}
		}

		public string[] Screenshots
		{
			get
			{
				return m_Screenshots;
			}
			set
			{
				var old = m_Screenshots;
				m_Screenshots = value;
				if (old != value)
				{
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Screenshots", value, old));
				}
			}
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			return StencilHelper.GetLayoutReferences(this);
		}
	}
}
