/*
 * Abstract node shape that combines a header, an expandable detail area and rounded outline frames
 * into one group. Construction builds the header, creates the detail group outside the child list,
 * draws the frames and adds one port centered on the header. The header's expanded event drives
 * the rest: the handler moves the detail group between the child list and a private field,
 * repositions it and rebuilds frames so only the outline matching the state shows. Subscriptions
 * are detached around cloning and checked afterwards so each copy listens to its own header;
 * subclasses supply the model node and tracked object.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using Nevron.GraphicsCore;
using Nevron.Diagram;
using Nevron.Utility;
using Nevron.Diagram.WinForm;
using Nevron.Dom;

using Jalnora.Packages.Diagram.Shapes;
using Jalnora.Elderen.Common.Parts.Diagram;

namespace Jalnora.Packages.Diagram.Shapes
{
    [Serializable]
    public abstract class DiagramShape : NGroup
    {
        /// <summary>
        /// Holds the detail group while it is not a child; ShowDetailShape moves it in and out,
        /// keeping at most one of this field and the child detail set.
        /// </summary>
        private DetailShape OfflineDetailShape;

        #region constructors
        /// <summary>
        /// Default size for the parameterless constructor; the margins inset header and detail from
        /// the outer edge, and radius is the side of the square each corner arc is drawn in.
        /// </summary>
        static float initialWidth = 150;
        static float initialHeight = 54;
        static float xMargin = 8;
        static float yMargin = 3;
        static float radius = 12;

        public abstract Jalnora.Elderen.Common.Parts.Diagram.Node CreateNode();
        public abstract Object GetTrackedObject();

        /// <summary>
        /// Both flags stay false, so Clone takes the deep reflection copy and skips
        /// UpdateReferences.
        /// </summary>
        static bool useBaseClone = false;
        static bool updateReferences = false;

        /// <summary>
        /// Each new shape gets a fresh Guid as its UniqueId, which CreatePort also uses as the
        /// port's id.
        /// </summary>
        public DiagramShape()
            : this(new NRectangleF(0, 0, initialWidth, initialHeight), System.Guid.NewGuid())
        { 
        }
        public DiagramShape(NRectangleF bounds, Guid id)
        {
            ShapeUtils.RemoveLabels(this);
            ShapeUtils.DisableInPlaceEdit(this);
            this.UniqueId = id;

            // Order matters: the header must exist before frames are sized from HeaderHeight and
            // before the port reads the header's center.
            CreateMainShapes(bounds);
            UpdateFrames(bounds);
            // Only moving is enabled as an interaction; Abilities also forbids vertical resizing.
            InteractionStyle = new NInteractionStyle(InteractionStyleMask.Move);
            CreatePort();
        }

        private void CreatePort()
        {
            // Builds a port only when none exist, so a shape that already has ports keeps them.
            if (Ports == null || Ports.ChildrenCount() == 0)
            {
                this.CreateShapeElements(ShapeElementsMask.Ports);
                NContentAlignment alignment = new NContentAlignment(ContentAlignment.TopLeft);
                NDynamicPort port = new NDynamicPort(this.UniqueId, alignment, DynamicPortGlueMode.None);
                // The offset is the header center relative to the shape's location, so connectors
                // attach at the middle of the header.
                port.Offset = new NSizeF(HeaderShape.Center - Location);
                this.Ports.AddChild(port);
                Ports.DefaultPortUniqueId = port.UniqueId;
            }
        }


        #endregion

        #region attributes

        #region clone
        public override object Clone()
        {
            // The handler is removed while copying and put back on this shape afterwards; the copy
            // then subscribes to its own header through CheckSubscriptions when that header does
            // not already target it.
            DetachFromEvents();
            DiagramShape result;
            if (useBaseClone)
            {
                result = (DiagramShape)base.Clone();
            }
            else
            {
                result = (DiagramShape)NReflector.DeepClone(this);
                if (updateReferences) result.UpdateReferences(null);
            }
            
            AttachToEvents();
            result.CheckSubscriptions();
            return result;
        }

        #endregion
        #region events handling
        internal void CheckSubscriptions()
        {
            if (!HasCorrectSubscriptions())
            {
                AttachToEvents();
            }
        }

        /// <summary>
        /// Compares the header's reported expanded-event target with this shape; it needs a header,
        /// since HeaderShape is null without one.
        /// </summary>
        public bool HasCorrectSubscriptions()
        {
            return HeaderShape.GetExpandedEventTarget() == this;
        }
        #endregion
        #region main shapes
        /// <summary>
        /// Each typed accessor returns the first child of its type, or null when no such child is
        /// present.
        /// </summary>
        private HeaderShape HeaderShape
        {
            get
            {
                return (HeaderShape)GetTypedShapeAt<HeaderShape>(0);
            }
        }

        private DetailShape OnlineDetailShape
        {
            get
            {
                return (DetailShape)GetTypedShapeAt<DetailShape>(0);
            }
        }

        private DetailShape DetailShape
        {
            // Lets callers change details while collapsed, when the group lives only in the
            // offline field.
            get // returns online or offline detail shape
            {
                DetailShape result = OnlineDetailShape;
                if (result != null)
                {
                    return result;
                }
                return OfflineDetailShape;
            }
        }
        
        /// <summary>
        /// Showing adds the offline group back as a child and clears the field; hiding does the
        /// reverse. A call that matches the current state, or with no detail at all, changes
        /// nothing.
        /// </summary>
        private void ShowDetailShape(bool show)
        {
            DetailShape detailShape = OnlineDetailShape;
            if (show)
            {
                if (detailShape != null)
                {
                    return;
                }
                if (OfflineDetailShape != null)
                {
                    Shapes.AddChild(OfflineDetailShape);
                    OfflineDetailShape = null;
                    return;
                }
            }
            else
            {
                if (detailShape != null)
                {
                    OfflineDetailShape = detailShape;
                    Shapes.RemoveChild(detailShape);
                    return;
                }
            }
        }
        #endregion
        #region frames
        private ExpandedHeaderFrameShape ExpandedHeaderFrame
        {
            get
            {
                return (ExpandedHeaderFrameShape)GetTypedShapeAt<ExpandedHeaderFrameShape>(0);
            }
        }
        private CollapsedHeaderFrameShape CollapsedHeaderFrame
        {
            get
            {
                return (CollapsedHeaderFrameShape)GetTypedShapeAt<CollapsedHeaderFrameShape>(0);
            }
        }
        private DetailFrameShape DetailFrame
        {
            get
            {
                return (DetailFrameShape)GetTypedShapeAt<DetailFrameShape>(0);
            }
        }
        #endregion 

        #region typedshape
        /// <summary>
        /// Filters children by type, subclasses included, and returns the item at the index or null
        /// if there are fewer; every caller passes 0.
        /// </summary>
        private object GetTypedShapeAt<T>(int index)
        {
            NNodeList headerShapes = Shapes.Children(new NInstanceOfTypeFilter(typeof(T)));
            if (headerShapes.Count > index)
            {
                return headerShapes[index];
            }
            return null;
        }
        #endregion

        #endregion


        #region operations
        #region main shape handling
        private void CreateMainShapes(NRectangleF bounds)
        {
            CreateHeaderShape(bounds);
            CreateDetailShape(bounds);
        }

        private void CreateHeaderShape(NRectangleF totalBounds)
        {
            NRectangleF relativeHeaderBounds = totalBounds;
            // Insets the outer rectangle by the margins: the default 150 x 54 at the origin gives
            // a header rectangle at (8, 3) sized 134 x 48.
            relativeHeaderBounds.Inflate(-xMargin, -yMargin);
            HeaderShape shape = new HeaderShape(relativeHeaderBounds);
            Shapes.AddChild(shape);

            AttachToEvents();
        }
        #endregion

        #region event handling
        /// <summary>
        /// Called when a model enters this group; only a HeaderShape is subscribed, other models
        /// become null and are ignored.
        /// </summary>
        public override void OnAggregatedModelInserted(NModel model)
        {
            HeaderShape headerShape = model as HeaderShape;
            AttachToEvents(headerShape);
        }

        private void AttachToEvents()
        {
            AttachToEvents(this.HeaderShape);
        }

        private void AttachToEvents(HeaderShape headerShape)
        {
            // Skips subscribing when the header already targets this shape, which avoids adding
            // the same handler twice.
            if (headerShape != null && headerShape.GetExpandedEventTarget() != this)
            {
                headerShape.ExpandedChanged += new EventHandler<ExpandedChangedEventArgs>(OnExpandedChanged);
            }
        }

        private void DetachFromEvents()
        {
            DetachFromEvents(this.HeaderShape);
        }

        private void DetachFromEvents(HeaderShape headerShape)
        {
            if (headerShape != null && headerShape.GetExpandedEventTarget() == this)
            {
                headerShape.ExpandedChanged -= new EventHandler<ExpandedChangedEventArgs>(OnExpandedChanged);
            }
        }

        private void OnExpandedChanged(object sender, ExpandedChangedEventArgs e)
        {
            ShowDetail(e.Expanded);
        }

        public void ShowDetail(bool show)
        {
            // Frames are refreshed even without a detail group, so the header outline still
            // follows the state.
            if (DetailShape != null)
            {
                ShowDetailShape(show);
                if (show)
                {
                    RepositionDetailShape(Bounds);
                }
            }
            UpdateFrames(Bounds);
        }

        private void CreateDetailShape(NRectangleF totalBounds)
        {
            NRectangleF relativeBounds = DetailBoundsFromTotalBounds(totalBounds);
            OfflineDetailShape = new DetailShape(relativeBounds);
            // The detail group starts offline and only joins the child list when the header
            // already reports expanded.
            if (Expanded)
            {
                ShowDetailShape(true);
            }
        }

        private void RepositionDetailShape(NRectangleF totalBounds)
        {
            NModel DetailShape = this.DetailShape;
            NRectangleF relativeBounds = DetailBoundsFromTotalBounds(totalBounds);

            // Moves the group to the aggregate origin, then to the computed location inside the
            // aggregate; only the width is set, and the height stays as its lines define it.
            DetailShape.Reposition(CoordinateSystem.Aggregate, new NPointF(0,0));
            DetailShape.Reposition(CoordinateSystem.Aggregate, relativeBounds.Location);
            DetailShape.Width = relativeBounds.Width;
        }

        private NRectangleF DetailBoundsFromTotalBounds(NRectangleF total)
        {
            // With total (0, 0, 150, 54) and a header 20 high, HeaderHeight is 23, so the detail
            // starts at (8, 26) and measures 134 x 25.
            NPointF loc = new NPointF(total.X + xMargin, total.Y + HeaderHeight + yMargin);
            NSizeF size = new NSizeF(total.Width - 2 * xMargin, total.Height - HeaderHeight - 2 * yMargin);
            // min values to avoid error of drawing rect with 0 width or height
            size.Width = Math.Max(1, size.Width);
            size.Height = Math.Max(1, size.Height);

            return new NRectangleF(loc, size);
        }


        /// <summary>
        /// Top margin plus header height, or just the margin when there is no header.
        /// </summary>
        private float HeaderHeight
        {
            get
            {
                float height = yMargin;
                HeaderShape headerShape = HeaderShape;
                if (headerShape != null)
                {
                    height += headerShape.Bounds.Height;
                }
                return height;
            }
        }

        /// <summary>
        /// Detail height plus one margin above and one below; 6 alone when no detail exists.
        /// </summary>
        private float DetailHeight
        {
            get
            {
                float height = 2 * yMargin;
                DetailShape detailShape = DetailShape;
                if (detailShape != null)
                {
                    height += detailShape.Bounds.Height;
                }
                return height;
            }
        }

        #endregion

        #region basicattributes
        /// <summary>
        /// False without a header; setting does nothing when no header exists.
        /// </summary>
        public bool Expanded
        {
            get
            {
                HeaderShape headerShape = this.HeaderShape;
                return (headerShape != null && headerShape.Expanded);
            }
            set
            {
                HeaderShape headerShape = this.HeaderShape;
                if (headerShape != null)
                {
                    headerShape.Expanded = value;
                }
            }
        }

        /// <summary>
        /// Reports true when there is no header, otherwise the header's own setting.
        /// </summary>
        public bool ShowExpandButton
        {
            get
            {
                HeaderShape headerShape = this.HeaderShape;
                return (headerShape == null || headerShape.ShowExpandButton);
            }
            set
            {
                HeaderShape headerShape = this.HeaderShape;
                if (headerShape != null)
                {
                    headerShape.ShowExpandButton = value;
                }
            }
        }


        /// <summary>
        /// Text and Description read and write the header; without one, reads give an empty string
        /// and writes do nothing.
        /// </summary>
        public override string Text
        {
            get
            {
                HeaderShape headerShape = this.HeaderShape;
                if (headerShape != null)
                {
                    return headerShape.Text;
                }
                return String.Empty;
            }
            set
            {
                HeaderShape headerShape = this.HeaderShape;
                if (headerShape != null)
                {
                    headerShape.Text = value;
                }
            }
        }

        public string Description
        {
            get
            {
                HeaderShape headerShape = this.HeaderShape;
                if (headerShape != null)
                {
                    return headerShape.Description;
                }
                return String.Empty;
            }
            set
            {
                HeaderShape headerShape = this.HeaderShape;
                if (headerShape != null)
                {
                    headerShape.Description = value;
                }
            }
        }

        /// <summary>
        /// Vertical resizing is turned off because the height follows the header and detail
        /// content.
        /// </summary>
        public override NAbilities Abilities
        {
            get
            {
                NAbilities result = base.Abilities;
                result.ResizeY = false;
                return result;
            }
        }
        #endregion

        #region detail shape operations
        /// <summary>
        /// Runs the action on the detail group whether it is shown or offline; the detail frame and
        /// this group's bounds are refit only while expanded, since collapsing removes that frame.
        /// </summary>
        private void CallDetail(Action<DetailShape> call)
        {
            DetailShape detail = DetailShape;
            if (detail != null)
            {
                call(detail);
                if (Expanded)
                {
                    UpdateDetailFrame(Bounds);
                    UpdateModelBounds();
                }
            }
        }

        protected void AddDetailLine(int indentLevel, string text, System.Drawing.Bitmap image)
        {
            CallDetail(d => d.AddDetailLine(indentLevel, text, image));
        }

        protected void RemoveDetail()
        {
            CallDetail(d => d.RemoveDetail());
        }

        public void SetDetailText(string text, Action<string> onTextChanged)
        {
            CallDetail(d => d.SetDetailText(text, onTextChanged));
        }

        public void UpdateDetailTextBounds()
        {
            // Refits the detail group's own bounds around its current lines.
            CallDetail(d => d.UpdateModelBounds());
        }
        #endregion
        #region frame operations
        /// <summary>
        /// Header frames, then the detail frame, then this group's bounds, so the bounds take in
        /// whichever frames exist.
        /// </summary>
        private void UpdateFrames(NRectangleF bounds)
        {
            UpdateHeaderFrame(bounds);
            UpdateDetailFrame(bounds);
            UpdateModelBounds();
        }

        private void UpdateHeaderFrame(NRectangleF bounds)
        {
            // Both header frames stay as children and only their visibility switches, so exactly
            // one of them shows.
            EnsureExpandedHeaderFrame(bounds);
            ExpandedHeaderFrame.Visible = Expanded;
            EnsureCollapsedHeaderFrame(bounds);
            CollapsedHeaderFrame.Visible = !Expanded;
        }



        private void UpdateDetailFrame(NRectangleF bounds)
        {
            NRectangleF detailRect = bounds;
            // The detail frame starts HeaderHeight below the given top and spans DetailHeight,
            // covering the detail group plus its margins.
            detailRect.Translate(0, HeaderHeight);
            detailRect.Height = DetailHeight;

            DetailFrameShape detailFrame = DetailFrame;
            // Rebuilds when a frame exists while collapsed or is missing while expanded, and also
            // when an expanded frame's bounds differ from the target; otherwise the frame is kept.
            if (HaveDetailFrame != Expanded ||
                (Expanded && (detailFrame == null || detailFrame.Bounds != detailRect)))
            {
                UpdateDetailFrameTo(detailRect);
            }
        }



        private void EnsureExpandedHeaderFrame(NRectangleF bounds)
        {
            // Created once from the bounds current at that time, HeaderHeight tall and rounded
            // only at the top; later calls leave an existing frame unchanged.
            ExpandedHeaderFrameShape frame = ExpandedHeaderFrame;
            if (frame == null)
            {
                NRectangleF effectiveBounds = bounds;
                effectiveBounds.Height = HeaderHeight;
                NCustomPath expandHeaderFrameShapePath = new NCustomPath(CreateTopRoundedRectPath(effectiveBounds), PathType.Open);
                frame = new ExpandedHeaderFrameShape();
                frame.Primitives.AddChild(expandHeaderFrameShapePath);
                frame.UpdateModelBounds();
                Shapes.AddChild(frame);
                // Sent behind the other children so the outline is drawn under the header content.
                frame.SendToBack();
            }
        }

        private void EnsureCollapsedHeaderFrame(NRectangleF bounds)
        {
            CollapsedHeaderFrameShape frame = CollapsedHeaderFrame;
            if (frame == null)
            {
                NRectangleF effectiveBounds = bounds;
                // One margin taller than the expanded frame and rounded on all corners, so the
                // collapsed outline closes below the header.
                effectiveBounds.Height = HeaderHeight + yMargin;
                NCustomPath collapsedHeaderFrameShapePath = new NCustomPath(CreateRoundedRectPath(effectiveBounds), PathType.Open);
                frame = new CollapsedHeaderFrameShape();
                frame.Primitives.AddChild(collapsedHeaderFrameShapePath);
                frame.UpdateModelBounds();
                Shapes.AddChild(frame);
                frame.SendToBack();
            }
        }



        private bool HaveDetailFrame
        {
            get
            {
                return DetailFrame != null;
            }
        }

        /// <summary>
        /// Always removes the old frame and builds a new one only when expanded, so collapsing
        /// leaves no detail frame.
        /// </summary>
        private void UpdateDetailFrameTo(NRectangleF rect)
        {
            DetailFrameShape detailFrame = DetailFrame;
            if (detailFrame != null)
            {
                Shapes.RemoveChild(detailFrame);
            }

            if (Expanded)
            {
                NCustomPath shapeOutline = new NCustomPath(CreateBottomRoundedRectPath(rect), PathType.Open);
                detailFrame = new DetailFrameShape();
                detailFrame.Primitives.AddChild(shapeOutline);
                detailFrame.UpdateModelBounds();
                // The new frame is filled with the system window color.
                NColorFillStyle fillStyle = new NColorFillStyle(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window));
                NStyle.SetFillStyle(detailFrame, fillStyle);
                Shapes.AddChild(detailFrame);
                // Location is set after the frame is added so it sits at the rectangle's top-left
                // within the group.
                detailFrame.Location = rect.Location;
                detailFrame.SendToBack();
            }
        }
        #endregion

        #region rounded rect paths
        /// <summary>
        /// Each corner arc is drawn in a radius-by-radius square, so radius 12 gives corners
        /// curving with radius 6; arcs run clockwise from bottom-right and closing the figure joins
        /// them with straight edges.
        /// </summary>
        private static GraphicsPath CreateRoundedRectPath(NRectangleF baseRect)
        {
            float lx = baseRect.Right - radius;
            float uy = baseRect.Bottom - radius;
            GraphicsPath result = new GraphicsPath();

            result.AddArc(lx, uy, radius, radius, 0, 90);
            result.AddArc(baseRect.X, uy, radius, radius, 90, 90);
            result.AddArc(baseRect.X, baseRect.Y, radius, radius, 180, 90);
            result.AddArc(lx, baseRect.Y, radius, radius, 270, 90);
            result.CloseAllFigures();

            return result;
        }

        /// <summary>
        /// Straight bottom edge from right to left, then the top-left and top-right arcs; closing
        /// adds the sides, leaving square bottom corners.
        /// </summary>
        private static GraphicsPath CreateTopRoundedRectPath(NRectangleF baseRect)
        {
            float lx = baseRect.Right - radius;
            GraphicsPath result = new GraphicsPath();

            result.AddLine(baseRect.Right, baseRect.Bottom, baseRect.X, baseRect.Bottom);
            result.AddArc(baseRect.X, baseRect.Y, radius, radius, 180, 90);
            result.AddArc(lx, baseRect.Y, radius, radius, 270, 90);
            result.CloseAllFigures();

            return result;
        }

        /// <summary>
        /// Traces the left side up, the top-left arc, the top edge, the top-right arc and the right
        /// side down without closing, so no bottom edge is drawn.
        /// </summary>
        private static GraphicsPath CreateOpenTopRoundedRectPath(NRectangleF baseRect)
        {
            float lx = baseRect.X + radius;
            float rx = baseRect.Right - radius;
            float uy = baseRect.Y + radius;
            GraphicsPath result = new GraphicsPath();

            result.AddLine(baseRect.X, baseRect.Bottom, baseRect.X, uy);
            result.AddArc(baseRect.X, baseRect.Y, radius, radius, 180, 90);
            result.AddLine(lx, baseRect.Y, rx, baseRect.Y);
            result.AddArc(rx, baseRect.Y, radius, radius, 270, 90);
            result.AddLine(baseRect.Right, uy, baseRect.Right, baseRect.Bottom);

            return result;
        }

        /// <summary>
        /// Bottom-right and bottom-left arcs followed by a straight top edge; closing adds the
        /// sides, giving square top corners.
        /// </summary>
        private static GraphicsPath CreateBottomRoundedRectPath(NRectangleF baseRect)
        {
            float lx = baseRect.Right - radius;
            float uy = baseRect.Bottom - radius;
            GraphicsPath result = new GraphicsPath();

            result.AddArc(lx, uy, radius, radius, 0, 90);
            result.AddArc(baseRect.X, uy, radius, radius, 90, 90);
            result.AddLine(baseRect.X, baseRect.Y, baseRect.Right, baseRect.Y);
            result.CloseAllFigures();

            return result;
        }

        /// <summary>
        /// Traces the right side down, the bottom-right arc, the bottom edge, the bottom-left arc
        /// and the left side up, leaving the top open.
        /// </summary>
        private static GraphicsPath CreateOpenBottomRoundedRectPath(NRectangleF baseRect)
        {
            float lx = baseRect.X + radius;
            float rx = baseRect.Right - radius;
            float uy = baseRect.Bottom - radius;
            GraphicsPath result = new GraphicsPath();

            result.AddLine(baseRect.Right, baseRect.Y, baseRect.Right, uy);
            result.AddArc(rx, uy, radius, radius, 0, 90);
            result.AddLine(rx, baseRect.Bottom, lx, baseRect.Bottom);
            result.AddArc(baseRect.X, uy, radius, radius, 90, 90);
            result.AddLine(baseRect.X, uy, baseRect.X, baseRect.Y);

            return result;
        }
        #endregion

        #endregion
    }

}
