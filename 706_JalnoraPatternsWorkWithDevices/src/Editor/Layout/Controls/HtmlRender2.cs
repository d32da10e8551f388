/*
 * Shows a control as an embedded WebBrowser filling its container, pointed at the URL passed in.
 * The browser is created on the first Control read and returned on every later read. SetProperties
 * does nothing, so the URL is never reloaded.
 */
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	class HtmlRender2 : IUserControlSDEditorRender
	{
		private string m_url;
		UserControlBox m_Parent;
		private string m_ControlName;
		System.Windows.Forms.WebBrowser m_control;

		internal HtmlRender2(UserControlBox uc, string url, string controlName)
		{
			m_url = url;
			m_Parent = uc;
			m_ControlName = controlName;
		}
		public Control Control
		{
			get
			{
				if (m_control != null)
					return m_control;

				m_control = new WebBrowser();
				m_control.ScrollBarsEnabled = false;
				m_control.ScriptErrorsSuppressed = false;
				m_control.Dock = DockStyle.Fill;

				// Navigation starts only here, on the first Control read, not at construction.
				m_control.Navigate(m_url);

				return m_control;
			}
		}
		public void SetProperties(PropertiesObject properties)
		{
		}

	}
}
