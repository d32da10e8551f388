// Stand-in for DevExpress.XtraEditors' container controls (DevExpress.XtraEditors.dll): a
// scrollable panel, a two-panel splitter and a colour picker, on Windows Forms' own controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraScrollEventArgs : ScrollEventArgs
    {
        public XtraScrollEventArgs(ScrollEventType type, int oldValue, int newValue, ScrollOrientation orientation)
            : base(type, oldValue, newValue, orientation) { }
    }

    public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);

    /// <summary>A panel that scrolls its content.</summary>
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        /// <summary>Whether the panel scrolls a control into view when it gets the focus.</summary>
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;

        public new event XtraScrollEventHandler Scroll;

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Scroll?.Invoke(this, new XtraScrollEventArgs(se.Type, se.OldValue, se.NewValue, se.ScrollOrientation));
        }

        protected override Point ScrollToControl(Control activeControl)
        {
            return AlwaysScrollActiveControlIntoView ? base.ScrollToControl(activeControl) : AutoScrollPosition;
        }
    }

    /// <summary>Two panels side by side with a splitter between them.</summary>
    public class SplitContainerControl : SplitContainer
    {
        /// <summary>The splitter's distance from the left; a value outside the room there is brought inside it.</summary>
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set
            {
                int max = Width - Panel2MinSize - SplitterWidth;
                if (max >= Panel1MinSize)
                    SplitterDistance = Math.Min(Math.Max(value, Panel1MinSize), max);
            }
        }

        public SplitContainerControl()
        {
            base.SplitterMoved += (s, e) => SplitterMoved?.Invoke(this, EventArgs.Empty);
        }

        public new event EventHandler SplitterMoved;
    }

    /// <summary>Shows a colour; a click picks another in the colour dialog (ColorChanged).</summary>
    public class ColorEdit : Control
    {
        Color m_Color = Color.Black;

        public ColorEdit()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public event EventHandler ColorChanged;
        public event EventHandler EditValueChanged;

        public Color Color
        {
            get { return m_Color; }
            set
            {
                if (value == m_Color) return;
                m_Color = value;
                Invalidate();
                ColorChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog { Color = m_Color })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    Color = dialog.Color;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(2, 2, Width - 5, Height - 5);
            using (Brush b = new SolidBrush(m_Color))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        }
    }
}
