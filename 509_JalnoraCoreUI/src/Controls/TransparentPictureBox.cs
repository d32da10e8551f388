/*
 * Paints the background of the picture box with images of any visible sibling controls that lie
 * behind it and overlap it. The image can then appear to blend with them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Jalnora.Core.UI.Controls
{
    /// <summary>
    /// PictureBox supporting images with transparency. Quoted from: http://stackoverflow.com/a/7869020
    /// </summary>
    public class TransparentPictureBox : PictureBox
    {
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            if (this.Parent != null)
            {
                // Higher child indexes lie further back in the z-order, so the loop walks from the
                // back-most sibling toward this control and stops just before it.
                for (int index = this.Parent.Controls.GetChildIndex(this), i = (this.Parent.Controls.Count - 1); i > index; i--)
                {
                    Control c = this.Parent.Controls[i];
                    if (c.Bounds.IntersectsWith(this.Bounds) && c.Visible)
                    {
                        using (Bitmap bmp = new Bitmap(c.Width, c.Height, g))
                        {
                            c.DrawToBitmap(bmp, c.ClientRectangle);
                            // Shifts the drawing origin by the sibling's offset from this control
                            // so the bitmap lands where the sibling sits. The next translation
                            // undoes the shift for the following sibling.
                            g.TranslateTransform(c.Left - Left, c.Top - Top);
                            g.DrawImageUnscaled(bmp, Point.Empty);
                            g.TranslateTransform(Left - c.Left, Top - c.Top);
                        }
                    }
                }
            }
        }
    }
}
