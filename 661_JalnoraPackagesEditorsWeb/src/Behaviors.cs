/*
 * Implements the MSHTML element-behavior and painter interfaces that draw editor adornments over
 * page elements. BaseBehavior is its own behavior factory and tracks a lifecycle state. Its Init
 * stores the element and the paint site. BaseDrawBehavior turns the painter's Draw callback into a
 * Graphics and a rectangle for each subclass's own Draw. The subclasses draw an insertion arrow, a
 * border, table and cell outlines, or a border with a name legend; one sets a minimum layout width
 * instead of painting. Painting and invalidation use what Init stored, so Init must run before
 * them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Editors.Common.Web;
using Comzept.Genesis.NetRix.ComInterop.Interop;

namespace Jalnora.Packages.Editors.Web
{
    internal abstract class BaseBehavior : IBaseBehavior, IElementBehaviorFactory, IElementBehavior
    {
        protected enum BehaviourState
        {
            Created,
            Adding,
            Initialized,
            Removing,
            Detached
        }

        /// <summary>
        /// Set to Adding, Initialized, Removing and Detached by the matching lifecycle methods
        /// below.
        /// </summary>
        protected BehaviourState m_State;
        IHTMLElement m_HtmlElement;
        protected HtmlPainter m_painter;
        protected HtmlZOrder m_zOrder;
        /// <summary>
        /// When set, Draw asks this delegate for the element's rectangle instead of using the full
        /// painter bounds.
        /// </summary>
        protected GetChildRectDelegate m_ChildRectDelegate;
        protected IHTMLPaintSite m_PaintSite = null;

        public BaseBehavior()
        {
            m_State = BehaviourState.Created;
            m_painter = HtmlPainter.TRANSPARENT;
            m_zOrder = HtmlZOrder.BELOW_CONTENT;
        }

        #region IBehaviorBuilder Members

        protected IHTMLElement HtmlElement
        {
            get { return m_HtmlElement; }
        }

        public virtual void OnBehaviorAdding(GetChildRectDelegate childRectDelegate)
        {
            m_State = BehaviourState.Adding;
            m_ChildRectDelegate = childRectDelegate;
        }

        public virtual void OnBehaviorRemoving()
        {
            m_State = BehaviourState.Removing;
        }

        #endregion

        #region IElementBehaviorFactory Members

        /// <summary>
        /// The name, URL and site are ignored; the same object always serves as the behavior.
        /// </summary>
        public IElementBehavior FindBehavior(string bstrBehavior,
                                             string bstrBehaviorUrl,
                                             IElementBehaviorSite pSite)
        {
            return this;
        }

        #endregion

        #region IElementBehavior Members

        public void Notify(int lEvent, System.IntPtr pVar)
        {
        }

        /// <summary>
        /// The cast requires the behavior site to also be a paint site; Invalidate and
        /// InvalidateInfo depend on the stored value.
        /// </summary>
        public void Init(IElementBehaviorSite pBehaviorSite)
        {
            m_State = BehaviourState.Initialized;
            m_HtmlElement = pBehaviorSite.GetElement();
            m_PaintSite = (IHTMLPaintSite)pBehaviorSite;
        }

        public virtual void Detach()
        {
            m_State = BehaviourState.Detached;
        }

        #endregion
    }

    internal abstract class BaseDrawBehavior : BaseBehavior, IHTMLPainter
    {
        #region IHTMLPainter Members

        public abstract void Draw(Graphics g, Rectangle rect);

        public void Invalidate()
        {
            // A null rectangle pointer asks the site to repaint this painter's whole area.
            m_PaintSite.InvalidateRect(IntPtr.Zero);
        }

        public void InvalidateInfo()
        {
            // The site then calls GetPainterInfo again and picks up a changed ExtendedBounds.
            m_PaintSite.InvalidatePainterInfo();
        }

        /// <summary>
        /// Converts the host's bounds into the element's own box. Example: bounds
        /// (100,50)-(300,150) with extended bounds X=10,Y=20,W=30,H=5 gives (100,50,200,100), then
        /// offset to (110,70), width 200-40=160 and height 100-25=75.
        /// </summary>
        public void Draw(int leftBounds, int topBounds,
                         int rightBounds, int bottomBounds,
                         int leftUpdate, int topUpdate,
                         int rightUpdate, int bottomUpdate, 
                         int lDrawFlags, IntPtr hdc, IntPtr pvDrawObject)
        {

            Rectangle rect;
            if (m_ChildRectDelegate != null)
            {
                rect = m_ChildRectDelegate(HtmlElement);
                // An empty child rectangle means there is nothing to draw.
                if (rect.IsEmpty) return;
                 // The delegate's rectangle is relative to the painter's origin.
                 rect.Offset(leftBounds, topBounds);
            }
            else
                rect = new Rectangle(leftBounds, topBounds,
                                     rightBounds - leftBounds,
                                     bottomBounds - topBounds);
            Rectangle extented = ExtendedBounds;
            if (!extented.IsEmpty)
            {
                rect.Offset(extented.Location);
                // A delegate rectangle already has its own size, so only its position is shifted.
                if (m_ChildRectDelegate == null)
                {
                    rect.Width -= extented.Right;
                    rect.Height -= extented.Bottom;
                }
            }
            // A degenerate rectangle skips creating a Graphics at all.
            if (rect.Width == 0 || rect.Height == 0)
                return;

            Graphics g = Graphics.FromHdc(hdc);
            g.PageUnit = GraphicsUnit.Pixel;
            Draw(g, rect);
            g.Dispose();
        }


        public void OnResize(int cx, int cy)
        {
        }

        #endregion

        #region IHTMLPainter Members

        /// <summary>
        /// Flags and z-order come from the fields each subclass sets in its constructor. The RECT
        /// carries the extra space needed on each side, as computed by ExtendedBounds.
        /// </summary>
        public void GetPainterInfo(HTML_PAINTER_INFO pInfo)
        {
            pInfo.lFlags = (int)m_painter;
            pInfo.lZOrder = (int)m_zOrder;
            pInfo.iidDrawObject = Guid.Empty;
            Rectangle bounds = ExtendedBounds;
            pInfo.rcBounds = new RECT(bounds.Left, bounds.Top, 
                                         bounds.Width, bounds.Height);
        }

        /// <summary>
        /// Empty means the painter asks for no area beyond the element.
        /// </summary>
        protected virtual Rectangle ExtendedBounds
        {
            get { return Rectangle.Empty; }
        }

        /// <summary>
        /// Always false, so these painters never claim mouse hits.
        /// </summary>
        public bool HitTestPoint(int ptx, int pty, int[] pbHit, int[] plPartID)
        {
            return false;
        }

        #endregion
    }

    internal class ArrowBehavior : BaseDrawBehavior
    {
        readonly Brush m_Brush;
        readonly IArrowPosition m_Position;
        Point m_LastLocation;

        public ArrowBehavior(Brush brush, object data)
        {
            m_Brush = brush;
            // data must be an IArrowPosition; the direct cast and the subscription fail on
            // anything else.
            m_Position = (IArrowPosition)data;
            m_Position.Changed += new EventHandler(m_Position_Changed);

            m_zOrder = HtmlZOrder.ABOVE_CONTENT;
        }

        /// <summary>
        /// Clears the cached polygon so the next Draw rebuilds it at the new position.
        /// </summary>
        void m_Position_Changed(object sender, EventArgs e)
        {
            arrow = null;
            Invalidate();
        }

        public override void Detach()
        {
            base.Detach();
            // A new delegate for the same method and target removes the earlier subscription.
            // Without this, the position source keeps this behavior alive and keeps invalidating
            // it.
            m_Position.Changed -= new EventHandler(m_Position_Changed);
        }

        /// <summary>
        /// The seven vertices are relative to the arrow's x position and the top margin. The tip is
        /// at (0,1), the head is 18 wide at y 10, and the shaft is 6 wide down to y 20.
        /// </summary>
        static readonly int[] arrowX = { 0, 9, 3, 3, -3, -3, -9 };
        static readonly int[] arrowY = { 1, 10, 10, 20, 20, 10, 10 };

        Point[] arrow;
        /// <summary>
        /// The polygon is rebuilt only after a position change or when the drawing origin moves.
        /// Example: rect.Left=100 and Right=300, element client X=40, m_Position.X=30 gives
        /// 30-40+100=90. That is clamped to 115, 15px from the left edge.
        /// </summary>
        public override void Draw(Graphics g, Rectangle rect)
        {
            if (arrow == null || !m_LastLocation.Equals(rect.Location))
            {
                m_LastLocation = rect.Location;
                Point pt = HtmlEditorHelpers.GetClientLocation(HtmlElement);
                int position = m_Position.X - pt.X + rect.Left;
                position = Math.Min(Math.Max(position, rect.Left + 15),
                                    rect.Right - 15);
                int top = rect.Top + 5;
                arrow = new Point[arrowX.Length];
                for (int i = 0; i < arrowX.Length; i++)
                    arrow[i] = new Point(position + arrowX[i],
                                              top + arrowY[i]);
            }
            // Nothing is filled when the rectangle starts above the drawing origin.
            if (rect.Y >= 0)
            {
                g.FillPolygon(m_Brush, arrow);
            }
        }
    }

    internal class MinCellWidthBehavior : BaseBehavior, IElementBehaviorLayout
    {
        #region IElementBehaviorLayout Members

        public int GetLayoutInfo()
        {
            return 4;
        }

        public void GetPosition(BEHAVIOR_LAYOUT_INFO lFlags, POINT pptTopLeft)
        {
        }

        public void GetSize(BEHAVIOR_LAYOUT_INFO dwFlags, tagSIZE sizeContent, POINT pptTranslateB, POINT pptTopLeft, tagSIZE psizeProposed)
        {
        }

        /// <summary>
        /// Enforces a minimum width of 20 and keeps the height. Example: cx 8 gives right 20, and
        /// cx 50 gives 50.
        /// </summary>
        public void MapSize(tagSIZE pSizeIn, RECT prcOut)
        {
            prcOut.right = Math.Max(20, (int)pSizeIn.cx);
            prcOut.bottom = (int)pSizeIn.cy;
        }
        #endregion

        public override void Detach()
        {
            base.Detach();

        }
    }

    internal class BorderBehavior : BaseDrawBehavior
    {
        readonly Pen m_Pen;

        public BorderBehavior(Pen pen)
        {
            m_Pen = pen;
            // Inset keeps the stroke inside the rectangle. This changes the pen passed in, which
            // is a shared factory pen.
            pen.Alignment = PenAlignment.Inset;
            m_zOrder = HtmlZOrder.ABOVE_CONTENT;
        }

        public override void Draw(Graphics g, Rectangle rect)
        {
            g.DrawRectangle(m_Pen, rect);
        }
    }

    internal class ShowBorderBehavior : BorderBehavior
    {
        TableManager m_TableManager;
        public ShowBorderBehavior(Pen pen, object data)
            : base(pen)
        {
            // A missing TableManager means this behavior never draws.
            m_TableManager = data as TableManager;
        }

        public override void Draw(Graphics g, Rectangle rect)
        {
            if (m_TableManager != null && m_TableManager.BordersVisible)
            {
                // DrawRectangle spans Width+1 by Height+1 pixels, so shrinking by one keeps the
                // outline inside rect.
                rect.Height--;
                rect.Width--;
                base.Draw(g, rect);
            }
        }
    }

    internal class TableBorderBehavior : BaseDrawBehavior
    {
        readonly Pen m_Pen;
        TableManager m_TableManager;

        public TableBorderBehavior(Pen pen, object data)
        {
            m_Pen = pen;
            pen.Alignment = PenAlignment.Inset;
            m_zOrder = HtmlZOrder.ABOVE_CONTENT;
            m_TableManager = data as TableManager;
        }

        /// <summary>
        /// Draws the table outline and then every cell's outline. Cell offsets are placed relative
        /// to the drawing rectangle's origin. The element must be a table, or the cast fails.
        /// </summary>
        public override void Draw(Graphics g, Rectangle rect)
        {
            if (m_TableManager != null && m_TableManager.BordersVisible)
            {
                g.DrawRectangle(m_Pen, rect);
                IHTMLTable table = (IHTMLTable)HtmlElement;
                for (int r = 0; r < table.rows.GetLength(); r++)
                {
                    IHTMLTableRow row = (IHTMLTableRow)table.rows.Item(r, 0);
                    for (int c = 0; c < row.cells.GetLength(); c++)
                    {
                        IHTMLElement cell = (IHTMLElement)row.cells.Item(c, 0);
                        Rectangle cellRect = new Rectangle(cell.GetOffsetLeft(),
                                                           cell.GetOffsetTop(),
                                                           cell.GetOffsetWidth(),
                                                           cell.GetOffsetHeight());
                        cellRect.Offset(rect.X, rect.Y);
                        g.DrawRectangle(m_Pen, cellRect);
                    }
                }
            }
        }
    }

    internal class BorderLegendBehavior : BorderBehavior
    {
        readonly IElementWrapper m_Element;
        readonly Font m_Font = new Font("Arial", 9);
        Rectangle m_RectLegend;
        Rectangle m_ExtendedBounds;
        const int SPACE = 2;

        public BorderLegendBehavior(Pen pen, object data)
            : base(pen)
        {
            // Without an IElementWrapper there is no legend, only the border.
            m_Element = data as IElementWrapper;
            m_zOrder = HtmlZOrder.WINDOW_TOP;
        }

        protected override Rectangle ExtendedBounds
        {
            get { return m_ExtendedBounds; }
        }

        /// <summary>
        /// The legend rectangle is measured once and cached relative to rect. The first measurement
        /// may need extra room outside the element. In that case the method asks the site for new
        /// painter info and returns without painting the legend, and later Draw calls use the
        /// cached rectangle.
        /// </summary>
        public override void Draw(Graphics g, Rectangle rect)
        {
            base.Draw(g, rect);
            String legend = (m_Element == null) ? null : m_Element.DisplayName;
            if (!String.IsNullOrEmpty(legend))
            {
                if (m_RectLegend.IsEmpty)
                {
                    SizeF legendSize = g.MeasureString(legend, m_Font);

                    if (m_Element.Image != null)
                    {
                        legendSize.Width += m_Element.Image.Width + ScreenDPI.ScaleWidth(SPACE);
                        legendSize.Height = Math.Max(legendSize.Height, m_Element.Image.Height);
                    }

                    // Adds 4 scaled pixels of padding to both width and height.
                    legendSize.Width += ScreenDPI.ScaleWidth(4);
                    legendSize.Height += ScreenDPI.ScaleWidth(4);

                    // Centers the legend over the element but never left of x 0.
                    m_RectLegend.X = Math.Max(0,
                                (int)(rect.X + (rect.Width - legendSize.Width) / 2));
                    m_RectLegend.Y = rect.Y;
                    m_RectLegend.Size = legendSize.ToSize();

                    Size cursor = Cursor.Current.Size;
                    // When the legend plus a cursor is wider than the element, the legend moves
                    // out of the cursor's way. If the cursor is inside, it shifts down by the
                    // cursor height. Otherwise, if it is also too tall, it moves below the
                    // element.
                    if (legendSize.Width + cursor.Width > rect.Width)
                    {
                        if (m_Element.Editor.IsCursorInside)
                            m_RectLegend.Y += cursor.Height;
                        else if (legendSize.Height + cursor.Height > rect.Height)
                            m_RectLegend.Y = rect.Bottom;
                    }

                    // Example: rect (10,10,40,30) with the legend placed at (0,40,60,18) gives
                    // left 10, top 0, right 10 and bottom 18.
                    m_ExtendedBounds = CalcExtendedBounds(rect, m_RectLegend);
                    m_RectLegend.Offset(-rect.X, -rect.Y);
                    if (!m_ExtendedBounds.IsEmpty)
                    {
                        InvalidateInfo();
                        return;
                    }
                }
                // Converts the cached relative rectangle back to drawing coordinates for this
                // call.
                Rectangle rectangle = m_RectLegend;
                rectangle.Offset(rect.Location);
                g.FillRectangle(Brushes.Blue, rectangle);

                if (m_Element.Image != null)
                {
                    Point pt = rectangle.Location;
                    pt.Offset(ScreenDPI.ScaleWidth(SPACE) ,
                        (rectangle.Height - m_Element.Image.Height) / 2);
                    g.DrawImage(m_Element.Image, pt);

                    // The text area starts after the image and the spacing.
                    int width = m_Element.Image.Width + ScreenDPI.ScaleWidth(SPACE);
                    rectangle.X += width;
                    rectangle.Width -= width;
                }

                // Text is centered in what remains, with an ellipsis when it does not fit.
                using (StringFormat format = new StringFormat(StringFormatFlags.NoClip))
                {
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    g.DrawString(legend, m_Font,
                               Brushes.White, rectangle, format);
                }
            }
        }

        /// <summary>
        /// Returns how far the name rectangle sticks out past each side of the element, with zero
        /// where it stays inside.
        /// </summary>
        private static Rectangle CalcExtendedBounds(Rectangle rectElement, Rectangle rectName)
        {
            Rectangle rectangle = Rectangle.Empty;
            rectangle.X = Math.Max(0, rectElement.Left - rectName.Left);
            rectangle.Y = Math.Max(0, rectElement.Top - rectName.Top);
            rectangle.Width = Math.Max(0, rectName.Right - rectElement.Right);
            rectangle.Height = Math.Max(0, rectName.Bottom - rectElement.Bottom);
            return rectangle;
        }
    }
}
