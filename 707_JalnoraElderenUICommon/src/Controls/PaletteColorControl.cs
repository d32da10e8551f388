/*
 * Shows a theme's palette colors in an owner-drawn list box, one row per color with a swatch on
 * the left and its name to the right. InitializePaletteList fills the list, DrawItem paints each
 * row, PaletteId selects a color by id, and SelectedChanged and Confirmed relay selection changes
 * and double-clicks to the host. A checkerboard bitmap shared by every instance sits under each
 * swatch so partly transparent colors show their alpha.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using ColorTypeEditor = Jalnora.Common.Controls.Editors.ColorEditor.ColorTypeEditor;

namespace Jalnora.Elderen.UI.Common.Controls
{
    public class PaletteColorControl : UserControl
    {
        /// <summary>
        /// Static, so it is built once by the first constructed control and reused by all later
        /// ones.
        /// </summary>
        private static Bitmap _alphaBuf = null;

        /// <summary>
        /// Scaled for screen DPI once, when the type is first used.
        /// </summary>
        private static int PALETTE_COLOR_WIDTH = ScreenDPI.ScaleWidth(50);
        private static int PALETTE_ITEM_HEIGHT = ScreenDPI.ScaleWidth(30);
        /// <summary>
        /// Text starts 5 scaled pixels to the right of the swatch.
        /// </summary>
        private static int PALETTE_TEXT_LEFT = ScreenDPI.ScaleWidth(50) + ScreenDPI.ScaleWidth(5);

        private ThemePaletteColorCollection m_ThemePaletteColors;

        private IContainer components = null;
        private ListBox listBoxPalette1;

        public PaletteColorControl()
        {
            InitializeComponent();
            // Must run before any row is drawn, because DrawItem paints _alphaBuf under each
            // swatch.
            CreateAlphaBackground();
        }	

        private void CreateAlphaBackground()
        {
            if (_alphaBuf == null)
            {
                _alphaBuf = ColorTypeEditor.CreateAlphaBackground(PALETTE_COLOR_WIDTH, PALETTE_ITEM_HEIGHT);
            }
        }

        public void InitializePaletteList(ThemePaletteColorCollection themePaletteColors)
        {
            // Items are appended without clearing the list, and a null collection adds nothing.
            m_ThemePaletteColors = themePaletteColors;
            if (m_ThemePaletteColors != null)
            {
                foreach (PaletteColor color in m_ThemePaletteColors)
                {
                    // Colors in Delete mode are left out of the list.
                    if (color.Mode != Jalnora.Common.Mode.Delete)
                        listBoxPalette1.Items.Add(color);
                }
            }
        }

        private void listBoxPalette1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            e.DrawBackground();
            e.DrawFocusRectangle();
            // Index is -1 when there is no item to draw; the background and focus rectangle are
            // still painted.
            if (e.Index == -1)
                return;

            Rectangle rect = new Rectangle(e.Bounds.Left, e.Bounds.Top, PALETTE_COLOR_WIDTH, e.Bounds.Height);
            PaletteColor color = listBoxPalette1.Items[e.Index] as PaletteColor;
            // A color of type None is drawn as a white box crossed by two light gray diagonals.
            if (color.Color.Type == ColorType2Enum.None)
            {
                g.FillRectangle(Brushes.White, rect);
                g.DrawLine(Pens.LightGray, rect.Left, rect.Top, rect.Right, rect.Bottom);
                g.DrawLine(Pens.LightGray, rect.Left, rect.Bottom, rect.Right, rect.Top);
            }
            else
            {
                // The checkerboard goes down first so a partly transparent fill blends over it.
                g.DrawImage(_alphaBuf, rect.X, rect.Y);
                using (SolidBrush brush = new SolidBrush((Color)ColorType2Converter.Converter.ConvertTo(color.Color, typeof(Color))))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            g.DrawRectangle(Pens.Black, rect);

            // The name is centred vertically: a 30-pixel row with 13-pixel text starts 8.5 pixels
            // below the row top.
            SizeF sizeText = g.MeasureString(color.Name, e.Font);
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                g.DrawString(color.Name, e.Font, brush,
                    e.Bounds.Left + PALETTE_TEXT_LEFT,
                    e.Bounds.Top + (e.Bounds.Height - sizeText.Height) / 2);
            }

            // The separator runs only under the text area, starting at the swatch's right edge.
            g.DrawLine(Pens.LightGray, e.Bounds.Left + PALETTE_COLOR_WIDTH, e.Bounds.Bottom - 1, e.Bounds.Right, e.Bounds.Bottom - 1);
        }

        public int PaletteId
        {
            set
            {
                // The search walks the whole collection and stops at the first matching id; with
                // no match the selection is left unchanged and no event is raised.
                if (m_ThemePaletteColors != null)
                {
                    foreach (PaletteColor color in m_ThemePaletteColors)
                    {
                        if (color.Id == value)
                        {
                            listBoxPalette1.SelectedItem = color;
                            // Called directly so listeners are told even when the color was
                            // already selected.
                            listBoxPalette1_SelectedIndexChanged(null, null);
                            break;
                        }
                    }
                }
            }
        }

        public PaletteColor SelectedPaletteColor
        {
            get
            {
                // Null when nothing is selected.
                return listBoxPalette1.SelectedItem as PaletteColor;
            }
        }

        public event EventHandler SelectedChanged;

        private void listBoxPalette1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedChanged != null)
            {
                SelectedChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler Confirmed;
        /// <summary>
        /// Raised for any double-click on the list, whether or not it lands on an item.
        /// </summary>
        private void listBoxPalette1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (Confirmed != null)
            {
                Confirmed(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are 30 scaled pixels high to match the swatch, and DrawMode OwnerDrawFixed routes
        /// all painting through DrawItem.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxPalette1 = new ListBox();
            this.SuspendLayout();
            // 
            // listBoxPalette1
            // 
            this.listBoxPalette1.Dock = DockStyle.Fill;
            this.listBoxPalette1.DrawMode = DrawMode.OwnerDrawFixed;
            this.listBoxPalette1.FormattingEnabled = true;
            this.listBoxPalette1.IntegralHeight = false;
            this.listBoxPalette1.ItemHeight = ScreenDPI.ScaleHeight(30);
            this.listBoxPalette1.Location = new Point(0, 0);
            this.listBoxPalette1.Name = "listBoxPalette1";
            this.listBoxPalette1.Size = new Size(150, 150);
            this.listBoxPalette1.TabIndex = 0;
            this.listBoxPalette1.MouseDoubleClick += new MouseEventHandler(this.listBoxPalette1_MouseDoubleClick);
            this.listBoxPalette1.DrawItem += new DrawItemEventHandler(this.listBoxPalette1_DrawItem);
            this.listBoxPalette1.SelectedIndexChanged += new EventHandler(this.listBoxPalette1_SelectedIndexChanged);
            // 
            // PaletteColorControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listBoxPalette1);
            this.Name = "PaletteColorControl";
            this.ResumeLayout(false);
        }
    }
}
