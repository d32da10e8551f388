/*
 * A theme palette picker that shows each palette color in an owner-drawn ListBox as a swatch
 * followed by its name. InitializePaletteList stores the collection and lists the colors not
 * marked for deletion. PaletteId selects a color by id and SelectedPaletteColor reads the
 * selection back. SelectedChanged and Confirmed relay selection changes and double-clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Controls
{
    public class PaletteColorControl : UserControl
    {
        private ThemePaletteColorCollection m_ThemePaletteColors;

        /// <summary>
        /// The swatch width and the text offset (the swatch plus a 5-pixel gap) are scaled for
        /// screen DPI and computed once for the type.
        /// </summary>
        private static int PALETTE_COLOR_WIDTH = ScreenDPI.ScaleWidth(50);
        private static int PALETTE_TEXT_LEFT = ScreenDPI.ScaleWidth(50) + ScreenDPI.ScaleWidth(5);

        #region COMPONENT DESIGN

        private IContainer components;
        private ListBox listBoxPalette1;

        public PaletteColorControl()
        {
            InitializeComponent();
        }

        public void InitializePaletteList(ThemePaletteColorCollection themePaletteColors)
        {
            m_ThemePaletteColors = themePaletteColors;
            // A null collection leaves the list empty, and later PaletteId assignments do nothing.
            if (m_ThemePaletteColors != null)
            {
                foreach (PaletteColor color in m_ThemePaletteColors)
                {
                    if (color.Mode != Mode.Delete)
                        this.listBoxPalette1.Items.Add(color);
                }
            }
        }

        private void listBoxPalette1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            // Background and focus are painted before the index check, so an empty list still
            // repaints correctly.
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index == -1)
                return;

            Rectangle rect = new Rectangle(e.Bounds.Left, e.Bounds.Top, PALETTE_COLOR_WIDTH, e.Bounds.Height);
            PaletteColor c = this.listBoxPalette1.Items[e.Index] as PaletteColor;
            // The palette's color value is converted to a GDI Color to fill the swatch.
            Color color = (Color)ColorType2Converter.Converter.ConvertTo(c.Color, typeof(Color));
            using (SolidBrush b = new SolidBrush(color))
            {
                g.FillRectangle(b, rect);
            }

            // A color of Unknown type gets a light gray cross over its swatch so it stands out
            // from real colors.
            if (c.Color.Type == ColorType2Enum.Unknown)
            {
                g.DrawLine(Pens.LightGray, rect.Left, rect.Top, rect.Right, rect.Bottom);
                g.DrawLine(Pens.LightGray, rect.Left, rect.Bottom, rect.Right, rect.Top);
            }
            g.DrawRectangle(Pens.Black, rect);

            SizeF size = g.MeasureString(c.Name, e.Font);
            using (SolidBrush b = new SolidBrush(e.ForeColor))
            {
                // The name is centered vertically: a 30-pixel row with 13-pixel text puts it 8.5
                // pixels below the top.
                g.DrawString(c.Name, e.Font, b, e.Bounds.Left + PALETTE_TEXT_LEFT, e.Bounds.Top + (e.Bounds.Height - size.Height) / 2.0f);
            }

            // The separator under each row starts after the swatch, so it underlines only the name
            // area.
            g.DrawLine(Pens.LightGray, e.Bounds.Left + PALETTE_COLOR_WIDTH, e.Bounds.Bottom - 1, e.Bounds.Right, e.Bounds.Bottom - 1);
        }

        public int PaletteId
        {
            set
            {
                if (m_ThemePaletteColors != null)
                {
                    foreach (PaletteColor c in m_ThemePaletteColors)
                    {
                        if (c.Id == value)
                        {
                            this.listBoxPalette1.SelectedItem = c;
                            // SelectedChanged is raised directly, so a matching id notifies
                            // subscribers even when that color was already selected. An id that
                            // matches nothing leaves the selection unchanged.
                            listBoxPalette1_SelectedIndexChanged(null, null);
                            return;
                        }
                    }
                }
            }
        }

        public PaletteColor SelectedPaletteColor
        {
            get
            {
                return this.listBoxPalette1.SelectedItem as PaletteColor;
            }
        }

        public event EventHandler SelectedChanged;
        private void listBoxPalette1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedChanged != null)
                SelectedChanged(this, EventArgs.Empty);
        }

        public event EventHandler Confirmed;
        private void listBoxPalette1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Raised on any double-click, including one that lands on no item.
            if (Confirmed != null)
                Confirmed.Invoke(this, EventArgs.Empty);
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
        /// OwnerDrawFixed gives every row the same DPI-scaled 30-pixel height that DrawItem lays
        /// out. IntegralHeight off lets a partly visible last row show.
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
            this.listBoxPalette1.MouseDoubleClick += new MouseEventHandler(listBoxPalette1_MouseDoubleClick);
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
        #endregion
    }
}
