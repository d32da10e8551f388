/*
 * Wraps a Chromium browser and a hidden find bar in a WinForms control that re-raises the
 * browser's events as its own events with its own argument types. The constructor subscribes
 * private handlers that translate each browser event and pass it to the matching On* raiser. As a
 * command target, QueryState reports which command keys are enabled or visible and Exec runs them.
 * As a find handler, it keeps the current search term between FindStart, FindNext, FindPrevious
 * and FindEnd. Saving writes either the page source alone or the source with its resources copied
 * into a sibling "_files" folder and its resource attributes rewritten to point there.
 */
using Jalnora.Common.Framework.Commands;
using AxSHDocVw;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.WebUtils
{
	public class GxWebControl : UserControl, ICommandTarget, Jalnora.FrameworkDE.FindReplace.IFindHandler
	{
		private ChromiumBrowser.ChromiumBrowser axWebBrowser1;
		private System.ComponentModel.Container components;
		private Jalnora.FrameworkDE.FindReplace.FindControl ctrlFind;
		/// <summary>
		/// Set by every Navigate call to the URL just requested.
		/// </summary>
		private string lastLoadedURL;

		/// <summary>
		/// The find bar starts hidden and reports its actions back to this control; the dev-tools
		/// menu is added only when the hidden feature flag is on.
		/// </summary>
		public GxWebControl()
		{
			this.InitializeComponent();
			this.ctrlFind.Visible = false;
			this.ctrlFind.SetHandler(this);
			if (Jalnora.Common.Helpers.IO.HiddenFeatureFlag.ShowChromiumDevTools)
			{
				this.axWebBrowser1.AddShowDevToolsMenu = true;
			}
			this.axWebBrowser1.BeforeBrowse += new EventHandler<ChromiumBrowser.ChromiumBrowser.BeforeBrowserEventArgs>(this.axWebBrowser1_BeforeBrowse);
			this.axWebBrowser1.StatusTextChanged += new EventHandler<ChromiumBrowser.ChromiumBrowser.StatusTextChangedEventArgs>(this.axWebBrowser1_StatusTextChanged);
			this.axWebBrowser1.NavigationError += new EventHandler<ChromiumBrowser.ChromiumBrowser.NavigateErrorEventArgs>(this.axWebBrowser1_NavigationError);
			this.axWebBrowser1.DocumentCompleted += new EventHandler(this.axWebBrowser1_DocumentCompleted);
			this.axWebBrowser1.DownloadBegin += new EventHandler(this.axWebBrowser1_DownloadBegin);
			this.axWebBrowser1.DownloadCompleted += new EventHandler(this.axWebBrowser1_DownloadCompleted);
			this.axWebBrowser1.DownloadProgress += new EventHandler<ChromiumBrowser.ChromiumBrowser.DownloadProgressEventArgs>(this.axWebBrowser1_DownloadProgress);
			this.axWebBrowser1.ShowContextMenu += new EventHandler<ChromiumBrowser.ChromiumBrowser.RunContextMenuEventArgs>(this.axWebBrowser1_ShowContextMenu);
		}

		/// <summary>
		/// Handlers can set Cancel on the arguments to stop the browser's navigation.
		/// </summary>
		public event EventHandler<BeforeNavigateEventArgs> BrowserBeforeNavigate;

		public event TextEventHandler BrowserStatusTextChange;

		public event NavigateErrorEventHandler BrowserNavigateError;

		public event NewWindowEventHandler BrowserNewWindow;

		public event EventHandler DocumentCompleted;

		public event ProgressChangeEventHandler BrowserProgressChange;

		/// <summary>
		/// When it has any subscriber, raising it replaces every built-in menu choice, and the
		/// engine's own menu stays suppressed.
		/// </summary>
		public event EventHandler ContextMenuShowing;

		public event EventHandler BrowserDownloadBegin;

		public event EventHandler BrowserDownloadComplete;

		public object ObjectForScripting
		{
			set
			{
				this.axWebBrowser1.ObjectForScripting = value;
			}
		}

		/// <summary>
		/// Getting returns the browser's current source; setting loads the string as HTML,
		/// replacing the page shown.
		/// </summary>
		public string DocumentText
		{
			get
			{
				return this.axWebBrowser1.GetSource();
			}
			set
			{
				this.axWebBrowser1.LoadHtml(value);
			}
		}

		/// <summary>
		/// Inverse of UseWebBrowserEngineNativeContextMenu, so true means this control supplies the
		/// menu.
		/// </summary>
		[Obsolete("A default context menu is provided by default; to use the web browser engine default context menu, use UseWebBrowserEngineNativeContextMenu instead.", false)]
		public bool HandleContextMenu
		{
			get
			{
				return !this.UseWebBrowserEngineNativeContextMenu;
			}
			set
			{
				this.UseWebBrowserEngineNativeContextMenu = !value;
			}
		}

		/// <summary>
		/// Read only when ContextMenuShowing has no subscribers; it defaults to false, which gives
		/// the framework menu.
		/// </summary>
		public bool UseWebBrowserEngineNativeContextMenu
		{
			get;
			set;
		}

		/// <summary>
		/// Current search term, reused by FindNext and FindPrevious and cleared by FindEnd.
		/// </summary>
		private string LastSearchText
		{
			get;
			set;
		}

		private void axWebBrowser1_DocumentCompleted(object sender, EventArgs e)
		{
			this.OnDocumentCompleted();
		}

		private void axWebBrowser1_DownloadBegin(object sender, EventArgs e)
		{
			this.OnBrowserDownloadBegin(e);
		}

		private void axWebBrowser1_DownloadCompleted(object sender, EventArgs e)
		{
			this.OnBrowserDownloadComplete(e);
		}

		private void axWebBrowser1_DownloadProgress(object sender, ChromiumBrowser.ChromiumBrowser.DownloadProgressEventArgs e)
		{
			// The browser's percentage becomes Progress, with the maximum fixed at 100.
			this.OnBrowserProgressChange(new ProgressChangeEventArgs(e.Percentage));
		}

		private void axWebBrowser1_ShowContextMenu(object sender, ChromiumBrowser.ChromiumBrowser.RunContextMenuEventArgs e)
		{
			// ShowContextMenu returns true when the engine's default menu must not appear.
			e.SuppressDefaultMenu = this.ShowContextMenu();
		}

		public bool CanGoBack()
		{
			return this.axWebBrowser1.CanGoBack;
		}

		public bool CanGoForward()
		{
			return this.axWebBrowser1.CanGoForward;
		}

		public void Clear()
		{
			this.Navigate("about:blank");
		}

		public void Copy()
		{
			this.axWebBrowser1.Copy();
		}

		public void SelectAll()
		{
			this.axWebBrowser1.SelectAll();
		}

		/// <summary>
		/// Disposes only the designer container, and only when called with disposing true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// Returns true when the key matched one of the handled commands, otherwise false.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Copy)
			{
				this.Copy();
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SelectAll)
			{
				this.SelectAll();
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Print)
			{
				this.ShowPrintDialog();
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.PrintPreview)
			{
				this.ShowPrintPreviewDialog();
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SaveToFile || cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SaveAs)
			{
				// Writes the current source to a temp file, loads that file, opens the save
				// dialog, then restores the original text and deletes the temp file.
				string tempFileName = Path.GetTempFileName();
				StreamWriter streamWriter = File.CreateText(tempFileName);
				streamWriter.Write(this.DocumentText);
				// Captured before Navigate changes the page so it can be put back after the
				// dialog.
				string documentText = this.DocumentText;
				streamWriter.Flush();
				streamWriter.Close();
				this.Navigate(tempFileName);
				// ShowSaveAsDialog is async void, so it returns here once the dialog closes or at
				// its first await, and the restore and delete below run at that point.
				this.ShowSaveAsDialog();
				this.DocumentText = documentText;
				File.Delete(tempFileName);
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Find)
			{
				this.ctrlFind.Visible = true;
				// Places the find bar at the top-right of the browser's client area; for example,
				// a browser 800 wide and a bar 300 wide give x = 500.
				this.ctrlFind.Location = new System.Drawing.Point(this.axWebBrowser1.ClientSize.Width - this.ctrlFind.ClientSize.Width, 0);
				this.ctrlFind.Focus();
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.ViewSource)
			{
				this.axWebBrowser1.ViewSource();
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.ShowDevTools)
			{
				this.axWebBrowser1.ShowDevTools();
				return true;
			}
			// Any key not matched above is reported as unhandled.
			if (cmdKey != Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.CloseDevTools)
			{
				return false;
			}
			this.axWebBrowser1.CloseDevTools();
			return true;
		}

		public void ExecuteJavaScriptAsync(string code)
		{
			this.axWebBrowser1.ExecuteJavaScriptAsync(code);
		}

		/// <summary>
		/// Clearing the term lets a later FindStart with the same text search again.
		/// </summary>
		public void FindEnd()
		{
			this.axWebBrowser1.StopFind(true);
			this.LastSearchText = null;
		}

		/// <summary>
		/// Passes no result callback, so the find bar's count is not refreshed by this search.
		/// </summary>
		public void FindNext()
		{
			this.axWebBrowser1.Find(this.LastSearchText, (ChromiumBrowser.FindResultDelegate)null);
		}

		public void FindPrevious()
		{
			this.axWebBrowser1.Find(this.LastSearchText, false, false, false, (ChromiumBrowser.FindResultDelegate)null);
		}

		/// <summary>
		/// Returns without searching when the text is null, empty, or equal to the current term;
		/// for example, submitting "abc" twice runs one search. Match counts arrive through
		/// SetResultCount.
		/// </summary>
		public void FindStart(string text, Jalnora.FrameworkDE.FindReplace.ResultCount result)
		{
			if (string.IsNullOrEmpty(text) || this.LastSearchText == text)
			{
				return;
			}
			this.LastSearchText = text;
			this.axWebBrowser1.Find(text, new ChromiumBrowser.FindResultDelegate(this.SetResultCount));
		}

		public void GoBack()
		{
			this.axWebBrowser1.GoBack();
		}

		public void GoForward()
		{
			this.axWebBrowser1.GoForward();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(GxWebControl));
			this.ctrlFind = new Jalnora.FrameworkDE.FindReplace.FindControl();
			this.axWebBrowser1 = new ChromiumBrowser.ChromiumBrowser();
            this.SuspendLayout();
			componentResourceManager.ApplyResources(this.axWebBrowser1, "axWebBrowser1");
			this.axWebBrowser1.Name = "axWebBrowser1";
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill; 
			componentResourceManager.ApplyResources(this.ctrlFind, "ctrlFind");
			this.ctrlFind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ctrlFind.BackColor = System.Drawing.SystemColors.ControlDark;
			this.ctrlFind.Name = "ctrlFind";
			this.Controls.Add(this.ctrlFind);
			this.Controls.Add(this.axWebBrowser1);
			this.Name = "GxWebControl";
			componentResourceManager.ApplyResources(this, "$this");
			this.ResumeLayout(false);
            this.PerformLayout();
		}

		/// <summary>
		/// Cancel is copied back only when a handler set it true, so a handler cannot clear a
		/// cancel the browser already requested.
		/// </summary>
		private void axWebBrowser1_BeforeBrowse(object sender, ChromiumBrowser.ChromiumBrowser.BeforeBrowserEventArgs e)
		{
			BeforeNavigateEventArgs beforeNavigateEventArgs = new BeforeNavigateEventArgs(e);
			this.OnBrowserBeforeNavigate(beforeNavigateEventArgs);
			if (beforeNavigateEventArgs.Cancel)
			{
				e.Cancel = true;
			}
		}

		private void axWebBrowser1_NavigationError(object sender, ChromiumBrowser.ChromiumBrowser.NavigateErrorEventArgs e)
		{
			NavigateErrorEventArgs navigateErrorEventArgs = new NavigateErrorEventArgs(e.FailedUrl, e.ErrorCode, e.ErrorText);
			this.OnBrowserNavigateError(navigateErrorEventArgs);
		}

		private void axWebBrowser1_StatusTextChanged(object sender, ChromiumBrowser.ChromiumBrowser.StatusTextChangedEventArgs e)
		{
			this.OnBrowserStatusTextChange(new TextEventArgs(e.Text));
		}

		/// <summary>
		/// Each On* method raises its event only when it has subscribers.
		/// </summary>
		public void OnBrowserBeforeNavigate(BeforeNavigateEventArgs e)
		{
			if (this.BrowserBeforeNavigate != null)
			{
				this.BrowserBeforeNavigate(this, e);
			}
		}

		public void OnBrowserDownloadBegin(EventArgs e)
		{
			if (this.BrowserDownloadBegin != null)
			{
				this.BrowserDownloadBegin(this, e);
			}
		}

		public void OnBrowserDownloadComplete(EventArgs e)
		{
			if (this.BrowserDownloadComplete != null)
			{
				this.BrowserDownloadComplete(this, e);
			}
		}

		public void OnBrowserNavigateError(NavigateErrorEventArgs e)
		{
			if (this.BrowserNavigateError != null)
			{
				this.BrowserNavigateError(this, e);
			}
		}

		public void OnBrowserNewWindow(NewWindowEventArgs e)
		{
			if (this.BrowserNewWindow != null)
			{
				this.BrowserNewWindow(this, e);
			}
		}

		public void OnBrowserProgressChange(ProgressChangeEventArgs e)
		{
			if (this.BrowserProgressChange != null)
			{
				this.BrowserProgressChange(this, e);
			}
		}

		public void OnBrowserStatusTextChange(TextEventArgs e)
		{
			if (this.BrowserStatusTextChange != null)
			{
				this.BrowserStatusTextChange(this, e);
			}
		}

		private void OnDocumentCompleted()
		{
			if (this.DocumentCompleted != null)
			{
				this.DocumentCompleted(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Returns whether the engine's default menu must be suppressed. With a ContextMenuShowing
		/// subscriber it raises that event and returns true. Without one it returns false if the
		/// native menu is wanted; otherwise it shows the "GxWebControlContext" menu at the cursor
		/// when the UI environment is available, and returns true either way.
		/// </summary>
		private bool ShowContextMenu()
		{
			if (this.ContextMenuShowing != null)
			{
				this.ContextMenuShowing(this, EventArgs.Empty);
			}
			else
			{
				if (this.UseWebBrowserEngineNativeContextMenu)
				{
					return false;
				}
				if (Jalnora.Architecture.UI.Framework.Services.UIServices.IsEnvironmentAvailable)
				{
					// The menu is opened through the environment's Invoke rather than directly
					// from the browser callback.
					Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.Invoke(new Action(() =>
					{
						Jalnora.Architecture.UI.Framework.Services.UIServices.Menu.ShowContextMenu(Jalnora.Architecture.UI.Framework.Packages.UIPackageGuid.Core, "GxWebControlContext", Cursor.Position);
					}));
				}
			}
			return true;
		}

		public void Navigate(string url)
		{
			this.Navigate(url, null, false);
		}

		public void Navigate(string url, string additionalHeaders)
		{
			this.Navigate(url, additionalHeaders, true);
		}

		/// <summary>
		/// The one-argument overload passes null headers.
		/// </summary>
		private void Navigate(string url, string additionalHeaders, bool selfWnd)
		{
			this.axWebBrowser1.LoadUrl(url, additionalHeaders);
			this.lastLoadedURL = url;
		}

		/// <summary>
		/// Enables the listed commands, shows or hides the dev-tools commands according to the
		/// feature flag, and reports every other key as unhandled.
		/// </summary>
		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Copy || cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SelectAll || cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Print || cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.PrintPreview || cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SaveToFile || cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SaveAs || cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.ViewSource || cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Find)
			{
				status.Enable(true);
				return true;
			}
			if (cmdKey != Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.ShowDevTools && cmdKey != Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.CloseDevTools)
			{
				return false;
			}
			status.Visible(Jalnora.Common.Helpers.IO.HiddenFeatureFlag.ShowChromiumDevTools);
			return true;
		}

		/// <summary>
		/// For each pair, a separate script sets innerHTML on every element whose name attribute
		/// equals the key. The key is inserted unescaped. The value has backslashes doubled before
		/// quotes are escaped, so the added escapes are not doubled again; for example, a"b\c
		/// becomes a\"b\\c. CRLF pairs are removed, but a lone newline is kept.
		/// </summary>
		public void SetContents(Dictionary<string, string> parts)
		{
			foreach (KeyValuePair<string, string> part in parts)
			{
				this.axWebBrowser1.ExecuteJavaScriptAsync(string.Format("var list = document.getElementsByName(\"{0}\");", part.Key) + "for (var n = 0; n < list.length; n++) {" + string.Format("list[n].innerHTML = \"{0}\";", part.Value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "")) + "}");
			}
		}

		private void SetResultCount(int count, int position)
		{
			this.ctrlFind.SetResultCount(count, position);
		}

        public void ShowDevTools()
        {
            this.axWebBrowser1.ShowDevTools();
        }

		public void ShowPrintDialog()
		{
			this.axWebBrowser1.ShowPrintDialog();
		}

		public void ShowPrintPreviewDialog()
		{
		}

		/// <summary>
		/// Filter 1 writes the page source alone. Filter 2 parses the source, collects resource
		/// attributes, copies each resource into "&lt;name&gt;_files", rewrites the attributes, and
		/// saves the document; that file is written only when at least one resource attribute was
		/// found.
		/// </summary>
		public async void ShowSaveAsDialog()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.ValidateNames = true;
			saveFileDialog1.DefaultExt = "html";
			// Both filters use *.html, so only the 1-based FilterIndex tells the two save modes
			// apart.
			saveFileDialog1.Filter = "Web Page (only HTML)|*.html|Web Page (complete)|*.html";
			using (SaveFileDialog saveFileDialog = saveFileDialog1)
			{
				if (saveFileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}
				string fileName = saveFileDialog.FileName;
				string directoryName = Path.GetDirectoryName(fileName);
				// Failures to create the directory are ignored; the write below has its own catch.
				if (!Directory.Exists(directoryName))
				{
					try
					{
						Directory.CreateDirectory(Path.GetDirectoryName(fileName));
					}
					catch (PathTooLongException)
					{
					}
					catch (DirectoryNotFoundException)
					{
					}
					catch (NotSupportedException)
					{
					}
					catch (UnauthorizedAccessException)
					{
					}
					catch (Exception)
					{
					}
				}
				if (saveFileDialog.FilterIndex == 1)
				{
					try
					{
						using (StreamWriter streamWriter = File.CreateText(fileName))
						{
							streamWriter.Write(this.DocumentText);
						}
					}
					catch
					{
					}
				}
				if (saveFileDialog.FilterIndex == 2)
				{
					string str = string.Empty;
					Dictionary<string, string> strs = new Dictionary<string, string>();
					HtmlAgilityPack.HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
					htmlDocument.LoadHtml(this.DocumentText);
					List<HtmlAgilityPack.HtmlAttribute> htmlAttributes = this.LoadAttributesToDownload(htmlDocument, ref str);
					if (htmlAttributes.Count > 0)
					{
						// For example, C:\out\page.html gives the folder C:\out/page_files.
						DirectoryInfo directoryInfo = Directory.CreateDirectory(string.Format("{0}/{1}_files", directoryName, Path.GetFileNameWithoutExtension(fileName)));
						// ConfigureAwait(false) lets the code after the await resume off the
						// captured context, so it must not touch controls; DocumentText was
						// already read above.
						await this.savePageResourcesForAttributes(directoryInfo, htmlAttributes, str).ConfigureAwait(false);
						htmlDocument.Save(fileName);
					}
				}
			}
		}

		/// <summary>
		/// Walks every node with an explicit stack, so later siblings are visited first and the
		/// list follows that order. The first base element met in that order sets baseForRelative,
		/// which must be non-null because Equals is called on it; the caller passes string.Empty.
		/// </summary>
		private List<HtmlAgilityPack.HtmlAttribute> LoadAttributesToDownload(HtmlAgilityPack.HtmlDocument doc, ref string baseForRelative)
		{
			List<HtmlAgilityPack.HtmlAttribute> attributes = new List<HtmlAgilityPack.HtmlAttribute>();
			Stack<HtmlAgilityPack.HtmlNode> pending = new Stack<HtmlAgilityPack.HtmlNode>();
			foreach (HtmlAgilityPack.HtmlNode child in doc.DocumentNode.ChildNodes)
			{
				pending.Push(child);
			}
			while (pending.Count > 0)
			{
				HtmlAgilityPack.HtmlNode node = pending.Pop();
				if (node.Name == "base" && baseForRelative.Equals(string.Empty))
				{
					baseForRelative = node.GetAttributeValue("href", string.Empty);
				}
				HtmlAgilityPack.HtmlAttribute resourceAttribute;
				if (this.hasDownloadableResources(node, out resourceAttribute))
				{
					attributes.Add(resourceAttribute);
				}
				foreach (HtmlAgilityPack.HtmlNode child in node.ChildNodes)
				{
					pending.Push(child);
				}
			}
			return attributes;
		}

		/// <summary>
		/// Each attribute value is HTML-decoded, cleared of newlines and tabs, and parsed. Relative
		/// values are resolved against the base, and values that cannot be parsed or resolved are
		/// skipped, as are URIs that are not file URIs. Each distinct URI gets one local name,
		/// resource1, resource2 and so on, from the cache, so two images with the same src both
		/// point to ./page_files/resource1. A copy or download failure is swallowed, yet the
		/// mapping is still recorded and the attribute still rewritten.
		/// </summary>
		private async Task savePageResourcesForAttributes(DirectoryInfo directory, List<HtmlAgilityPack.HtmlAttribute> resourceAttributes, string basePath)
		{
			int counter = 0;
			string nameForFiles = "resource";
			WebClient client = new WebClient();
			Uri baseUri;
			if (Uri.TryCreate(basePath, UriKind.Absolute, out baseUri))
			{
				// The client's BaseAddress is set only when the base value is an absolute URI.
				client.BaseAddress = basePath;
			}
			Dictionary<Uri, string> savedResourcesCached = new Dictionary<Uri, string>();
			foreach (HtmlAgilityPack.HtmlAttribute attrib in resourceAttributes)
			{
				string uriString = WebUtility.HtmlDecode(attrib.Value).Replace("\n", "").Replace("\t", "");
				Uri uri;
				if (!Uri.TryCreate(uriString, UriKind.RelativeOrAbsolute, out uri))
				{
					continue;
				}
				if (!uri.IsAbsoluteUri && !Uri.TryCreate(baseUri, uri, out uri))
				{
					continue;
				}
				if (!uri.IsFile)
				{
					continue;
				}
				string localPath;
				if (!savedResourcesCached.TryGetValue(uri, out localPath))
				{
					counter++;
					localPath = Path.Combine(directory.FullName, nameForFiles + counter);
					// Loopback URIs are copied from their local path on a task; other URIs are
					// downloaded with WebClient.
					if (uri.IsLoopback)
					{
						string sourcePath = uri.LocalPath;
						string targetPath = localPath;
						try
						{
							await Task.Factory.StartNew(() => File.Copy(sourcePath, targetPath)).ConfigureAwait(false);
						}
						catch
						{
						}
					}
					else
					{
						try
						{
							await client.DownloadFileTaskAsync(uri, localPath).ConfigureAwait(false);
						}
						catch
						{
						}
					}
					savedResourcesCached.Add(uri, localPath);
				}
				// The rewritten value is relative to the saved HTML file, for example
				// ./page_files/resource3.
				attrib.Value = string.Format("./{0}/{1}", directory.Name, Path.GetFileName(localPath));
			}
		}

		/// <summary>
		/// Takes src from script, img and iframe, and href from link elements whose rel is exactly
		/// "stylesheet". Returns false for any other element or when the attribute is absent.
		/// </summary>
		private bool hasDownloadableResources(HtmlAgilityPack.HtmlNode node, out HtmlAgilityPack.HtmlAttribute nodeAttribute)
		{
			nodeAttribute = null;
			switch (node.Name)
			{
				case "script":
				case "img":
				case "iframe":
					nodeAttribute = node.Attributes["src"];
					break;
				case "link":
					if (node.GetAttributeValue("rel", string.Empty) == "stylesheet")
					{
						nodeAttribute = node.Attributes["href"];
					}
					break;
			}
			return nodeAttribute != null;
		}
	}

	public class TextEventArgs : EventArgs
	{
		private string m_Text;

		public TextEventArgs()
		{
		}

		public TextEventArgs(string text)
		{
			this.Text = text;
		}

		public string Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}
	}

	public class BeforeNavigateEventArgs : EventArgs
	{
		/// <summary>
		/// Url is copied from the browser's arguments, and Cancel starts false.
		/// </summary>
		public BeforeNavigateEventArgs(ChromiumBrowser.ChromiumBrowser.BeforeBrowserEventArgs e)
		{
			Url = e.Url;
			Cancel = false;
		}

		public string Url
		{
			get;
			private set;
		}

		public bool Cancel
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Custom EventArg class for BrowserNavigateError event. Holds the URI
	/// along with the error code and Description
	/// </summary>
	public class NavigateErrorEventArgs : EventArgs
	{
		private string m_Url;
		private int m_StatusCode;
		private string m_Text;

		public NavigateErrorEventArgs(string url, int statusCode, string text)
		{
			m_Url = url;
			m_StatusCode = statusCode;
			m_Text = text;
		}

		public string Url
		{
			get { return m_Url; }
		}

		public int StatusCode
		{
			get { return m_StatusCode; }
		}

		public string Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}
	}

	/// <summary>
	/// Custom EventArg class for BrowserNewWindow event. Holds the browser
	/// object instance
	/// </summary>
	public class NewWindowEventArgs : EventArgs
	{
		private object m_Dispose;
		private bool m_Cancel;

		/// <summary>
		/// The Dispose property holds the event's ppDisp object, and Cancel starts from the event's
		/// cancel flag.
		/// </summary>
		public NewWindowEventArgs(DWebBrowserEvents2_NewWindow2Event ev)
		{
			m_Dispose = ev.ppDisp;
			m_Cancel = ev.cancel;
		}

		public object Dispose
		{
			get { return m_Dispose; }
			set { m_Dispose = value; }
		}

		public bool Cancel
		{
			get { return m_Cancel; }
			set { m_Cancel = value; }
		}
	}

	/// <summary>
	/// Custom EventArg class for BrowserProgressChange event. Holds 
	/// the download progress and the total download size
	/// </summary>
	public class ProgressChangeEventArgs : EventArgs
	{
		private long m_Progress;
		private long m_ProgressMax;

		/// <summary>
		/// For example, 42 gives Progress 42 and ProgressMaximum 100.
		/// </summary>
		public ProgressChangeEventArgs(int percentage)
		{
			m_ProgressMax = 100L;
			m_Progress = percentage;
		}

		public long Progress
		{
			get { return m_Progress; }
		}

		public long ProgressMaximum
		{
			get { return m_ProgressMax; }
		}
	}
}
