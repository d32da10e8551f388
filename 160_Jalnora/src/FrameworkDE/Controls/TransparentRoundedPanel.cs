/*
 * Paints its background itself as a semi-transparent rounded rectangle. The fill colour and alpha
 * are kept in this class's own fields, while the base BackColor stays Transparent so the parent
 * shows through. Changing the colour, radius or opacity invalidates the control. Each paint builds
 * an anti-aliased path inset by one pixel and fills it with a solid brush.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace Jalnora.FrameworkDE.Controls
{
    public class TransparentRoundedPanel : Panel
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// UserPaint with SupportsTransparentBackColor and Opaque off lets the parent paint
        /// underneath. Double buffering and AllPaintingInWmPaint keep the alpha fill from
        /// flickering on resize.
        /// </summary>
        public TransparentRoundedPanel()
        {
            InitializeComponent();
            base.BackColor = Color.Transparent;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, false);
            UpdateStyles();
        }

        /// <summary>
        /// Hides the base BackColor. The value stored here is only used for the fill, and the base
        /// colour stays Transparent.
        /// </summary>
        private Color m_backColor = Color.Black;
        [DefaultValue(typeof(Color), "Black")]
        public new Color BackColor
        {
            get { return m_backColor; }
            set
            {
                m_backColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Corner radius in pixels. GetPath doubles it into an arc diameter and clamps it to the
        /// size.
        /// </summary>
        private int m_radius = 20;
        [DefaultValue(20)]
        [Category("Layout")]
        [Bindable(true)]
        [Description("Radius of rounded borders")]
        public int Radius
        {
            get { return m_radius; }
            set
            {
                m_radius = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Used as the alpha in Color.FromArgb during painting, which throws for values outside 0
        /// through 255.
        /// </summary>
        private int m_opacity = 125;
        [DefaultValue(125)]
        [Description("The alpha value used to blend the control's background. Valid values are 0 through 255.")]
        [Bindable(true)]
        [Category("Appearance")]
        public int Opacity
        {
            get { return m_opacity; }
            set
            {
                m_opacity = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The previous smoothing mode is restored after drawing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            SmoothingMode old = e.Graphics.SmoothingMode;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            DrawBackground(e.Graphics);
            e.Graphics.SmoothingMode = old;
        }

        private void DrawBackground(Graphics g)
        {
            // Shrinks the client area by one pixel on every side. For example, 100x50 becomes
            // (1,1) with size 98x48.
            Rectangle rc = ClientRectangle;
            rc.X++;
            rc.Y++;
            rc.Width -= 2;
            rc.Height -= 2;

            using (GraphicsPath path = GetPath(rc, m_radius))
            using (Brush brush = new SolidBrush(Color.FromArgb(m_opacity, m_backColor)))
                g.FillPath(brush, path);
        }

        /// <summary>
        /// Diameter r = 2 × radius, clamped to height and then width. For example, radius 20 in
        /// 98x48 gives 40x40 corner arcs, while radius 30 gives 60, which is clamped to 48. A
        /// radius of zero or less gives a plain rectangle. The caller owns and disposes the
        /// returned path.
        /// </summary>
        protected GraphicsPath GetPath(Rectangle rc, int r)
        {
            int x = rc.X, y = rc.Y, w = rc.Width, h = rc.Height;
            r <<= 1;
            GraphicsPath p = new GraphicsPath();
            if (r > 0)
            {
                if (r > h) r = h;
                if (r > w) r = w;
                p.AddArc(x, y, r, r, 180, 90);
                p.AddArc(x + w - r, y, r, r, 270, 90);
                p.AddArc(x + w - r, y + h - r, r, r, 0, 90);
                p.AddArc(x, y + h - r, r, r, 90, 90);
                p.CloseFigure();
            }
            else
            {
                p.AddRectangle(rc);
            }
            return p;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only a container created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
