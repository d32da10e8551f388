/*
 * Shows a control as a picture box that loads the given image, centers it, and draws the control
 * name in black at the top-left corner. The box is created on the first Control read and reused
 * after that. SetProperties rereads the name from the parent element's attributes.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;


namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	class ImageRender : IUserControlSDEditorRender
	{
		private string m_image;
		private string m_ControlName;
		private UserControlBox m_Parent;
		private Control m_control;

		internal ImageRender(UserControlBox uc, string img, string controlName)
		{
			m_image = img;
			m_Parent = uc;
			m_ControlName = controlName;
		}
		public Control Control
		{
			get
			{
				if (m_control == null)
				{
					PictureBox pic = new PictureBox();
					// The handler reads m_ControlName on every paint, so a name changed in
					// SetProperties appears after Refresh without rebuilding the box.
					pic.Paint += (sender, e) =>
					{
						e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
						e.Graphics.DrawString(m_ControlName, Control.DefaultFont
							, Brushes.Black, new PointF(0, 0));
					};
					pic.SizeMode = PictureBoxSizeMode.CenterImage;
					pic.ImageLocation = m_image;
					pic.Dock = DockStyle.Fill;

					m_control = pic;
				}

				return m_control;
			}
		}
		public void SetProperties(PropertiesObject properties)
		{
			m_ControlName = m_Parent?.Element.Attributes.GetPropertyValue<string>("controlName");
			// Before the control exists, there is nothing to repaint; the new name is used when
			// the control is first drawn.
			m_control?.Refresh();
		}
	}
}
