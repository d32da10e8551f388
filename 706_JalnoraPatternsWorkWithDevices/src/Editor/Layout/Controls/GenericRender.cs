/*
 * Shows a control in the layout editor as an auto-sized label with fixed text. The label is
 * created on the first Control read and reused after that. SetProperties does nothing, so the text
 * never changes.
 */
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;


namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	class GenericRender : IUserControlSDEditorRender
	{
		private string m_text;
		private Control m_control;

		internal GenericRender(string text) { m_text = text;}
		public Control Control
		{
			get
			{
				if (m_control == null)
				{
					Label label = new Label();
					label.AutoSize = true;
					label.Text = m_text;
					m_control = label;
				}

				return m_control;
			}
		}
		public void SetProperties(PropertiesObject properties)
		{
		}
	}

}
