/*
 * An owner-drawn ListBox whose items are ImageListBoxItem objects. Each item is drawn with an
 * optional ImageList image at the left and its text vertically centred after it. ImageListBoxItem
 * carries the text and an image index, where -1 means no image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Aldanix.Common.Controls
{
    public class ImageListBox : ListBox
    {
        public ImageListBox()
            :
        base()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        public ImageList ImageList { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            Rectangle bounds = e.Bounds;
            Size imageSize = (this.ImageList != null) ? this.ImageList.ImageSize : new Size(1,1);

            // Items are expected to be ImageListBoxItem instances.
            ImageListBoxItem item = (ImageListBoxItem)this.Items[e.Index];
            //fixed vertical alignment
            Size textSize = e.Graphics.MeasureString(item.ToString(), e.Font).ToSize();
            // Centres the text with integer division: bounds Top 20, Height 16 and text height 13
            // give y = 20 + 8 - 6 = 22.
            int y = bounds.Top + bounds.Height / 2 - textSize.Height / 2;

            try
            {
                if ((this.ImageList != null) && (item.ImageIndex != -1))
                {
                    this.ImageList.Draw(e.Graphics, bounds.Left, bounds.Top, item.ImageIndex);

                    // Text starts after the image width so the two do not overlap.
                    e.Graphics.DrawString(item.Text, e.Font,
                        new SolidBrush(e.ForeColor),
                        bounds.Left + imageSize.Width,
                        y);
                }
                else
                {
                    e.Graphics.DrawString(item.Text, e.Font,
                        new SolidBrush(e.ForeColor),
                        bounds.Left, y);
                }
            }
            catch
            {
                // If drawing fails, the item's text is drawn at the left edge with no image.
                if ((e.Index != -1) && (this.Items.Count != 0))
                {
                    e.Graphics.DrawString(this.Items[e.Index].ToString(), e.Font,
                        new SolidBrush(e.ForeColor),
                        bounds.Left, y);
                }
                else
                {
                    e.Graphics.DrawString(this.Text, e.Font,
                        new SolidBrush(e.ForeColor),
                        bounds.Left, y);
                }
            }

            base.OnDrawItem(e);
        }
    }

    public class ImageListBoxItem
    {
        public ImageListBoxItem(string text)
            : this(text, -1)
        {
        }

        public ImageListBoxItem(string text, int imageIndex)
            : base()
        {
            this.Text = text;
            this.ImageIndex = imageIndex;
        }

        /// <summary>
        /// Returns Text, which OnDrawItem measures to centre the row.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }

        public string Text { get; set; }
        public int ImageIndex { get; set; }
    }
}
