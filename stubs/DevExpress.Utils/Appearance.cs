// Stand-in for DevExpress.Utils.AppearanceObject (DevExpress.Utils.dll): the colours and font one
// element of a control is drawn with.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        Color m_BackColor = Color.Empty, m_ForeColor = Color.Empty;
        Font m_Font;

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Color BackColor { get { return m_BackColor; } set { m_BackColor = value; Options.UseBackColor = true; } }
        public Color ForeColor { get { return m_ForeColor; } set { m_ForeColor = value; Options.UseForeColor = true; } }
        public Font Font { get { return m_Font ?? Control_DefaultFont; } set { m_Font = value; Options.UseFont = value != null; } }

        static Font Control_DefaultFont { get { return System.Windows.Forms.Control.DefaultFont; } }

        /// <summary>Draws the text in the bounds with this appearance's font and fore colour.</summary>
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            System.Windows.Forms.TextRenderer.DrawText(cache.Graphics, text, Font, bounds, ForeColor.IsEmpty ? System.Drawing.SystemColors.ControlText : ForeColor,
                System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.EndEllipsis | System.Windows.Forms.TextFormatFlags.NoPrefix);
        }

        /// <summary>Copies the settings this appearance uses onto another.</summary>
        public void AssignTo(AppearanceObject target)
        {
            if (Options.UseBackColor) target.BackColor = BackColor;
            if (Options.UseForeColor) target.ForeColor = ForeColor;
            if (Options.UseFont) target.Font = Font;
        }
    }
}
