using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalnora.Core.UI.Controls.Monaco
{
	/// <summary>
	/// The output page shown in a browser: lines of text, some of them positions that are clicked to go to
	/// (the page calls back go(id) and SetSelection(text) on the IGoToPosition it was initialized with).
	/// </summary>
	public class MonacoOutputControl : UserControl
	{
		protected ChromiumBrowser.ChromiumBrowser chromeBrowser;

		public MonacoOutputControl()
		{
			chromeBrowser = new ChromiumBrowser.ChromiumBrowser();
			chromeBrowser.Dock = DockStyle.Fill;
			Controls.Add(chromeBrowser);
		}

		/// <summary>Loads the page with the text given; clicks and selections in it go to target.</summary>
		protected void Initialize(IGoToPosition target, string text)
		{
			chromeBrowser.ObjectForScripting = new ScriptingBridge(target);
			chromeBrowser.LoadHtml(Page.Replace("{0}", System.Net.WebUtility.HtmlEncode(text ?? string.Empty)));
		}

		public string GetText()
		{
			return chromeBrowser.InvokeMethod("GetText") as string ?? string.Empty;
		}

		public void SetFontSize(int size)
		{
			m_FontSize = size;
			chromeBrowser.ExecuteMethodAsync("SetFontSize", size);
		}

		public void SetFontFamily(string family)
		{
			chromeBrowser.ExecuteMethodAsync("SetFontFamily", family);
		}

		/// <summary>Colours (hex RGB, no '#') of errors, warnings and the bright warnings.</summary>
		public void SetTheme(string errorFore, string errorBack, string warningFore, string warningBack, string warningForeBright, string warningBackBright)
		{
			chromeBrowser.ExecuteMethodAsync("SetTheme", errorFore, errorBack, warningFore, warningBack, warningForeBright, warningBackBright);
		}

		/// <summary>Ctrl and the wheel make the text larger or smaller.</summary>
		protected void OutputPane_MouseWheel(object sender, MouseEventArgs e)
		{
			if ((ModifierKeys & Keys.Control) == Keys.Control && e.Delta != 0)
				SetFontSize(Math.Max(1, m_FontSize + Math.Sign(e.Delta)));
		}

		private int m_FontSize = 9;

		[ComVisible(true)]
		public class ScriptingBridge
		{
			private readonly IGoToPosition m_Target;

			public ScriptingBridge(IGoToPosition target) { m_Target = target; }

			public void go(int id) { m_Target.go(id); }

			public void SetSelection(string selection) { m_Target.SetSelection(selection); }
		}

		private const string Page = @"<html><head><style>
body { margin: 0; } pre { margin: 2px; font-family: Consolas; font-size: 9pt; white-space: pre; }
a { color: inherit; } .err { } .warn { }
</style><style id='theme'></style><script>
function out() { return document.getElementById('out'); }
function lines() { return out().childNodes; }
function newLine() { var d = document.createElement('div'); out().appendChild(d); return d; }
function lastLine() { var l = lines(); return l.length == 0 ? newLine() : l[l.length - 1]; }
function lineAt(n) { var l = lines(); while (l.length <= n) newLine(); return l[n]; }
function put(d, text) {
  var parts = String(text).split(/\r?\n/);
  d.appendChild(document.createTextNode(parts[0]));
  for (var i = 1; i < parts.length; i++) { d = newLine(); d.appendChild(document.createTextNode(parts[i])); }
  return d;
}
function link(text, id) {
  var a = document.createElement('a'); a.href = '#'; a.appendChild(document.createTextNode(text));
  a.onclick = function () { window.external.go(id); return false; }; return a;
}
function AddText(text, autoScroll) { put(lastLine(), text); if (autoScroll) window.scrollTo(0, document.body.scrollHeight); }
function AddPosition(text, id) { lastLine().appendChild(link(text, id)); }
function AppendPosition(text, id, line) { lineAt(line).appendChild(link(text, id)); }
function AppendTextAtLine(text, line) { put(lineAt(line), text); }
function GetText() { var r = []; var l = lines(); for (var i = 0; i < l.length; i++) r.push(l[i].innerText || l[i].textContent || ''); return r.join('\n'); }
function SelectAll() { document.execCommand('SelectAll'); }
function Search(word) { if (window.find) window.find(word); }
function ToggleWordWrap(wrap) { out().style.whiteSpace = wrap ? 'pre-wrap' : 'pre'; }
function SetFontSize(size) { out().style.fontSize = size + 'pt'; }
function SetFontFamily(family) { out().style.fontFamily = family; }
function SetTheme(ef, eb, wf, wb, wfb, wbb) {
  document.getElementById('theme').innerHTML = '.err { color: #' + ef + '; background: #' + eb + '; } .warn { color: #' + wf + '; background: #' + wb + '; }';
}
document.onmouseup = function () { var s = document.selection ? document.selection.createRange().text : String(window.getSelection()); window.external.SetSelection(s || ''); };
</script></head><body><pre id='out'>{0}</pre></body></html>";
	}
}
