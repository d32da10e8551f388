// Stand-in for ChromiumBrowser.ChromiumBrowser of the ChromiumBrowser control library (an
// embedded Chromium browser): the same members, on top of Windows Forms' WebBrowser. It implements
// the library's own contract, 488_ChromiumBrowser's IChromiumBrowser (built in this assembly).
using System;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ChromiumBrowser
{
	public class ChromiumBrowser : UserControl, IChromiumBrowser
	{
		public class BeforeBrowserEventArgs : EventArgs
		{
			public BeforeBrowserEventArgs(string url) { Url = url; }
			public string Url { get; private set; }
			public bool Cancel { get; set; }
		}

		public class BeforePopupEventArgs : EventArgs
		{
			public string Url { get; set; }
			public bool Cancel { get; set; }
		}

		public class StatusTextChangedEventArgs : EventArgs
		{
			public StatusTextChangedEventArgs(string text) { Text = text; }
			public string Text { get; private set; }
		}

		public class NavigateErrorEventArgs : EventArgs
		{
			public NavigateErrorEventArgs(string failedUrl, int errorCode, string errorText)
			{
				FailedUrl = failedUrl;
				ErrorCode = errorCode;
				ErrorText = errorText;
			}
			public string FailedUrl { get; private set; }
			public int ErrorCode { get; private set; }
			public string ErrorText { get; private set; }
		}

		public class DownloadProgressEventArgs : EventArgs
		{
			public DownloadProgressEventArgs(int percentage) { Percentage = percentage; }
			public int Percentage { get; private set; }
		}

		public class RunContextMenuEventArgs : EventArgs
		{
			public bool SuppressDefaultMenu { get; set; }
		}

		private readonly WebBrowser m_Browser;
		private Form m_DevTools;
		private string m_FindText;
		private int m_FindPosition;

		public ChromiumBrowser()
		{
			m_Browser = new WebBrowser();
			m_Browser.Dock = DockStyle.Fill;
			m_Browser.Navigating += (s, e) =>
			{
				var args = new BeforeBrowserEventArgs(e.Url == null ? null : e.Url.ToString());
				BeforeBrowse?.Invoke(this, args);
				e.Cancel = args.Cancel;
				if (!args.Cancel)
					DownloadBegin?.Invoke(this, EventArgs.Empty);
			};
			m_Browser.NewWindow += (s, e) =>
			{
				// WebBrowser's NewWindow names no address: the link under the pointer is the one opened.
				HtmlElement link = m_Browser.Document == null ? null : m_Browser.Document.ActiveElement;
				var args = new BeforePopupEventArgs { Url = link == null ? null : link.GetAttribute("href") };
				BeforePopup?.Invoke(this, args);
				e.Cancel = args.Cancel;
			};
			m_Browser.StatusTextChanged += (s, e) => StatusTextChanged?.Invoke(this, new StatusTextChangedEventArgs(m_Browser.StatusText));
			m_Browser.ProgressChanged += (s, e) =>
			{
				if (e.MaximumProgress > 0)
					DownloadProgress?.Invoke(this, new DownloadProgressEventArgs((int)(Math.Max(0, e.CurrentProgress) * 100 / e.MaximumProgress)));
			};
			m_Browser.DocumentCompleted += (s, e) =>
			{
				if (m_Browser.Document != null)
				{
					m_Browser.Document.ContextMenuShowing -= DocumentContextMenuShowing;
					m_Browser.Document.ContextMenuShowing += DocumentContextMenuShowing;
				}
				DownloadCompleted?.Invoke(this, EventArgs.Empty);
				DocumentCompleted?.Invoke(this, EventArgs.Empty);
			};
			Controls.Add(m_Browser);
		}

		public event EventHandler<BeforeBrowserEventArgs> BeforeBrowse;
		public event EventHandler<BeforePopupEventArgs> BeforePopup;
		public event EventHandler<StatusTextChangedEventArgs> StatusTextChanged;
		public event EventHandler<NavigateErrorEventArgs> NavigationError;
		public event EventHandler DocumentCompleted;
		public event EventHandler DownloadBegin;
		public event EventHandler DownloadCompleted;
		public event EventHandler<DownloadProgressEventArgs> DownloadProgress;
		public event EventHandler<RunContextMenuEventArgs> ShowContextMenu;

		/// <summary>Whether the page's context menu offers the developer tools.</summary>
		public bool AddShowDevToolsMenu { get; set; }

		public object ObjectForScripting
		{
			get { return m_Browser.ObjectForScripting; }
			set { m_Browser.ObjectForScripting = value; }
		}

		public bool CanGoBack { get { return m_Browser.CanGoBack; } }

		public bool CanGoForward { get { return m_Browser.CanGoForward; } }

		public void GoBack() { m_Browser.GoBack(); }

		public void GoForward() { m_Browser.GoForward(); }

		public void LoadUrl(string url, string additionalHeaders)
		{
			try
			{
				m_Browser.Navigate(url, null, null, additionalHeaders);
			}
			catch (Exception ex) when (ex is UriFormatException || ex is ArgumentException)
			{
				NavigationError?.Invoke(this, new NavigateErrorEventArgs(url, -1, ex.Message));
			}
		}

		public void LoadUrl(string url, string postData, string additionalHeaders)
		{
			LoadUrl(url, postData, additionalHeaders, true);
		}

		/// <summary>Posts postData (when given) to url; WebBrowser always issues the load at once, so async changes nothing.</summary>
		public void LoadUrl(string url, string postData, string additionalHeaders, bool async)
		{
			if (string.IsNullOrEmpty(postData))
			{
				LoadUrl(url, additionalHeaders);
				return;
			}
			try
			{
				m_Browser.Navigate(url, null, Encoding.UTF8.GetBytes(postData), additionalHeaders);
			}
			catch (Exception ex) when (ex is UriFormatException || ex is ArgumentException)
			{
				NavigationError?.Invoke(this, new NavigateErrorEventArgs(url, -1, ex.Message));
			}
		}

		public void LoadHtml(string html)
		{
			m_Browser.DocumentText = html;
		}

		public string GetSource()
		{
			return m_Browser.DocumentText;
		}

		public void Copy() { ExecCommand("Copy"); }

		public void SelectAll() { ExecCommand("SelectAll"); }

		public void Cut() { ExecCommand("Cut"); }

		public void Paste() { ExecCommand("Paste"); }

		/// <summary>Calls a function of the page's script with the arguments given, once the page can take it.</summary>
		public void ExecuteMethodAsync(string method, params object[] args)
		{
			if (m_Browser.Document != null)
				BeginInvokeIfHandle(() => m_Browser.Document.InvokeScript(method, args));
		}

		/// <summary>Calls a function of the page's script and gives back what it returns (null with no page).</summary>
		public object InvokeMethod(string method, params object[] args)
		{
			return m_Browser.Document == null ? null : m_Browser.Document.InvokeScript(method, args);
		}

		/// <summary>WebBrowser keeps no browser process to end: nothing to shut down.</summary>
		public static void Shutdown()
		{
		}

		public void ShowPrintDialog() { m_Browser.ShowPrintDialog(); }

		public void ExecuteJavaScriptAsync(string code)
		{
			if (m_Browser.Document != null)
				BeginInvokeIfHandle(() => m_Browser.Document.InvokeScript("eval", new object[] { code }));
		}

		/// <summary>Evaluates code in the page and gives back its result (null with no page).</summary>
		public Task<object> EvaluateCodeAsync(string code)
		{
			return Task.FromResult(InvokeMethod("eval", code));
		}

		public void Find(string text)
		{
			Find(text, true, false, false, null);
		}

		public void Find(string text, FindResultDelegate result)
		{
			Find(text, true, false, true, result);
		}

		/// <summary>
		/// Counts the matches of text in the page's text and steps to the next (or previous) one;
		/// a new text starts at the first match, as findNext false does.
		/// </summary>
		public void Find(string text, bool forward = true, bool matchCase = false, bool findNext = false, FindResultDelegate result = null)
		{
			if (string.IsNullOrEmpty(text))
				return;
			string body = (m_Browser.Document != null && m_Browser.Document.Body != null) ? m_Browser.Document.Body.InnerText ?? string.Empty : string.Empty;
			CompareOptions options = matchCase ? CompareOptions.Ordinal : CompareOptions.OrdinalIgnoreCase;
			int count = 0;
			for (int i = CultureInfo.InvariantCulture.CompareInfo.IndexOf(body, text, options); i >= 0 && i < body.Length;
				i = i + text.Length < body.Length ? CultureInfo.InvariantCulture.CompareInfo.IndexOf(body, text, i + text.Length, options) : -1)
				count++;
			if (!findNext || text != m_FindText)
				m_FindPosition = 0;
			m_FindText = text;
			if (count > 0)
				m_FindPosition = forward ? m_FindPosition % count + 1 : (m_FindPosition + count - 2) % count + 1;
			else
				m_FindPosition = 0;
			result?.Invoke(count, m_FindPosition);
		}

		public void StopFind(bool clearSelection)
		{
			m_FindText = null;
			m_FindPosition = 0;
			if (clearSelection)
				ExecCommand("Unselect");
		}

		/// <summary>Shows the page's source in a window of its own.</summary>
		public void ViewSource()
		{
			SourceWindow("Source").Show(this);
		}

		/// <summary>WebBrowser has no developer tools: the window shows the page's source.</summary>
		public void ShowDevTools()
		{
			CloseDevTools();
			m_DevTools = SourceWindow("Developer Tools");
			m_DevTools.Show(this);
		}

		public void CloseDevTools()
		{
			if (m_DevTools != null)
			{
				m_DevTools.Close();
				m_DevTools = null;
			}
		}

		protected virtual bool ShouldSendKey(int windowsKeyCode)
		{
			return false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// A key the page takes is left to the browser; any other goes to the host's shortcuts.
			if (ShouldSendKey((int)(keyData & Keys.KeyCode)))
				return false;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void DocumentContextMenuShowing(object sender, HtmlElementEventArgs e)
		{
			var args = new RunContextMenuEventArgs();
			ShowContextMenu?.Invoke(this, args);
			e.ReturnValue = !args.SuppressDefaultMenu;
		}

		private void ExecCommand(string command)
		{
			if (m_Browser.Document != null)
				m_Browser.Document.ExecCommand(command, false, null);
		}

		private void BeginInvokeIfHandle(Action action)
		{
			if (IsHandleCreated)
				BeginInvoke(action);
			else
				action();
		}

		private Form SourceWindow(string title)
		{
			var form = new Form { Text = title, Width = 700, Height = 500 };
			form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = GetSource() });
			return form;
		}
	}
}
