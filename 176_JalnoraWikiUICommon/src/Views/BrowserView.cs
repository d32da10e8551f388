/*
 * Hosts a WinForms WebBrowser that renders wiki documentation pages and links page script and IDE
 * commands to knowledge-base objects. SetDocumentation builds each page: it loads a theme template
 * once from embedded resources, expands component placeholders and the page content, and then
 * navigates the browser to the result. The view is the browser's scripting object, so script in
 * the page calls its public methods to open objects, save or replace files and move between pages.
 * Each page move stores the current document and page and raises WikiNavigate. Exec and QueryState
 * answer IDE commands by resolving the focused anchor's href to a KBObject.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Common.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using Jalnora.Architecture.UI.Framework.Services;
using System.Reflection;
using System.Diagnostics;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Wiki.UI.Common.Os;
using Jalnora.Wiki.UI.Common.Components;
using Jalnora.Wiki.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;
using WebBrowser = System.Windows.Forms.WebBrowser;
using Jalnora.Elderen.Common.Dialogs;
using Jalnora.Wiki.UI.Common.Resources;
using System.Text.RegularExpressions;
using Jalnora.FrameworkDE.WebUtils.BrowserCustomization;

namespace Jalnora.Wiki.UI.Common.Views
{
	/// <summary>
	/// ComVisible(true) is what lets the WebBrowser expose this instance to page script through
	/// ObjectForScripting, so every public method below can be called from the rendered HTML.
	/// </summary>
	[PermissionSet(SecurityAction.Demand, Name="FullTrust"),ComVisible(true)]
	public class BrowserView : ViewBase
	{       
		/// <summary>
		/// Order matters: InitializeComponent creates webBrowser, and InitializeBrowser then wires
		/// that instance up.
		/// </summary>
		public BrowserView()
		{
			InitializeComponent();
			InitializeBrowser();
			m_pageProvider = WikiManager.Provider;
		}

		/// <summary>
		/// Passes the current document with a null element; the cast picks the WikiEventArgs
		/// constructor overload that takes an element.
		/// </summary>
		protected override void OnWikiNavigate()
		{
			if (WikiNavigate != null)
			{
				WikiEventArgs e = new WikiEventArgs(m_CurrentDoc, (Comzept.Genesis.NetRix.ComInterop.Interop.IHTMLElement)null);
				this.WikiNavigate(this, e);
			}
		}

		public void ChangeImage(string id)
		{
			
		}

      /// <summary>
      /// Asks the host to switch this view to "Edit"; nothing happens when no one subscribes to
      /// ChangeViewRequest.
      /// </summary>
      public void DoDoubleClick()
      {
			if (this.ChangeViewRequest != null)
			{
				ChangeViewRequest(this, "Edit");
			}
		}

		/// <summary>
		/// Called from page script with a type GUID string and a numeric id. A non-numeric id or an
		/// unknown object does nothing, and only file and image objects get a dialog.
		/// </summary>
		public void SaveAs(string type, string name)
		{
			int id = -1;
			if(int.TryParse(name, out id))
			{
				KBObject obj = GetKBObject(type, id);
				if(obj != null)
				{
					SaveAs(obj);
				}
			}			
		}

		/// <summary>
		/// Lets the user pick a replacement file for a wiki file object, with the dialog seeded
		/// with the object's name. The blob part is rewritten only when the dialog returns OK.
		/// </summary>
		public void UpdateFile(string type, string name)
		{
			int id = -1;
			if(int.TryParse(name, out id))
			{
				WikiFileKBObject obj = GetKBObject(type, id) as WikiFileKBObject;
				if(obj != null)
				{
					using (NewFileDialog newFileDialog = new NewFileDialog(obj.Name))
					{
						if(newFileDialog.ShowDialog(this) == DialogResult.OK)
						{
							BlobKBObjectHelper.UpdateImageObject(obj.BlobPart, newFileDialog.FileName);
						}
					}
				}
			}
		}

		public void ViewFile(string type, string name)
		{		
			GotoPageCommand(type, name);
		}

		public void OpenObjectCommand(string objClass, string objName)
		{
			OpenObjectPartCommand(objClass, objName, null);
		}

		/// <summary>
		/// objName must parse as an integer or nothing opens. A non-empty partType must be a GUID
		/// string, and it selects the part to open; a malformed value makes the Guid constructor
		/// throw.
		/// </summary>
		public void OpenObjectPartCommand(string objClass, string objName, string partType)
		{
			int id = -1;
			if(int.TryParse(objName, out id))
			{
				OpenDocumentOptions options = OpenDocumentOptions.CurrentVersion;
				if(!string.IsNullOrEmpty(partType))
				{
					options.Part = new Guid(partType);
				}
				KBObject obj = GetKBObject(objClass, id);
				UIServices.Objects.Open(obj, options);
			}			
		}

		/// <summary>
		/// Only absolute http, https, ftp and mailto URIs reach Process.Start; any other input
		/// returns quietly, and any exception from starting the process is swallowed.
		/// </summary>
		public void OpenExternal(string url)
		{
			try
			{
				Uri uri;
				if (!IsExternalLink(url, out uri))
				{
					return;
				}
				Process process = new Process();
				process.StartInfo.FileName = uri.AbsoluteUri;
				process.Start();
			}
			catch
			{
			}
		}

		private static bool IsExternalLink(string url, out Uri uri)
		{
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
			{
				return false;
			}
			return uri.Scheme == Uri.UriSchemeHttp
				|| uri.Scheme == Uri.UriSchemeHttps
				|| uri.Scheme == Uri.UriSchemeFtp
				|| uri.Scheme == Uri.UriSchemeMailto;
		}

		/// <summary>
		/// In a navigable view the page loads here; otherwise WikiManager shows it, presumably in
		/// another view.
		/// </summary>
		public void GotoPageCommand(string type, string id)
		{
			if(Navigable)
			{
				LoadPage(type, id);
			}
			else
			{
				WikiManager.Instance.Show(type, id);
			}
		}

		public void GotoPageCommand(string pageName)
		{
			if(Navigable)
			{
				LoadPage(pageName);
			}
			else
			{
				WikiManager.Instance.Show(pageName);
			}
		}

		/// <summary>
		/// When the view is not navigable the call is ignored entirely: there is no navigation and
		/// no event.
		/// </summary>
		public void UrlLink(string url)
		{
			if (Navigable)
			{
				Navigate(url);
				if (WikiNavigate != null)
				{
					WikiEventArgs e = new WikiEventArgs(url);
					this.WikiNavigate(this, e);
				}
			}
		}

		protected void InitializeBrowser()
		{
			// Setting ObjectForScripting to this view is what routes page script calls into the
			// public methods of this class.
			webBrowser.ObjectForScripting = this;
			webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
			// Kept in a field so the host UI handler stays referenced for the lifetime of the
			// view.
			handler = new WebBrowserHostUIHandler(webBrowser);
		}

		
		/// <summary>
		/// The id is parsed only to decide the view. For example, "12" keeps this view, while
		/// "NewPage" loads the page and then requests the Edit view.
		/// </summary>
		private void LoadPage(string type, string id)
		{
			int n = -1;
			bool edit = true;
			if(!int.TryParse(id, out n))
			{
				edit = false;
			}
			m_CurrentDoc = m_pageProvider.GetPage(UIServices.KB.CurrentModel, type, id);
			m_currentPage = GetPageFromDocumentation(m_CurrentDoc);
			OnWikiNavigate();
			if (!edit)
			{
				if (ChangeViewRequest != null)
				{
					ChangeViewRequest(this, "Edit");
				}
			}
		}

		/// <summary>
		/// Looks the page up by name in the current model and raises WikiNavigate, with no view
		/// change.
		/// </summary>
		private void LoadPage(string name)
		{
			m_CurrentDoc = m_pageProvider.GetPage(UIServices.KB.CurrentModel, name);
			m_currentPage = GetPageFromDocumentation(m_CurrentDoc);
			OnWikiNavigate();
		}

            #region Properties

		override public event OnChangeViewRequest ChangeViewRequest;
		override public event OnWikiNavigate WikiNavigate;

		/// <summary>
		/// Returns false whenever the current document is not in Preview mode, whatever value was
		/// assigned; otherwise it returns m_navigable, which starts as true.
		/// </summary>
		public override bool Navigable
		{
			get 
			{ 
                if (m_CurrentDoc.Mode != Jalnora.Common.Mode.Preview)
                    return false;
                return m_navigable; 
            }
            set 
            {
                m_navigable = value; 
            }
		}

		public override System.Drawing.Icon Icon
		{
			get
			{
				return Resources.Icons.browse;
			}
		}

		public override bool IsVisible
		{
			get
			{
				return true;
			}
		}

		public override Control ViewControl
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Yields the Preview string when there is no document or it is not in Preview mode, and
		/// the Browse string otherwise.
		/// </summary>
		public override string Title
		{
			get
			{
				if (m_CurrentDoc == null || m_CurrentDoc.Mode != Jalnora.Common.Mode.Preview)
					return Resources.Strings.Preview;
				return Resources.Strings.Browse;
			}
		}

		public override string Name
		{
			get
			{
				return "Browse";
			}
		}

		#endregion

		/// <summary>
		/// Steps run in a fixed order. The converter for doc.Part is built first, because
		/// LoadDefaults and ComponentMatchEv both call m_converter. Since m_defaultsLoaded stays
		/// true afterwards, the template picked for the first document, HelpTemplate.htm for a
		/// HelpPart and template.htm otherwise, is reused for every later one.
		/// </summary>
		public override bool SetDocumentation(IDocumentation doc)
		{
            m_converter = new PartContentConverter(doc.Part);
			m_CurrentDoc = doc;
			m_currentPage = GetPageFromDocumentation(doc, m_converter);
            if (!m_defaultsLoaded)
            {
                if (doc is HelpPart)
                {
                    LoadDefaults("HelpTemplate.htm");
                }
                else
                {
                    LoadDefaults("template.htm");
                }
            }

			string content = m_defaultTemplante;			
	
			// The non-greedy pattern matches each {{COMPONENT:...}} placeholder on its own, so two
			// on one line are replaced separately by ComponentMatchEv.
			content = WikiRegEx.Replace(content, @"({{COMPONENT:).*?(}})", new MatchEvaluator(this.ComponentMatchEv));

            // Components are expanded before the page body is inserted, so placeholders that
            // appear in the page content itself are left as literal text.
            content = content.Replace("{{CONTENT}}", m_currentPage.BrowsableContent);

            Navigate(ContentHelper.Wiki.GetUrl(content, this.Title));
			return true;
		}

		/// <summary>
		/// Returns true when the command was handled here; false lets the host route it elsewhere.
		/// GotoDocPage, OpenInNewTab and ChangeFile all act on the object under the focused link.
		/// </summary>
		public override bool Exec(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
		{
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Copy)
			{
				webBrowser.Document.ExecCommand("Copy", false, null);
				return true;
			}
			if (cmdKey.Name == "EditWikiPage")
			{
				DoDoubleClick();
				return true;
			}
			if (cmdKey.Name == "GotoDocPage")
			{
				//Go to doc page.
				string cls, name;
				KBObject obj = GetOverObject(out cls, out name);
                if (obj != null)
                {
                    WikiManager.Instance.OpenDocument(obj, OpenDocumentOptions.CurrentVersion);
                }
				return true;
			}

			if (cmdKey.Name == "OpenInNewTab")
			{
				string cls, name;
				KBObject obj = GetOverObject(out cls, out name);
                if (obj != null)
                {
                    WikiManager.Instance.OpenNewTab(obj);
                }
				return true;
			}
			if (cmdKey.Name == "BlobSaveAs")
			{
				string cls = "";
				string name = "";
				KBObject obj = GetOverObject(out cls, out name);
				SaveAs(obj);
			}
			else if (cmdKey.Name == "OpenObjectFromWiki")
			{
				string cls = "";
				string name = "";
				KBObject obj = GetOverObject(out cls, out name);
                if (obj != null)
                {
                    UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
                }
			}
			else if (cmdKey.Name == "ChangeFile")
			{
				string cls = "";
				string name = "";
				KBObject obj = GetOverObject(out cls, out name);
				// ChangeFile applies only to wiki file objects; UpdateFile receives the type GUID
				// and id back as strings.
				if(obj != null && obj.Type == typeof(WikiFileKBObject).GUID)
				{
					UpdateFile(obj.Type.ToString(), obj.Id.ToString());
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only wiki file and image objects open the modal SaveAsDialog; a null object and any
		/// other type are ignored.
		/// </summary>
		private void SaveAs(KBObject obj)
		{
			if(obj != null)
			{
				if(obj.Type == typeof(WikiFileKBObject).GUID || obj.Type == typeof(Image).GUID)
				{
					new SaveAsDialog(obj).ShowDialog();
				}
			}
		}

		/// <summary>
		/// Fills in the enabled, disabled or hidden state and the text for each command. Commands
		/// that depend on the focused link are re-evaluated by resolving that link on every query.
		/// </summary>
		public override bool QueryState(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData, ref Jalnora.Common.Framework.Commands.CommandStatus state)
		{
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Copy)
			{
				state.State = Jalnora.Common.Framework.Commands.CommandState.Enabled;
				return true;
			}
			if (cmdKey.Name == "CancelEdit")
			{
				// Editing commands are hidden because this view only displays pages.
				state.State = CommandState.Hidden;
				return true;
			}
			if (cmdKey.Name == "SaveWikiPage")
			{
				state.State = CommandState.Hidden;
				return true;
			}
			if (cmdKey.Name == "GotoDocPage")
			{
				state.State = CommandState.Disabled;
				state.Text = Messages.Navigate;
				string cls, name;
				KBObject obj = GetOverObject(out cls, out name);
				if (obj != null)
				{
					state.Text = Messages.FormatNavigateToObjectPage(cls, name);
					state.State = CommandState.Enabled;
				}
				return true;
			}
			if (cmdKey.Name == "OpenInNewTab")
			{
				state.State = CommandState.Disabled;
				string cls, name;
				KBObject obj = GetOverObject(out cls, out name);
				if (obj != null)
				{
					state.State = CommandState.Enabled;
				}
				return true;
			}
			else if (cmdKey.Name == "OpenObjectFromWiki")
			{
				string cls = "";
				string name = "";
				state.State = CommandState.Disabled;
				state.Text = Jalnora.Elderen.UI.Resources.Strings.wrdOpenObject;
				// Uses OverObject rather than GetOverObject, so links to wiki-native types leave
				// this command disabled.
				if (OverObject(out cls, out name))
				{
					state.Text = Messages.FormatOpenObject(Jalnora.Elderen.UI.Resources.Strings.OpenSelectedObject, cls, name);
					state.State = CommandState.Enabled;
				}
				return true;
			}
			else if (cmdKey.Name == "ChangeImage")
			{
				string cls = "";
				string name = "";
				state.State = CommandState.Hidden;
				state.Text = Strings.ChangeImage;
				KBObject obj = GetOverObject(out cls, out name);
				if(obj != null && obj.Type == typeof(Image).GUID)
				{
					state.State = CommandState.Enabled;
				}
				return true;

			}
			else if (cmdKey.Name == "ChangeFile")
			{
				string cls = "";
				string name = "";
				state.State = CommandState.Hidden;
				state.Text = Strings.ChangeFile;
				KBObject obj = GetOverObject(out cls, out name);
				if(obj != null && obj.Type == typeof(WikiFileKBObject).GUID)
				{
					state.State = CommandState.Enabled;
				}
				return true;

			}
			else if (cmdKey.Name == "BlobSaveAs")
			{
				string cls = "";
				string name = "";
				state.State = CommandState.Hidden;
				KBObject obj = GetOverObject(out cls, out name);
				if(obj != null)
				{
					if(obj.Type == typeof(WikiFileKBObject).GUID || obj.Type == typeof(Image).GUID)
					{
						state.Text = Messages.FormatSaveObjectAs(cls, name);
						state.State = CommandState.Enabled;
					}
				}
				return true;
			}
			return false;
		}

		public override bool SetFocus()
		{
			return webBrowser.Focus();
		}   

        /// <summary>
        /// Strips the 12-character "{{COMPONENT:" prefix and the trailing "}}". For example,
        /// "{{COMPONENT:toc}}" yields "toc". An unknown component name leaves the placeholder text
        /// unchanged.
        /// </summary>
        public string ComponentMatchEv(Match match)
        {
            string part = match.Value.Substring(12);
            part = part.Substring(0, part.Length - 2);
             
            IPageComponent component = ComponentFactory.GetComponent(part);
            if (component != null)
            {
                return m_converter.ToBrowsable(component.GetContent(m_CurrentDoc));
            }
            else
            {
                return match.Value;
            }
        }

        /// <summary>
        /// Ensures the resources directory exists, then walks every manifest resource under
        /// m_themesNamespace. The matching template is read, converted to browsable form and stored
        /// in m_defaultTemplante. Every other theme resource is copied into the resources
        /// directory, and a failed write is silently skipped.
        /// </summary>
        protected void LoadDefaults(string templateName)
        {
			if(! Directory.Exists(Directories.ResourcesDirectory))
			{
				Directory.CreateDirectory(Directories.ResourcesDirectory);
			}

			Assembly asm = Assembly.GetExecutingAssembly();
            string[] names = asm.GetManifestResourceNames();
            foreach (string name in names)
            {
                if (name.StartsWith(this.m_themesNamespace))
                {
                    // Drops the namespace and its following dot, e.g.
                    // "Jalnora.Wiki.UI.Common.Themes.Default.template.htm" becomes
                    // "template.htm".
                    string resName = name.Substring(m_themesNamespace.Length + 1);
                    using (Stream st = asm.GetManifestResourceStream(name))
                    {
                        if (resName == templateName)
                        {
                            using (StreamReader sr = new StreamReader(st))
                            {
                                m_defaultTemplante = m_converter.ToBrowsable(sr.ReadToEnd());
                                st.Close();
                            }
                        }
                        else
                        {
                            try
                            {
                                // The theme stylesheet is written under the fixed name
                                // "theme.css", whatever it is called in the resources.
                                if(resName == this.m_theme)
                                {
                                    resName = "theme.css";
                                }
                                byte[] bytes = new byte[st.Length];
                                st.Read(bytes, 0, bytes.Length);

                                using (FileStream fs = File.Create(Directories.ResourcesDirectory + resName))
                                {
                                    using (BinaryWriter bw = new BinaryWriter(fs))
                                    {
                                        bw.Write(bytes, 0, bytes.Length);
                                        bw.Flush();
                                        bw.Close();
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            m_defaultsLoaded = true;
        }

		/// <summary>
		/// Looks only at the document's focused element, and only when that element is an anchor
		/// whose href ContentHelper.Wiki can parse into a class and a name. Otherwise both outputs
		/// are set to empty strings.
		/// </summary>
		private bool ExtractObject(out string objClass, out string objName)
		{
			if (webBrowser.Document != null && webBrowser.Document.ActiveElement != null)
			{
				HtmlElement element = webBrowser.Document.ActiveElement;
				if (element.TagName.ToLower() == "a")
				{
					string link = element.GetAttribute("href");
					if(ContentHelper.Wiki.GetObjectFromLink(link, out objClass, out objName))
					{
						return true;
					}
				}	
			}
			objClass = "";
			objName = "";
			return false;
		}

		/// <summary>
		/// True only for links whose class is not a wiki type and whose name is a numeric id of an
		/// existing object. On success, the outputs are replaced with the object's wiki type and
		/// display name.
		/// </summary>
		private bool OverObject(out string objClass, out string objName)
		{
			if (ExtractObject(out objClass, out objName))
			{
				if(! KBObjectTypeMapper.IsWikiType(objClass))
				{
					int id = -1;
					if(int.TryParse(objName, out id))
					{
						KBObject obj = GetKBObject(objClass, id);
						if(obj == null)
						{
							return false;
						}
						objClass = KBObjectTypeMapper.GetWikiType(obj);
						objName = obj.Name;
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Needs a numeric id other than -1. When the object is not found, null is returned but the
		/// outputs keep the raw class and id taken from the link.
		/// </summary>
		private KBObject GetOverObject(out string objClass, out string objName)
		{
			if (ExtractObject(out objClass, out objName))
			{
				int id = -1;
                if (int.TryParse(objName, out id) && id != -1)
				{
					KBObject obj = GetKBObject(objClass, id);
					if(obj != null)
					{
						objClass = KBObjectTypeMapper.GetWikiType(obj);
						objName = obj.Name;
					}
					return obj;
				}
			}
			return null;
		}

		/// <summary>
		/// objClass must be a GUID string; a malformed value makes the Guid constructor throw
		/// before any lookup happens.
		/// </summary>
		static private KBObject GetKBObject(string objClass, int id)
		{
			return KBObject.Get(UIServices.KB.CurrentModel, new EntityKey(new Guid(objClass), id));
		}

		protected void Navigate(string url)
		{
			webBrowser.Navigate(url);
		}


		/// <summary>
		/// Runs for each completed document, so the context-menu handler is attached to every newly
		/// loaded HtmlDocument.
		/// </summary>
		void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			webBrowser.Document.Encoding = System.Text.Encoding.Unicode.EncodingName;
            webBrowser.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);			
		}

		/// <summary>
		/// Converts the click from browser-client to screen coordinates and shows the package's
		/// "WikiBrowserContext" menu. Setting ReturnValue to false suppresses the browser's own
		/// menu.
		/// </summary>
		void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
		{
            System.Drawing.Point point = webBrowser.PointToScreen(e.ClientMousePosition);
			UIServices.Menu.ShowContextMenu(this.OwnerPackage.Guid, "WikiBrowserContext", point);
			e.ReturnValue = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates webBrowser and applies its layout from this class's resources; the browser must
		/// exist before InitializeBrowser runs.
		/// </summary>
		protected void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BrowserView));
			this.webBrowser = new WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser
			// 
			resources.ApplyResources(this.webBrowser, "webBrowser");
			this.webBrowser.MinimumSize = new global::System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			// 
			// BrowserView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.webBrowser);
			this.Name = "BrowserView";
			this.ResumeLayout(false);
		}
        
		private IContainer components;
		protected WebBrowser webBrowser;
		/// <summary>
		/// The page resolved from m_CurrentDoc; its BrowsableContent fills the {{CONTENT}} slot of
		/// the template.
		/// </summary>
		protected Jalnora.Wiki.Common.IWikiPage m_currentPage;
		protected IDocumentation m_CurrentDoc;

        /// <summary>
        /// Prefix that selects the theme's embedded resources; LoadDefaults strips it, plus a dot,
        /// to get each file name.
        /// </summary>
        protected string m_themesNamespace = "Jalnora.Wiki.UI.Common.Themes.Default";
        /// <summary>
        /// Resource name that LoadDefaults writes out as "theme.css".
        /// </summary>
        protected string m_theme = "defaultTheme.css";
        /// <summary>
        /// The template text after conversion to browsable form, loaded once and shared by every
        /// later SetDocumentation call.
        /// </summary>
        protected string m_defaultTemplante;
        protected bool m_defaultsLoaded;
        protected WikiPageProvider m_pageProvider;
        private WebBrowserHostUIHandler handler;
        protected bool m_navigable = true;


	}
}
