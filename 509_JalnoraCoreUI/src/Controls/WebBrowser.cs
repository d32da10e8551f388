/*
 * Hosts an embedded browser control in a tool window with an address combo box, and links the page
 * to the host's commands and status bar. Pages opened through OpenPage first pass the
 * BeforeNavigate subscribers, then go to NavigateTo, which adds request headers for one domain
 * suffix. Each navigation the control reports goes through ParseCommand. That method turns URLs
 * recognised by UriHelper into dispatched commands and cancels the page load. Content stored with
 * SetSmartPart is pushed into the page on RefreshContents and after every completed download.
 * SetDiv and InvokeScript change the page only by running script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.Services;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE.Resources;
using Jalnora.FrameworkDE.WebUtils;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common;
using System.Text;

namespace Jalnora.Core.UI.Controls
{
	/// <summary>
	/// Summary description for WebBrowser.
	/// </summary>
	[Guid("DACC56F7-75F7-44FC-B588-859647143B1C")]
	public class WebBrowser : AbstractToolWindow, IStartPage, ICommandTarget
	{
	   	#region private members
		/// <summary>
		/// Created on the first AddUrl call and appended to for each URL opened through OpenPage;
		/// duplicates are kept.
		/// </summary>
		private ArrayList m_UrlStack;
		/// <summary>
		/// Matches SetDiv's signature so SetDiv can pass itself to Invoke when called off the UI
		/// thread.
		/// </summary>
		private delegate void SetDivHandler(string id, string value, bool refreshImages);
		private GxWebControl gxWebControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Panel panel1;
		private readonly System.ComponentModel.Container components;
		#endregion
		public WebBrowser()
		{
			try
			{
				InitializeComponent();

				// Places the combo a DPI-scaled MARGIN_COMBO right of the label and stretches it
				// to the panel's right edge; e.g. label right 60 at scale 1 gives X 63, and a
				// 400-wide panel gives width 337.
				Rectangle autoCompleteBounds = label1.Bounds;
				Rectangle comboBounds = comboBox1.Bounds;
				comboBounds.X = autoCompleteBounds.Right + ScreenDPI.ScaleWidth(MARGIN_COMBO);
				comboBounds.Width = panel1.Width - comboBounds.X;
				comboBox1.Bounds = comboBounds;

				this.Icon = Jalnora.Core.UI.Resources.Images.Application;

				//Key up
				comboBox1.KeyUp += new KeyEventHandler(comboBox1_KeyUp);

				//Autocomplete de URL text box
				comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				comboBox1.AutoCompleteSource = AutoCompleteSource.HistoryList;
			}
			catch(Exception e)
			{
				// Setup failures are logged and swallowed, so the window can still be created with
				// partly configured controls.
				ExceptionManager.LogException(e);
			}
		}
		 
		/// <summary>
		/// Enter records the typed text in the dropdown and navigates straight to it, without
		/// raising BeforeNavigate or recording it in m_UrlStack.
		/// </summary>
		private void comboBox1_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				AddToCombo(comboBox1.Text);
				NavigateTo(comboBox1.Text);
			}
		}

		private void AddToCombo(string url)
		{
			// Uses exact string comparison, so URLs differing only in case become separate
			// entries.
			if(!comboBox1.Items.Contains(url))
			{
				comboBox1.Items.Add(url);
			}
		}

		public void SetDiv(string id, string val, bool refreshImages)
		{
			// Off the UI thread the call is re-issued on it with the same arguments, and this
			// invocation does nothing more.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new SetDivHandler(this.SetDiv), new object[] { id, val, refreshImages });
			}
			else
			{
				// The Chromium control holds no HtmlDocument: the page is changed by script.
				var json = new System.Web.Script.Serialization.JavaScriptSerializer();
				// The id and value are JSON-serialized so quotes and backslashes form valid script
				// string literals; a missing element is ignored.
				gxWebControl1.ExecuteJavaScriptAsync("var item = document.getElementById(" + json.Serialize(id) + "); if (item != null) { item.innerHTML = " + json.Serialize(val) + "; }");
				if (refreshImages)
				{
					// Cuts each image src at its last '?' and appends the current ticks, e.g.
					// "a.png?5" becomes "a.png?<ticks>", so the browser fetches the images again.
					gxWebControl1.ExecuteJavaScriptAsync("for (var image of document.images) { var src = image.getAttribute('src'); var markPos = src.lastIndexOf('?'); if (markPos >= 0) { src = src.substring(0, markPos); } image.setAttribute('src', src + '?" + DateTime.Now.Ticks + "'); }");
				}
			}
		}

		/// <summary>
		/// Unlike SetDiv this does no thread marshalling; scriptName is inserted unescaped.
		/// </summary>
		public void InvokeScript(string scriptName, object[] args)
		{
			if (args == null)
			{
				gxWebControl1.ExecuteJavaScriptAsync(scriptName + "()");
			}
			else
			{
				var json = new System.Web.Script.Serialization.JavaScriptSerializer();
				// Each argument is JSON-serialized and comma-joined, e.g. ("show", {"x", 5}) runs
				// show("x",5).
				gxWebControl1.ExecuteJavaScriptAsync(scriptName + "(" + string.Join(",", Array.ConvertAll(args, json.Serialize)) + ")");
			}
		}

		public bool IsFirstTime()
		{
			return UIServices.ProductInfo.IsFirstTimeUse();
		}

		/// <summary>
		/// Keyed by part id; setting an existing id replaces its content.
		/// </summary>
		private readonly Dictionary<string, string> parts = new Dictionary<string, string>();

		public void SetSmartPart(string id, string content)
		{
			// Only stores the content; the page sees it on the next RefreshContents or completed
			// download.
			this.parts[id] = content;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Core.UI.Controls.WebBrowser));
            this.gxWebControl1 = new Jalnora.FrameworkDE.WebUtils.GxWebControl();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gxWebControl1
            // 
            resources.ApplyResources(this.gxWebControl1, "gxWebControl1");
            this.gxWebControl1.HandleContextMenu = false;
            this.gxWebControl1.Name = "gxWebControl1";
            this.gxWebControl1.ObjectForScripting = null;
            this.gxWebControl1.BrowserBeforeNavigate += this.gxWebControl1_BrowserBeforeNavigate;
            this.gxWebControl1.BrowserStatusTextChange += new Jalnora.FrameworkDE.WebUtils.TextEventHandler(this.gxWebControl1_BrowserStatusTextChange);
            this.gxWebControl1.BrowserNavigateError += new Jalnora.FrameworkDE.WebUtils.NavigateErrorEventHandler(this.gxWebControl1_BrowserNavigateError);
            this.gxWebControl1.BrowserNewWindow += new Jalnora.FrameworkDE.WebUtils.NewWindowEventHandler(this.gxWebControl1_BrowserNewWindow);
            this.gxWebControl1.BrowserProgressChange += new Jalnora.FrameworkDE.WebUtils.ProgressChangeEventHandler(this.gxWebControl1_BrowserProgressChange);
            this.gxWebControl1.BrowserDownloadBegin += new System.EventHandler(this.gxWebControl1_BrowserDownloadBegin);
            this.gxWebControl1.BrowserDownloadComplete += new System.EventHandler(this.gxWebControl1_BrowserDownloadComplete);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Name = "panel1";
            // 
            // WebBrowser
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gxWebControl1);
            if (HiddenFeatureFlag.ShowChromiumDevTools)
            {
                this.Controls.Add(this.panel1);
            }
            this.Name = "WebBrowser";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		
		public void OpenPage(string url, string name)
		{
			OpenPage(new StartPageSettings (url) { Title = name });
		}

		public void OpenPage(StartPageSettings settings)
		{
			// Set before the window is shown, so it changes even when ShowToolWindow fails and
			// nothing is navigated.
			gxWebControl1.ObjectForScripting = settings.ObjectForScripting;
			if (UIServices.ToolWindows.ShowToolWindow(Id))
			{
				if (Parent != null)
				{
					Parent.Text = settings.Title;
				}

				// A cancel here stops before the URL is recorded or loaded.
				if (!OnBeforeNavigate(settings.Url))
				{
					return;
				}

				AddUrl(settings.Url);
				NavigateTo(settings.Url);
			}
		}

		public void SetPage(string htmlPage)
		{
		}

		/// <summary>
		/// Raised with the URL string as sender.
		/// </summary>
		public event CancelEventHandler BeforeNavigate;
		#endregion

		private void NavigateTo(string url)
		{
			// && binds tighter than ||, so the StartPageTest flag alone adds headers, even for a
			// URL that is not absolute.
			if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && uri.Host.ToLower().EndsWith ("vendorsite.example")
				|| HiddenFeatureFlag.StartPageTest)
			{
				StringBuilder headers = new StringBuilder();
				// Header block is "build:<version>\r\n" followed by one "key:value\r\n" line per
				// feed header.
				headers.AppendFormat("build:{0}\r\n", ProductVersionHelper.Info.Version);
				foreach (KeyValuePair<string, string> feedHeader in RssFeed.Headers)
				{
					headers.AppendFormat("{0}:{1}\r\n", feedHeader.Key, feedHeader.Value);
				}
				gxWebControl1.Navigate(url, headers.ToString());
			}
			else
			{
				gxWebControl1.Navigate(url);
			}
		}

		/// <summary>
		/// Returns true when nobody subscribes; handlers share one args object, so the Cancel value
		/// left after the last handler decides.
		/// </summary>
		private bool OnBeforeNavigate(string url)
		{
			if (BeforeNavigate != null)
			{
				CancelEventArgs args = new CancelEventArgs();
				BeforeNavigate(url, args);
				return !args.Cancel;
			}

			return true;
		}

		public bool HandleContextMenu
		{
			get { return gxWebControl1.HandleContextMenu; }
			set { gxWebControl1.HandleContextMenu = value; }
		}

		public void RefreshContents()
		{
			gxWebControl1.SetContents(this.parts);
		}

		/// <summary>
		/// Back and Forward match on Name only, in any package; other keys need full equality, and
		/// false lets the caller route the command elsewhere.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey.Name == "Back")
			{
				gxWebControl1.GoBack();
				return true;
			}
			else if (cmdKey.Name == "Forward")
			{
				gxWebControl1.GoForward();
				return true;
			}
			else if (cmdKey == CommandKeys.Core.Find)
			{
				return gxWebControl1.Exec(cmdKey, commandData);
			}
			else if(cmdKey == CommandKeys.Core.Copy)
			{
				gxWebControl1.Copy();
				return true;
			}
			else if(cmdKey == CommandKeys.Core.SelectAll)
			{
				gxWebControl1.SelectAll();
				return true;
			}
			else if (cmdKey == CommandKeys.Core.Print)
			{
				gxWebControl1.ShowPrintDialog();
				return true;
			}
			else if (cmdKey == CommandKeys.Core.PrintPreview)
			{
				gxWebControl1.ShowPrintPreviewDialog();
				return true;
			}
			else if (cmdKey == CommandKeys.Core.SaveToFile)
			{
				gxWebControl1.ShowSaveAsDialog();
				return true;
			}

			return false;
		}

		/// <summary>
		/// Clipboard, print, save and find are always enabled; Back and Forward follow the
		/// control's history.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if(cmdKey == CommandKeys.Core.Copy || cmdKey == CommandKeys.Core.SelectAll 
				|| cmdKey == CommandKeys.Core.Print || cmdKey == CommandKeys.Core.PrintPreview || cmdKey == CommandKeys.Core.SaveToFile || cmdKey == CommandKeys.Core.Find)
			{
				status.Enable(true);
				return true;
			}
			else if (cmdKey.Name == "Back")
			{
				status.State =  gxWebControl1.CanGoBack() ? CommandState.Enabled : CommandState.Disabled;
				return true;
			}
			else if (cmdKey.Name == "Forward")
			{
				status.State = gxWebControl1.CanGoForward() ? CommandState.Enabled : CommandState.Disabled;
				return true;
			}

			return false;
		}

		private void AddUrl(string url)
		{
			if (m_UrlStack == null)
			{
				m_UrlStack = new ArrayList();
			}
			m_UrlStack.Add(url);
		}

		private void ParseCommand(string url, ref bool cancel)
		{
			cancel = false;

			// While a dispatched command runs on this thread, every navigation it triggers is
			// cancelled, which prevents re-entry.
			if (RunningCommand)
			{
				cancel = true;
				return;
			}

			if (!OnBeforeNavigate(url))
			{
				cancel = true;
				return;
			}

			string serviceName;
			IDictionary<string, string> queryParams = new Dictionary<string, string>();
            // Any URL the helper recognises is never loaded; it becomes a command instead.
            if (UriHelper.Parse(url, out serviceName, queryParams))
			{
				cancel = true;

                CommandKey cmdKey = CommandKey.Empty;
				object[] args = null;
				if (queryParams.ContainsKey("Command"))
				{
					// "guid;name" sets package and name, "name" alone uses an empty package; any
					// other piece count dispatches CommandKey.Empty with null args, and a
					// malformed guid throws FormatException before dispatch.
					string[] parts = queryParams["Command"].Split(new char[] { ';' });
					if (parts.Length == 2)
					{
						cmdKey.Package = new Guid(parts[0]);
						cmdKey.Name = parts[1];

						args = new object[] { queryParams };
					}
					else if (parts.Length == 1)
					{
						cmdKey.Package = Guid.Empty;
						cmdKey.Name = parts[0];

						args = new object[] { queryParams };
					}
				}
				else
				{
					// Recognised URLs without a Command parameter open the knowledge base with the
					// full URL.
					cmdKey = CommandKeys.Core.OpenKnowledgeBase;
					args = new object[] { url };
				}

				try
				{
					RunningCommand = true;
					ICommandDispatcherService dispatcherService = UIServices.CommandDispatcher;
					if (dispatcherService != null)
					{
						dispatcherService.Dispatch(cmdKey, new CommandData(args));
					}
				}
				finally 
				{ 
					// Reset in finally so a throwing command does not block later navigation on
					// this thread.
					RunningCommand = false; 
				}
			}
		}

		private void gxWebControl1_BrowserStatusTextChange(object sender, TextEventArgs e)
		{
			UIServices.StatusBar.DisplayText(e.Text);
		}

		/// <summary>
		/// Per thread; the initializer runs only for the first thread, but false is also the
		/// default on others.
		/// </summary>
		[ThreadStatic]
		private static bool RunningCommand = false;
		private void gxWebControl1_BrowserBeforeNavigate(object sender, BeforeNavigateEventArgs e)
		{
			bool cancel = false;

			ParseCommand(e.Url, ref cancel);

			e.Cancel = cancel;
			// Detached while Text is set so updating the address cannot trigger NavigateTo again;
			// reattached at the end.
			comboBox1.SelectedIndexChanged -= new EventHandler(comboBox1_SelectedIndexChanged);

			if (!cancel && e.Url != null && (e.Url.ToLower().StartsWith ("http") || e.Url.ToLower().StartsWith ("file")))
			{
				string path = PathHelper.StartupPath.ToLower().Replace("\\","/");
				string path2 = e.Url.ToLower().Replace("\\", "/");
				if (!path2.Contains(path))
					comboBox1.Text = e.Url;
				else
					comboBox1.Text = string.Empty;
			}
			else
				comboBox1.Text = string.Empty;


            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
		}

		/// <summary>
		/// Opens a new, empty WebBrowser tool window; no URL is passed to it here, and the load is
		/// cancelled only when there is no tool window service.
		/// </summary>
		private void gxWebControl1_BrowserNewWindow(object sender, NewWindowEventArgs arg)
		{
			IToolWindowsService toolWindowsService = UIServices.ToolWindows;
			if (toolWindowsService != null)
			{
				WebBrowser wb = new WebBrowser();
				wb.HandleContextMenu = false;
				toolWindowsService.AddMdiToolWindow(wb);
				arg.Cancel = false;
			}
			else
			{
				arg.Cancel = true;
			}
		}

		private void gxWebControl1_BrowserDownloadBegin(object sender, EventArgs e)
		{
		}

		private void gxWebControl1_BrowserDownloadComplete(object sender, EventArgs e)
		{
			// Reapplies the stored parts after each load so they survive navigation, then clears
			// the status text.
			gxWebControl1.SetContents(this.parts);
			UIServices.StatusBar.DisplayText(string.Empty);
		}

		public event NavigateErrorEventHandler NavigateErrorEvent;

		private void OnBrowserNavigateError(NavigateErrorEventArgs e)
		{
			if (NavigateErrorEvent != null)
				NavigateErrorEvent(this, e);
		}

		private void gxWebControl1_BrowserNavigateError(object sender, NavigateErrorEventArgs e)
		{
			OnBrowserNavigateError(e);
		}

		private void gxWebControl1_BrowserProgressChange(object sender, ProgressChangeEventArgs e)
		{
			DCOStatusBarService sbs = UIServices.StatusBar as DCOStatusBarService;
			if (sbs != null)
			{
				// Progress is shown only when the status bar is a DCOStatusBarService with a
				// progress panel; both values are cast to int.
				ProgressStatusBarPanel sbpp = sbs.GetProgressPanel(false);
				if (sbpp != null)
				{
					sbpp.Minimum = 0;
					sbpp.Maximum = (int)e.ProgressMaximum;
					sbpp.Value = (int)e.Progress;
					sbs.Refresh();
				}
			}
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing a dropdown entry navigates without raising BeforeNavigate.
			NavigateTo(comboBox1.Text);
		}

		private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();

			// Index -1 (the edit area with no selection) gets only the background.
			if (e.Index >= 0)
			{
				// Draw the focus rectangle if the mouse hovers over an item.
				e.DrawFocusRectangle();

				// Retrieve the bounds of the item.
				Rectangle boundsRect = e.Bounds;

				// Retrieve the item.
				string itemText = (string) comboBox1.Items[e.Index];

				StringFormat stringFormat = new StringFormat();
				stringFormat.LineAlignment = StringAlignment.Center;
				stringFormat.Alignment = StringAlignment.Near;

				using (SolidBrush itemBrush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(itemText, e.Font, itemBrush, boundsRect, stringFormat);
				}
			}
		}

		/// <summary>
		/// Gap in unscaled pixels; ScreenDPI scales it where it is used.
		/// </summary>
		private const int MARGIN_COMBO = 3;
	}
}
