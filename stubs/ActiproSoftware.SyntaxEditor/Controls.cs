// Stand-in for ActiproSoftware.SyntaxEditor.FontDropDownList and TextStylePreview (Actipro SyntaxEditor's option controls): a
// list of the installed font families, and a sample of text drawn in a highlighting style.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ActiproSoftware.ComponentModel;

namespace ActiproSoftware.SyntaxEditor
{
    public class FontDropDownList : ComboBox
    {
        public FontDropDownList()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                    Items.Add(family.Name);
            }
        }
    }

    public class TextStylePreview : Control
    {
        HighlightingStyle m_Style;

        public TextStylePreview()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Text = "AaBbCcXxYyZz";
        }

        public HighlightingStyle HighlightingStyle
        {
            get { return m_Style; }
            set
            {
                m_Style = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color back = m_Style != null && m_Style.BackColor != Color.Empty ? m_Style.BackColor : SystemColors.Window;
            Color fore = m_Style != null && m_Style.ForeColor != Color.Empty ? m_Style.ForeColor : SystemColors.WindowText;
            FontStyle style = FontStyle.Regular;
            if (m_Style != null && m_Style.Bold == DefaultableBoolean.True) style |= FontStyle.Bold;
            if (m_Style != null && m_Style.Italic == DefaultableBoolean.True) style |= FontStyle.Italic;
            using (Brush brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, ClientRectangle);
            using (Font font = new Font(Font, style))
                TextRenderer.DrawText(e.Graphics, Text, font, ClientRectangle, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (Pen pen = new Pen(m_Style != null && m_Style.BorderColor != Color.Empty ? m_Style.BorderColor : SystemColors.ControlDark))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
