using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// The drop-down of ColorType2Editor: the colour as text (hex, rgba, palette or colour name
	/// with an optional alpha), read and written through ColorType2Converter. Enter closes the
	/// drop-down.
	/// </summary>
	public class ColorType2EditControl : System.Windows.Forms.UserControl
	{
		private readonly ITypeDescriptorContext m_Context;
		private readonly TextBox m_Text = new TextBox();
		private readonly ColorType2Converter m_Converter = new ColorType2Converter();

		/// <summary>
		/// isColorType tells whether the edited property is a ColorType2 or a plain Color; the
		/// text edit is the same for both.
		/// </summary>
		public ColorType2EditControl(ITypeDescriptorContext context, bool isColorType)
		{
			m_Context = context;
			m_Text.Dock = DockStyle.Fill;
			m_Text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) EditorService?.CloseDropDown(); };
			base.Controls.Add(m_Text);
			base.Height = m_Text.PreferredHeight;
		}

		public IWindowsFormsEditorService EditorService { get; set; }

		public ColorType2 Value
		{
			get { return m_Converter.ConvertFrom(m_Context, null, m_Text.Text) as ColorType2; }
			set { m_Text.Text = (string)m_Converter.ConvertTo(m_Context, null, value, typeof(string)); }
		}
	}
}
