/*
 * Draws and hit-tests a design-surface rectangle that mirrors a ReportRectangle component with
 * per-side border styles and per-corner radii. GxReportRectangle copies those values from the
 * component in UpdateFrom, and CreateBrick picks the brick: a TextModeRectangleBrick in text mode,
 * otherwise a GraphicsRectangleBrick. The graphics brick reads radii and styles back from its
 * owner, builds a rounded GraphicsPath, fills it and strokes either the whole outline or each side
 * separately. GxReportRectangleDesigner makes a transparent rectangle selectable only near its
 * edges. Layout save and load go through ReportLayoutConverter, and load re-runs UpdateFrom.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Design;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Packages.ReportEditor;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common.Properties;
using System.Drawing.Drawing2D;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Packages.ReportEditor.Controls
{
    /// <summary>
    /// Text-mode rendering: a label brick whose drawing area is inset by half a text grid cell on
    /// each side.
    /// </summary>
    class TextModeRectangleBrick : LabelBrick
    {
        public TextModeRectangleBrick(IBrickOwner brickOwner)
            : base(brickOwner)
        {
        }

        protected override void Draw(IGraphics gr, RectangleF rect, RectangleF parentRect)
        {
            RectangleF rect2 = rect;
            // The grid size is converted from pixels to 300 dpi so it can be subtracted from rect.
            // Each axis is inset only when it is larger than 25, so small rectangles keep their
            // full size; with a converted grid width of 10, a rect 100 wide starts 5 further right
            // and becomes 90 wide.
            var size = (SizeF)GraphicsUnitConverter.Convert(TextMode.TextGridSize, GraphicsDpi.Pixel, 300f);
            if (rect.Width > 25) { rect2.X += (size.Width / 2); rect2.Width -= size.Width; }
            if (rect.Height > 25) { rect2.Y += (size.Height / 2); rect2.Height -= size.Height; }
            base.Draw(gr, rect2, parentRect);
        }
    }

    class GraphicsRectangleBrick : VisualBrick
    {
        public GraphicsRectangleBrick(IBrickOwner brickOwner) : base(brickOwner)
        {
        }

        /// <summary>
        /// Builds the closed outline clockwise from the top-left corner. A corner with a positive
        /// diameter gets a quarter arc whose bounding square sits in that corner; a zero diameter
        /// adds a zero-length line at the corner point, so the path still passes through that
        /// corner. GDI+ joins consecutive segments of an open figure with straight lines, which
        /// forms the edges, and CloseFigure joins the bottom-left corner back to the start.
        /// </summary>
        static GraphicsPath RoundedRectangle(RectangleF bounds, float diameterTopLeft, float diameterTopRight, float diameterBottomLeft, float diameterBottomRight)
        {
            GraphicsPath cornerPath = new GraphicsPath();

            // With no rounded corners a plain rectangle is added instead of the arc-and-point
            // chain.
            if (diameterTopLeft == 0 && diameterTopRight == 0 && diameterBottomLeft == 0 && diameterBottomRight == 0)
            {
                cornerPath.AddRectangle(bounds);
            }
            else
            {
                // Start angles 180, 270, 0 and 90, each sweeping 90 degrees, trace the corners in
                // the order top-left, top-right, bottom-right, bottom-left.
                if (diameterTopLeft > 0)
                    cornerPath.AddArc(bounds.Left, bounds.Top, diameterTopLeft, diameterTopLeft, 180, 90);
                else
                    cornerPath.AddLine(bounds.Left, bounds.Top, bounds.Left, bounds.Top);

                if (diameterTopRight > 0)
                    cornerPath.AddArc(bounds.Right - diameterTopRight, bounds.Top, diameterTopRight, diameterTopRight, 270, 90);
                else
                    cornerPath.AddLine(bounds.Right, bounds.Top, bounds.Right, bounds.Top);

                if (diameterBottomRight > 0)
                    cornerPath.AddArc(bounds.Right - diameterBottomRight, bounds.Bottom - diameterBottomRight, diameterBottomRight, diameterBottomRight, 0, 90);
                else
                    cornerPath.AddLine(bounds.Right, bounds.Bottom, bounds.Right, bounds.Bottom);

                if (diameterBottomLeft > 0)
                    cornerPath.AddArc(bounds.Left, bounds.Bottom - diameterBottomLeft, diameterBottomLeft, diameterBottomLeft, 90, 90);
                else
                    cornerPath.AddLine(bounds.Left, bounds.Bottom, bounds.Left, bounds.Bottom);
            }
            cornerPath.CloseFigure();

            return cornerPath;
        }

        /// <summary>
        /// Open path for the top side alone, used when the sides differ in style. Each side owns
        /// the arc at its clockwise-leading corner (top owns top-left, right owns top-right, bottom
        /// owns bottom-right, left owns bottom-left) plus the straight part up to the next corner's
        /// arc. This way the four side paths cover the outline without drawing any arc twice.
        /// </summary>
        static GraphicsPath RoundedRectangleTop(RectangleF bounds, float diameterTopLeft, float diameterTopRight, float diameterBottomLeft, float diameterBottomRight)
        {
            GraphicsPath cornerPath = new GraphicsPath();

            float x = bounds.Left;
            if (diameterTopLeft > 0)
            {
                cornerPath.AddArc(bounds.Left, bounds.Top, diameterTopLeft, diameterTopLeft, 180, 90);
                // The straight part runs between the arc ends: with Left 0, Right 100, topLeft 20
                // and topRight 10, the line goes from x 10 to x 95.
                x += diameterTopLeft / 2;
            }

            float x2 = bounds.Right;
            if (diameterTopRight > 0)
                x2 -= diameterTopRight / 2;

            // When the two arcs overlap (x past x2) no straight part remains and no line is added.
            if (x <= x2)
                cornerPath.AddLine(x, bounds.Top, x2, bounds.Top);

            return cornerPath;
        }

        static GraphicsPath RoundedRectangleRight(RectangleF bounds, float diameterTopLeft, float diameterTopRight, float diameterBottomLeft, float diameterBottomRight)
        {
            GraphicsPath cornerPath = new GraphicsPath();

            // Same scheme vertically: the line runs from below the top-right arc to above the
            // bottom-right arc, which belongs to the bottom side.
            float y = bounds.Top;
            if (diameterTopRight > 0)
            {
                cornerPath.AddArc(bounds.Right - diameterTopRight, bounds.Top, diameterTopRight, diameterTopRight, 270, 90);
                y += diameterTopRight / 2;
            }
            float y2 = bounds.Bottom;
            if (diameterBottomRight > 0)
                y2 -= diameterBottomRight / 2;

            if (y <= y2)
                cornerPath.AddLine(bounds.Right, y, bounds.Right, y2);

            return cornerPath;
        }

        static GraphicsPath RoundedRectangleBottom(RectangleF bounds, float diameterTopLeft, float diameterTopRight, float diameterBottomLeft, float diameterBottomRight)
        {
            GraphicsPath cornerPath = new GraphicsPath();

            // Runs right to left so the segment continues from the end of the bottom-right arc;
            // the line is skipped when the arcs overlap.
            float x = bounds.Right;
            if (diameterBottomRight > 0)
            {
                cornerPath.AddArc(bounds.Right - diameterBottomRight, bounds.Bottom - diameterBottomRight, diameterBottomRight, diameterBottomRight, 0, 90);
                x -= diameterBottomRight / 2;
            }
            float x2 = bounds.Left;
            if (diameterBottomLeft > 0)
                x2 += diameterBottomLeft / 2;

            if (x2 <= x)
                cornerPath.AddLine(x, bounds.Bottom, x2, bounds.Bottom);

            return cornerPath;
        }

        static GraphicsPath RoundedRectangleLeft(RectangleF bounds, float diameterTopLeft, float diameterTopRight, float diameterBottomLeft, float diameterBottomRight)
        {
            GraphicsPath cornerPath = new GraphicsPath();

            // Runs bottom to top, from the end of the bottom-left arc to just below the top-left
            // arc, which belongs to the top side.
            float y = bounds.Bottom;
            if (diameterBottomLeft > 0)
            {
                cornerPath.AddArc(bounds.Left, bounds.Bottom - diameterBottomLeft, diameterBottomLeft, diameterBottomLeft, 90, 90);
                y -= diameterBottomLeft / 2;
            }
            float y2 = bounds.Top;
            if (diameterTopLeft > 0)
                y2 += diameterTopLeft / 2;

            if (y2 <= y)
                cornerPath.AddLine(bounds.Left, y, bounds.Left, y2);

            return cornerPath;
        }

        /// <summary>
        /// Signature shared by the four side builders so that drawSide can take any one of them.
        /// </summary>
        delegate GraphicsPath GetPathDelegate(RectangleF bounds, float diameterTopLeft, float diameterTopRight, float diameterBottomLeft, float diameterBottomRight);
        /// <summary>
        /// The owner is expected to be a GxReportRectangle, which is how CreateBrick creates this
        /// brick; its radii and border styles drive the drawing.
        /// </summary>
        protected override void Draw(IGraphics gr, RectangleF rect, RectangleF parentRect)
        {
            // Antialiasing is switched on for smooth arcs, and the original mode is restored at
            // the end so that later drawing keeps the caller's mode.
            SmoothingMode originalMode = gr.SmoothingMode;
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            GxReportRectangle artBrick = BrickOwner as GxReportRectangle;

            // Radii are doubled into arc diameters and converted from the control's Dpi to 300
            // dpi; with a Dpi of 100, a radius of 10 becomes a diameter of 20 and then 60.
            int topLeft = artBrick.CornerRadiusTopLeft * 2;
            int topRight = artBrick.CornerRadiusTopRight * 2;
            int bottomLeft = artBrick.CornerRadiusBottomLeft * 2;
            int bottomRight = artBrick.CornerRadiusBottomRight * 2;

            topLeft = GraphicsUnitConverter.Convert(topLeft, artBrick.Dpi, 300f);
            topRight = GraphicsUnitConverter.Convert(topRight, artBrick.Dpi, 300f);
            bottomLeft = GraphicsUnitConverter.Convert(bottomLeft, artBrick.Dpi, 300f);
            bottomRight = GraphicsUnitConverter.Convert(bottomRight, artBrick.Dpi, 300f);

            rect.Width--;
            rect.Height--;
            // fix to avoid small or negative arc diameter
            int minDimension = (int)Math.Min(rect.Width, rect.Height);
            // Each diameter is clamped to the range from 0 to the smaller side of the shrunken
            // rect, so no arc exceeds the rectangle and negative radii become square corners: a 41
            // by 31 area becomes 40 by 30, and a diameter of 60 is cut to 30.
            topLeft = Math.Max(0, Math.Min(topLeft, minDimension));
            topRight = Math.Max(0, Math.Min(topRight, minDimension));
            bottomLeft = Math.Max(0, Math.Min(bottomLeft, minDimension));
            bottomRight = Math.Max(0, Math.Min(bottomRight, minDimension));

            using (GraphicsPath cornerPath = RoundedRectangle(rect, topLeft, topRight, bottomLeft, bottomRight))
            {
                // A transparent back color skips the fill entirely.
                if (BackColor != Color.Transparent)
                {
                    using (Brush bkBrush = new SolidBrush(BackColor))
                    {
                        gr.FillPath(bkBrush, cornerPath);
                    }
                }
                // Borders are drawn only when the width is positive and at least one side is not
                // set to Null.
                if (this.BorderWidth > 0)
                {
                    if (!(artBrick.BorderStyleTop == (int)RPT_RECTANGLE.BorderStyle_Enum.Null &&
                          artBrick.BorderStyleRight == (int)RPT_RECTANGLE.BorderStyle_Enum.Null &&
                          artBrick.BorderStyleBottom == (int)RPT_RECTANGLE.BorderStyle_Enum.Null &&
                          artBrick.BorderStyleLeft == (int)RPT_RECTANGLE.BorderStyle_Enum.Null))
                    {
                        // The border width is converted to 300 dpi in the same way as the radii.
                        float lineWidth = GraphicsUnitConverter.Convert(BorderWidth, artBrick.Dpi, 300f);

                        // When all four sides share a style, the closed outline is stroked in one
                        // pass, so dashes run on around the corners; otherwise each side is
                        // stroked on its own path.
                        if (artBrick.BorderStyleTop == artBrick.BorderStyleRight && artBrick.BorderStyleTop == artBrick.BorderStyleBottom && artBrick.BorderStyleTop == artBrick.BorderStyleLeft)
                        {
                            using (Pen pen = new Pen(BorderColor, lineWidth))
                            {
                                // Non-continuous styles use a custom dash pattern supplied by
                                // GraphicsLineBrick.DashPattern for that style value.
                                if (artBrick.BorderStyleTop != (int)RPT_RECTANGLE.BorderStyle_Enum.Continuous)
                                {
                                    pen.DashStyle = DashStyle.Custom;
                                    pen.DashPattern = GraphicsLineBrick.DashPattern(artBrick.BorderStyleTop);
                                }
                                gr.DrawPath(pen, cornerPath);
                            }
                        }
                        else
                        {
                            // Local function that captures rect, the clamped diameters and
                            // lineWidth; Null sides are skipped, and every other side gets its own
                            // pen and path.
                            void drawSide(int borderStyle, GetPathDelegate getPath)
                            {
                                if (borderStyle != (int)RPT_RECTANGLE.BorderStyle_Enum.Null)
                                {
                                    using (Pen pen = new Pen(BorderColor, lineWidth))
                                    {
                                        // Here a style value of 0 gives a solid pen, and any other
                                        // non-Null value gets the dash pattern for that value.
                                        if (borderStyle != 0)
                                        {
                                            pen.DashStyle = DashStyle.Custom;
                                            pen.DashPattern = GraphicsLineBrick.DashPattern(borderStyle);
                                        }

                                        using (GraphicsPath path = getPath(rect, topLeft, topRight, bottomLeft, bottomRight))
                                        {
                                            gr.DrawPath(pen, path);
                                        }
                                    }
                                }
                            }

                            // Sides are drawn in clockwise order; because each side path owns one
                            // corner arc, a Null side also leaves out the arc at its leading
                            // corner.
                            drawSide(artBrick.BorderStyleTop, RoundedRectangleTop);
                            drawSide(artBrick.BorderStyleRight, RoundedRectangleRight);
                            drawSide(artBrick.BorderStyleBottom, RoundedRectangleBottom);
                            drawSide(artBrick.BorderStyleLeft, RoundedRectangleLeft);
                        }
                    }
                }
            }

            gr.SmoothingMode = originalMode;

        }
    }


    /// <summary>
    /// Hit-testing for the rectangle on the design surface.
    /// </summary>
    public class GxReportRectangleDesigner : XRControlDesigner
    {
        public override bool ContainsPoint(Point pt, BandViewInfo viewInfo)
        {
            // An opaque rectangle uses the default hit test over its whole area.
            if (XRControl != null && XRControl.BackColor != Color.Transparent)
                return base.ContainsPoint(pt, viewInfo);

            // A transparent rectangle is hit only within a 5-pixel band along its edges: for
            // bounds of 100 by 50 the inner rect is 90 by 40, so a point at the centre returns
            // false and a point 2 pixels inside the border returns true.
            Rectangle rect = GetClientBandBounds(viewInfo);
            Rectangle rect2 = rect;
            rect2.Inflate(-5, -5);

            return rect.Contains(pt) && !rect2.Contains(pt);
        }
    }


    [XRDesignerAttribute("Jalnora.Packages.ReportEditor.Controls.GxReportRectangleDesigner, Jalnora.Editors.Common.Report")]
    public class GxReportRectangle : XRControl, IReportControl,
                                                IOutlinerItem,
                                                IOutlinerItem2,
                                                IOutlinerItem3,
                                                IOutlinerItem_DragDrop,
                                                IOutlinerItem_Active,
                                                IOutlinerItem_ContextMenu,
                                                IOutlinerItem_Refresh
    {
        public GxReportRectangle() : this(new ReportRectangle())
        {
        }

        public GxReportRectangle(ReportRectangle reportRectangle)
        {
            UpdateFrom(reportRectangle);
        }

        /// <summary>
        /// Text is forced empty in both directions, so any assigned text is discarded and the
        /// rectangle never carries a caption.
        /// </summary>
        public override string Text
        {
            set { base.Text = string.Empty; }
            get { return string.Empty; }
        }

        #region IReportControl
        public IReportComponent ReportComponent
        {
            get
            {
                return _component;
            }
        }
        public int Id
        {
            get { return _component.Id; }
            set { _component.Id = value; }
        }

        public void OnControlRenamed()
        {
            _synchronizer.OnControlRenamed();
        }

        public bool OnControlAdding(IGxDocument document)
        {
            return true;
        }

        bool IReportControl.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        #endregion

        /// <summary>
        /// Copies the component's shared settings, its border styles (stored as ints) and its
        /// corner radii, then builds a new RectanglePropertySynchronizer for the new component.
        /// Both constructors and LoadLayoutInternal go through here.
        /// </summary>
        public void UpdateFrom(ReportRectangle reportRect)
        {
            _component = reportRect;
            ReportControlHelper.UpdateFromReportComponent(this, reportRect);
            /* Default Values */
            BorderStyleTop = (int)reportRect.BorderStyleTop;
            BorderStyleRight = (int)reportRect.BorderStyleRight;
            BorderStyleBottom = (int)reportRect.BorderStyleBottom;
            BorderStyleLeft = (int)reportRect.BorderStyleLeft;

            CornerRadiusTopLeft = reportRect.CornerRadiusTopLeft;
            CornerRadiusTopRight = reportRect.CornerRadiusTopRight;
            CornerRadiusBottomLeft = reportRect.CornerRadiusBottomLeft;
            CornerRadiusBottomRight = reportRect.CornerRadiusBottomRight;
            _synchronizer = new RectanglePropertySynchronizer(this, _component);
            Id = reportRect.Id;
        }

        ReportRectangle _component;
        PropertySynchronizer _synchronizer;

        #region Event listeners

        /// <summary>
        /// A move to a different parent first notifies the old band; first attachment and setting
        /// the same parent again go straight to the base.
        /// </summary>
        protected override void SetParent(XRControl value)
        {
            if (Parent != null && value != Parent)
            {
                if (!BLServices.IsKnowledgeManagerAvailable)
                {
                    // Without the knowledge manager the rectangle only shifts up to fit its
                    // current parent: with Parent.Height 200, Height 50 and Top 180, Top becomes
                    // 150.
                    if (Top + Height > Parent.Height)
                        Top = Parent.Height - Height;
                    // Returning skips base.SetParent, so the rectangle stays in its current
                    // parent.
                    return;
                }

                else
                {
                    IReportBandControl parentBand = Parent as IReportBandControl;

                    if (parentBand != null)
                        parentBand.OnControlRemoved(this);
                }
            }

            base.SetParent(value);
        }

        #endregion

        #region IOutlinerItem

        Image IOutlinerItem.Image
        {
            get
            {
                return GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Rectangle);
            }
        }
        string IOutlinerItem.Text
        {
            get
            {
                return Name;
            }
        }

        IOutlinerItem[] IOutlinerItem.Children
        {
            get
            {
                return null;
            }
        }
        bool IOutlinerItem.HasChildren
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Occurs when the cursor is hover the mouse over the item
        /// </summary>
        void IOutlinerItem.OnMouseEnter()
        {
        }

        /// <summary>
        /// Occurs when the cursor stop to hover the mouse over the item
        /// </summary>
        void IOutlinerItem.OnMouseLeave()
        {
        }

        /// <summary>
        /// Occurs when the item is selected
        /// </summary>
        void IOutlinerItem.OnSelect()
        {
            // Outliner selection selects the control on the design surface; without a selection
            // service nothing happens.
            ISelectionService selSrv = (ISelectionService)GetService(typeof(ISelectionService));

            if (selSrv != null)
                selSrv.SetSelectedComponents(new object[] { this });
        }

        #region IOutlinerItem_DragDrop
        void IOutlinerItem_DragDrop.Remove()
        {
            if (Parent != null)
                Parent.Controls.Remove(this);
        }

        IOutlinerItem IOutlinerItem_DragDrop.Clone()
        {
            // The clone gets its own ReportRectangle built from the current component rather than
            // sharing this one.
            return new GxReportRectangle(new ReportRectangle(_component));
        }

        bool IOutlinerItem_DragDrop.CanAdd(IOutlinerItem item)
        {
            return false;
        }

        IOutlinerItem IOutlinerItem_DragDrop.Add(IOutlinerItem item)
        {
            return null;
        }

        IOutlinerItem IOutlinerItem_DragDrop.Insert(IOutlinerItem afterItem, IOutlinerItem item)
        {
            return null;
        }

        #endregion

        #region IOutlinerItem_Active

        bool IOutlinerItem_Active.IsActive
        {
            get
            {
                return Visible;
            }
        }

        #endregion

        #region IOutlinerItem_ContextMenu

        void IOutlinerItem_ContextMenu.ShowContextMenu(Point pt)
        {
            // Only hidden rectangles get a context menu here, the report editor's inactive-item
            // menu.
            if (!Visible)
            {
                UIServices.Menu.ShowContextMenu(UIPackageGuid.ReportEditor, "InactiveContext", pt);
            }
        }

        #endregion


        #endregion

        #region ChildrenChanged
        public event EventHandler ChildrenChanged;
        private void OnChildrenChanged()
        {
            if (ChildrenChanged != null)
                ChildrenChanged(this, EventArgs.Empty);
        }

        #endregion

        #region PropertyChanged
        public event EventHandler PropertyChanged;
        private void OnPropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged(this, EventArgs.Empty);
        }
        #endregion


        #region Serialization
        protected override void SaveLayoutInternal(Stream stream)
        {
            using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
            {
                ReportLayoutConverter.SerializeToStream(ReportComponent, stream, context);
            }
        }

        protected override void LoadLayoutInternal(Stream stream)
        {

            // The context uses the current component's KBObject, read before UpdateFrom swaps the
            // component.
            using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
            {
                ReportRectangle reportRect = ReportLayoutConverter.DeserializeFromStream(stream, context) as ReportRectangle;
                // A stream that does not yield a ReportRectangle leaves the control unchanged.
                if (reportRect != null)
                    UpdateFrom(reportRect);
            }
        }
        #endregion

        protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks)
        {
            // The brick type is chosen from the component's IsTextMode each time a brick is
            // created, so a mode change applies at the next brick creation.
            if (_component.IsTextMode)
                return new TextModeRectangleBrick(this);
            
            return new GraphicsRectangleBrick(this);
        }
        /// <summary>
        /// Border style at Top
        /// </summary>
        public int BorderStyleTop { get; set; }
        /// <summary>
        /// Border style at Right
        /// </summary>
        public int BorderStyleRight { get; set; }
        /// <summary>
        /// Border style at Bottom
        /// </summary>
        public int BorderStyleBottom { get; set; }
        /// <summary>
        /// Border style at Left
        /// </summary>
        public int BorderStyleLeft { get; set; }

        /// <summary>
        /// Corner radius about x axis for top left
        /// </summary>
        public int CornerRadiusTopLeft { get; set; }
        /// <summary>
        /// Corner radius about x axis for top right
        /// </summary>
        public int CornerRadiusTopRight { get; set; }

        /// <summary>
        /// Corner radius about x axis for bottom left
        /// </summary>
        public int CornerRadiusBottomLeft { get; set; }
        /// <summary>
        ///  Corner radius about x axis for bottom right
        /// </summary>
        public int CornerRadiusBottomRight { get; set; }
    }
}
