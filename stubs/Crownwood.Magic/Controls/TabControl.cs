// Stand-in for Crownwood.Magic.Controls.TabControl of the Crownwood.Magic library: a row of tabs,
// one per page, over the selected page; a click on a tab selects its page.
using System;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Collections;

namespace Crownwood.Magic.Controls
{
    public class TabControl : Control
    {
        public enum VisualAppearance { MultiDocument, MultiForm, MultiBox, Flat }

        const int TabHeight = 22;
        TabPage m_Selected;

        public TabControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabPages = new TabPageCollection();
            TabPages.Inserted += (s, page) =>
            {
                page.Visible = false;
                page.TitleChanged += PageTitleChanged;
                Controls.Add(page);
                LayoutPage(page);
                if (m_Selected == null) SelectedTab = page;
                Invalidate();
            };
            TabPages.Removed += (s, page) =>
            {
                page.TitleChanged -= PageTitleChanged;
                Controls.Remove(page);
                if (m_Selected == page) SelectedTab = TabPages.Count > 0 ? TabPages[0] : null;
                Invalidate();
            };
        }

        public TabPageCollection TabPages { get; private set; }
        public VisualAppearance Appearance { get; set; } = VisualAppearance.MultiDocument;
        /// <summary>Whether dragging over a tab selects its page.</summary>
        public bool DragOverSelect { get; set; }
        public bool BoldSelectedPage { get; set; }
        /// <summary>Tabs above the pages (true) or below them.</summary>
        public bool PositionTop { get; set; } = true;

        public event EventHandler SelectionChanged;

        public TabPage SelectedTab
        {
            get { return m_Selected; }
            set
            {
                if (value == m_Selected || (value != null && !TabPages.Contains(value))) return;
                if (m_Selected != null) m_Selected.Visible = false;
                m_Selected = value;
                if (value != null)
                {
                    LayoutPage(value);
                    value.Visible = true;
                }
                Invalidate();
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void PageTitleChanged(object sender, EventArgs e) { Invalidate(); }

        Rectangle PageBounds
        {
            get { return PositionTop ? new Rectangle(0, TabHeight, Width, Math.Max(0, Height - TabHeight)) : new Rectangle(0, 0, Width, Math.Max(0, Height - TabHeight)); }
        }

        void LayoutPage(TabPage page) { page.Bounds = PageBounds; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            foreach (TabPage page in TabPages) LayoutPage(page);
        }

        Font TabFont(TabPage page)
        {
            return BoldSelectedPage && page == m_Selected ? new Font(Font, FontStyle.Bold) : Font;
        }

        Rectangle[] TabBounds(Graphics g)
        {
            Rectangle[] bounds = new Rectangle[TabPages.Count];
            int x = 0, y = PositionTop ? 0 : Height - TabHeight;
            for (int i = 0; i < bounds.Length; i++)
            {
                TabPage page = TabPages[i];
                int width = TextRenderer.MeasureText(g, page.Title, TabFont(page)).Width + 12;
                bounds[i] = new Rectangle(x, y, width, TabHeight);
                x += width;
            }
            return bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle[] bounds = TabBounds(e.Graphics);
            for (int i = 0; i < bounds.Length; i++)
            {
                TabPage page = TabPages[i];
                bool selected = page == m_Selected;
                using (Brush b = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                    e.Graphics.FillRectangle(b, bounds[i]);
                if (Appearance != VisualAppearance.Flat || selected)
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds[i].X, bounds[i].Y, bounds[i].Width - 1, bounds[i].Height - 1);
                TextRenderer.DrawText(e.Graphics, page.Title, TabFont(page), bounds[i], SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SelectTabAt(e.Location);
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (DragOverSelect) SelectTabAt(PointToClient(new Point(drgevent.X, drgevent.Y)));
        }

        void SelectTabAt(Point point)
        {
            using (Graphics g = CreateGraphics())
            {
                Rectangle[] bounds = TabBounds(g);
                for (int i = 0; i < bounds.Length; i++)
                    if (bounds[i].Contains(point)) { SelectedTab = TabPages[i]; return; }
            }
        }
    }
}
