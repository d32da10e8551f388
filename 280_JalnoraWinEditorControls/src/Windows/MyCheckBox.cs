using System.Windows.Forms;
using System.Drawing;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.WinEditor.Controls.Windows
{
    public class MyCheckBox : Control
    {
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Center the checkbox vertically
            Point checkboxPosition = pe.ClipRectangle.Location;
            // The box is centred only when the area is taller than it. A height of 20 with a
            // 13-pixel box moves it down 3 pixels, because integer division drops the half. The
            // box is always drawn unchecked.
            if (pe.ClipRectangle.Height > SystemInformation.MenuCheckSize.Height)
                checkboxPosition.Y += (pe.ClipRectangle.Height - SystemInformation.MenuCheckSize.Height) / 2;
            // Get the Graphics to draw the checkbox
            Graphics graphics = pe.Graphics;
            // Draw the checkbox with regular look
            CheckBoxRenderer.DrawCheckBox(graphics, checkboxPosition, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);

            // Draw checkbox text
            Point textRendererPosition = pe.ClipRectangle.Location;
            // Text starts right after the box width, with no gap between them.
            textRendererPosition.X += SystemInformation.MenuCheckSize.Width; // Move by the width of the checkbox
            int fontHeignt = TextMetrics.GetFontHeight(this.Font);
            if (pe.ClipRectangle.Height > fontHeignt)
                textRendererPosition.Y += (pe.ClipRectangle.Height - fontHeignt) / 2;
            using (Brush textBrush = new SolidBrush(this.ForeColor))
            {
                // Draw the text
                graphics.DrawString(Text, Font, textBrush, textRendererPosition);
            }
        }
    }
}
