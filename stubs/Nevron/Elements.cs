// Stand-in for Nevron.Diagram's element model (NDiagramElement, NModel, NShape, NGroup, NCompositeShape,
// the primitives, ports and 1D shapes) that the diagram editor of 748 uses: each element keeps its
// bounds, style, abilities and children; moving a group moves what it holds; connectors follow
// the shapes they join.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;

namespace Nevron.Diagram
{
    public enum CoordinateSystem { Scene, Aggregate }
    /// <summary>A 2D shape is a node of the drawing's graph, a 1D shape one of its edges.</summary>
    public enum ShapeType { Shape1D, Shape2D, Node = Shape2D }
    [Flags] public enum ShapeElementsMask { None = 0, Ports = 1, Labels = 2 }
    [Flags] public enum InteractionStyleMask { None = 0, Move = 1, Resize = 2, All = 3 }
    public enum ResizeInAggregate { Default, Inherit, NoResizeHandles }
    public enum RerouteAutomatically { Never, WhenNeeded, Both }
    public enum PathType { Open, Closed }
    public enum DynamicPortGlueMode { None, GlueToContour }

    public delegate void NodeEventHandler(NNodeEventArgs args);

    [Serializable]
    public class NNodeList : NList
    {
        public NNodeList() { }
        public NNodeList(ICollection items) : base(items) { }
    }

    /// <summary>What the user may do with an element.</summary>
    [Serializable]
    public struct NAbilities
    {
        public bool None, Print, Export, ResizeX, ResizeY, InplaceEdit, Move, Delete;
    }

    [Serializable]
    public class NInteractionStyle
    {
        public NInteractionStyle(InteractionStyleMask mask) { Mask = mask; }
        public InteractionStyleMask Mask { get; set; }
    }

    /// <summary>A node of a drawing, with its style, attributes and the events of the drawing.</summary>
    [Serializable]
    public class NDiagramElement : NNode, INStyleable, INStyleComposer
    {
        Guid uniqueId = Guid.NewGuid();
        bool visible = true;
        NStyle style;
        public Guid UniqueId { get { return uniqueId; } set { uniqueId = value; } }
        public virtual bool Visible { get { return visible; } set { visible = value; } }
        public NStyle Style { get { return style ?? (style = new NStyle()); } set { style = value; } }
        internal NStyle StyleOrNull { get { return style; } }
        public string StyleSheetName { get; set; }
        NAbilities protection;
        public NAbilities Protection { get { return protection; } set { protection = value; } }

        /// <summary>The drawing this element is in, if any.</summary>
        public NDrawingDocument Drawing
        {
            get
            {
                for (INNode n = this; n != null; n = n.ParentNode) if (n is NDrawingDocument) return (NDrawingDocument)n;
                return null;
            }
        }
        public NDocument Document { get { return Drawing; } }

        public virtual NAttributeList Attributes { get { NAttributeList list = new NAttributeList(); if (style != null) list.Add(style); return list; } }
        public virtual string GetAttributeName(INAttribute attribute) { return attribute == style ? "Style" : string.Empty; }
        public virtual void OnAttributePropertyChanged(string attributeFullName, string attributeProperty) { OnAttributeChanged(attributeFullName); }
        public virtual void OnAttributeChanged(string attributeFullName) { if (Drawing != null) Drawing.IsModified = true; }

        public NStrokeStyle ComposeStrokeStyle() { return NStyle.GetStrokeStyle(this); }
        public NInteractivityStyle ComposeInteractivityStyle() { return NStyle.GetInteractivityStyle(this); }

        /// <summary>The style sheet named by StyleSheetName in the drawing, if any.</summary>
        internal NStyleSheet StyleSheet
        {
            get
            {
                NDrawingDocument doc = Drawing;
                if (doc == null || StyleSheetName == null) return null;
                foreach (NStyleSheet sheet in doc.StyleSheets) if (sheet.Name == StyleSheetName) return sheet;
                return null;
            }
        }
    }

    /// <summary>An element with bounds.</summary>
    [Serializable]
    public class NModel : NDiagramElement
    {
        protected NRectangleF bounds;
        public event NodeEventHandler BoundsChanged;

        public virtual NRectangleF Bounds { get { return bounds; } set { bounds = value; OnBoundsChanged(); } }
        public virtual NRectangleF ModelBounds { get { return Bounds; } }
        public NPointF Location
        {
            get { return Bounds.Location; }
            set { NRectangleF b = Bounds; Translate(value.X - b.X, value.Y - b.Y); }
        }
        public NPointF Center { get { return Bounds.Center; } }
        public float Width { get { return Bounds.Width; } set { Resize(value, Bounds.Height); } }
        public float Height { get { return Bounds.Height; } set { Resize(Bounds.Width, value); } }
        public NContentAlignment PinAlignment { get; set; }
        public ResizeInAggregate ResizeInAggregate { get; set; }
        public NInteractionStyle InteractionStyle { get; set; }
        public virtual string Text { get; set; }
        public virtual NAbilities Abilities { get { NAbilities a = Protection; a.Move = a.Delete = a.ResizeX = a.ResizeY = true; return a; } }

        /// <summary>Moves the element by the given offset, with all it holds.</summary>
        public virtual void Translate(float dx, float dy)
        {
            if (dx == 0 && dy == 0) return;
            bounds.Translate(dx, dy);
            foreach (INNode child in ChildNodes) if (child is NModel) ((NModel)child).Translate(dx, dy);
            OnBoundsChanged();
        }

        protected virtual void Resize(float width, float height)
        {
            bounds.Width = width; bounds.Height = height;
            OnBoundsChanged();
        }

        /// <summary>Moves the element so that its location is the given point, in the drawing or in its aggregate.</summary>
        public void Reposition(CoordinateSystem system, NPointF point)
        {
            NModel aggregate = ParentNode == null ? null : ParentNode.ParentNode as NModel;
            if (system == CoordinateSystem.Aggregate && aggregate != null) point = point + new NSizeF(aggregate.Bounds.X, aggregate.Bounds.Y);
            Location = point;
        }

        /// <summary>Recomputes the bounds from the children, for elements that hold any.</summary>
        public virtual void UpdateModelBounds()
        {
            bool first = true;
            NRectangleF r = bounds;
            foreach (INNode child in ChildNodes)
            {
                NModel m = child as NModel;
                if (m == null) continue;
                r = first ? m.Bounds : NRectangleF.Union(r, m.Bounds);
                first = false;
            }
            if (!first && r != bounds) { bounds = r; OnBoundsChanged(); }
        }

        protected void OnBoundsChanged()
        {
            if (BoundsChanged != null) BoundsChanged(new NNodeEventArgs(this));
            NDrawingDocument doc = Drawing;
            if (doc != null) doc.OnModelBoundsChanged(this);
        }

        /// <summary>Puts the element first among its siblings, so it is painted under them.</summary>
        public void SendToBack()
        {
            NNodeComposite parent = ParentNode as NNodeComposite;
            if (parent != null) parent.MoveToFront(this);
        }

        public virtual void OnAggregatedModelInserted(NModel model) { }

        /// <summary>Paints the element plainly on the view's graphics.</summary>
        public virtual void Paint(Graphics g)
        {
            foreach (INNode child in ChildNodes) { NModel m = child as NModel; if (m != null && m.Visible) m.Paint(g); }
        }

        internal Pen StrokePen()
        {
            NStrokeStyle stroke = NStyle.GetStrokeStyle(this);
            return new Pen(stroke == null ? Color.Black : stroke.Color, stroke == null ? 1 : stroke.Width.Value) { DashStyle = stroke != null && stroke.Pattern == LinePattern.Dot ? DashStyle.Dot : DashStyle.Solid };
        }
    }

    /// <summary>A list of child nodes held by an element; inserting and removing tells the drawing.</summary>
    [Serializable]
    public class NNodeComposite : NDiagramElement, System.Collections.IEnumerable
    {
        readonly List<INNode> children = new List<INNode>();
        public NNodeComposite() { }
        internal NNodeComposite(NNode owner) { parent = owner; }
        public override IList<INNode> ChildNodes { get { return children; } }

        public virtual void AddChild(INNode node)
        {
            NNode n = node as NNode;
            if (n != null) { if (n.parent is NNodeComposite && n.parent != this) ((NNodeComposite)n.parent).RemoveChild(n); n.parent = this; }
            children.Add(node);
            NModel owner = parent as NModel;
            if (owner != null && node is NModel) owner.OnAggregatedModelInserted((NModel)node);
            NDrawingDocument doc = FindDrawing();
            if (doc != null && node is NShape) doc.OnShapeInserted((NShape)node);
        }

        public virtual void RemoveChild(INode node)
        {
            NDrawingDocument doc = FindDrawing();
            if (!children.Remove(node as INNode)) return;
            NNode n = node as NNode;
            if (n != null) n.parent = null;
            if (doc != null) doc.OnChildRemoved(this, (INNode)node);
        }

        public void RemoveAllChildren() { foreach (INNode node in children.ToArray()) RemoveChild(node); }
        public int ChildrenCount() { return children.Count; }
        public int ChildrenCount(INFilter filter) { return Children(filter).Count; }
        public INNode GetChildAt(int index) { return children[index]; }
        public NNodeList Children() { return Children(null); }
        public NNodeList Children(INFilter filter)
        {
            NNodeList list = new NNodeList();
            foreach (INNode node in children) if (filter == null || filter.Filter(node)) list.Add(node);
            return list;
        }
        internal void MoveToFront(INNode node) { if (children.Remove(node)) children.Insert(0, node); }
        public System.Collections.IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        NDrawingDocument FindDrawing()
        {
            for (INNode n = this; n != null; n = n.ParentNode) if (n is NDrawingDocument) return (NDrawingDocument)n;
            return null;
        }
    }

    [Serializable]
    public class NPortCollection : NNodeComposite
    {
        internal NPortCollection(NNode owner) : base(owner) { }
        public Guid DefaultPortUniqueId { get; set; }
    }

    /// <summary>A port where connectors glue, at an offset from its shape's location.</summary>
    [Serializable]
    public class NPort : NDiagramElement
    {
        public NSizeF Offset { get; set; }
        public NShape Shape { get { return ParentNode == null ? null : ParentNode.ParentNode as NShape; } }
        public NPointF Location { get { NShape s = Shape; return s == null ? new NPointF(Offset.Width, Offset.Height) : s.Location + Offset; } }
    }

    [Serializable]
    public class NDynamicPort : NPort
    {
        public NDynamicPort(Guid uniqueId, NContentAlignment alignment, DynamicPortGlueMode mode) { UniqueId = uniqueId; Alignment = alignment; GlueMode = mode; }
        public NContentAlignment Alignment { get; set; }
        public DynamicPortGlueMode GlueMode { get; set; }
    }

    /// <summary>A shape: a model with ports and labels, that connectors join and the view hands mouse events to.</summary>
    [Serializable]
    public class NShape : NModel
    {
        NPortCollection ports;
        NNodeComposite labels = null;
        public NShape() { }
        public NShape(NRectangleF bounds) { this.bounds = bounds; }
        public NPortCollection Ports { get { return ports; } }
        /// <summary>The shapes a 1D shape starts and ends at; none for others.</summary>
        public virtual NShape FromShape { get { return null; } set { } }
        public virtual NShape ToShape { get { return null; } set { } }
        public NNodeComposite Labels { get { return labels; } }
        public virtual ShapeType ShapeType { get { return ShapeType.Shape2D; } }
        public void CreateShapeElements(ShapeElementsMask mask)
        {
            if ((mask & ShapeElementsMask.Ports) != 0 && ports == null) ports = new NPortCollection(this);
            if ((mask & ShapeElementsMask.Labels) != 0 && labels == null) labels = new NNodeComposite(this);
        }

        /// <summary>The connectors of the drawing that end at this shape.</summary>
        public NNodeList GetIncomingShapes() { return Connectors(false); }
        /// <summary>The connectors of the drawing that start at this shape.</summary>
        public NNodeList GetOutgoingShapes() { return Connectors(true); }
        /// <summary>The shapes at the other end of the connectors ending at this shape.</summary>
        public NNodeList GetSourceShapes() { return Ends(GetIncomingShapes(), true); }
        /// <summary>The shapes at the other end of the connectors starting at this shape.</summary>
        public NNodeList GetDestinationShapes() { return Ends(GetOutgoingShapes(), false); }
        static NNodeList Ends(NNodeList lines, bool from)
        {
            NNodeList list = new NNodeList();
            foreach (NShape line in lines) { NShape end = from ? line.FromShape : line.ToShape; if (end != null && !list.Contains(end)) list.Add(end); }
            return list;
        }
        NNodeList Connectors(bool outgoing)
        {
            NNodeList list = new NNodeList();
            NDrawingDocument doc = Drawing;
            if (doc == null) return list;
            foreach (NShape line in doc.Descendants(new NInstanceOfTypeFilter(typeof(NShape1D)), -1))
                if ((outgoing ? line.FromShape : line.ToShape) == this) list.Add(line);
            return list;
        }

        public virtual void OnMouseDown(NMouseEventArgs e) { }
        public virtual void OnMouseMove(NMouseEventArgs e) { }
        public virtual void OnDoubleClick(NViewEventArgs e) { }

        public override void Paint(Graphics g)
        {
            NFillStyle fill = NStyle.GetFillStyle(this);
            if (fill != null) fill.Fill(g, Bounds);
            base.Paint(g);
        }
    }

    /// <summary>A shape holding other shapes.</summary>
    [Serializable]
    public class NGroup : NShape
    {
        readonly NNodeComposite shapes;
        public NGroup() { shapes = new NNodeComposite(this); }
        public NNodeComposite Shapes { get { return shapes; } }
        public override IList<INNode> ChildNodes { get { return shapes.ChildNodes; } }
    }

    /// <summary>A shape drawn by primitives (paths and texts).</summary>
    [Serializable]
    public class NCompositeShape : NShape
    {
        readonly NNodeComposite primitives;
        public NCompositeShape() { primitives = new NNodeComposite(this); }
        public NNodeComposite Primitives { get { return primitives; } }
        public override IList<INNode> ChildNodes { get { return primitives.ChildNodes; } }
        public override void Paint(Graphics g)
        {
            NFillStyle fill = NStyle.GetFillStyle(this);
            if (fill != null) fill.Fill(g, Bounds);
            using (Pen pen = StrokePen())
                foreach (INNode child in ChildNodes)
                {
                    NCustomPath path = child as NCustomPath;
                    if (path != null) g.DrawPath(pen, path.Path); else if (child is NModel) ((NModel)child).Paint(g);
                }
        }
    }

    [Serializable]
    public class NRectangleShape : NShape
    {
        public NRectangleShape() { }
        public NRectangleShape(NPointF location, NSizeF size) : base(new NRectangleF(location, size)) { }
        public NRectangleShape(float x, float y, float width, float height) : base(new NRectangleF(x, y, width, height)) { }
        public override void Paint(Graphics g)
        {
            base.Paint(g);
            using (Pen pen = StrokePen()) g.DrawRectangle(pen, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
        }
    }

    /// <summary>A path primitive of a composite shape.</summary>
    [Serializable]
    public class NCustomPath : NModel
    {
        [NonSerialized] GraphicsPath path;
        public NCustomPath(GraphicsPath path, PathType type) { this.path = path; Type = type; bounds = new NRectangleF(path.GetBounds()); }
        public GraphicsPath Path { get { return path; } }
        public PathType Type { get; private set; }
        public override void Translate(float dx, float dy)
        {
            if (path != null) using (Matrix m = new Matrix()) { m.Translate(dx, dy); path.Transform(m); }
            base.Translate(dx, dy);
        }
    }

    [Serializable]
    public class NRectanglePath : NModel
    {
        public NRectanglePath(NRectangleF rect) { bounds = rect; }
        public NRectanglePath(float x, float y, float width, float height) { bounds = new NRectangleF(x, y, width, height); }
        public override void Paint(Graphics g)
        {
            NFillStyle fill = NStyle.GetFillStyle(this);
            if (fill != null) fill.Fill(g, Bounds);
        }
    }

    /// <summary>A text primitive: its text painted in its bounds.</summary>
    [Serializable]
    public class NTextPrimitive : NModel
    {
        string text = string.Empty;
        public NTextPrimitive() { }
        public NTextPrimitive(string text, NRectangleF bounds) { this.text = text; this.bounds = bounds; }
        public override string Text
        {
            get { return text; }
            set { if (value == text || !OnPropertyChanging("Text", value)) return; RecordProperty("Text"); text = value; OnPropertyChanged("Text"); }
        }
        public override void Paint(Graphics g) { NTextShape.PaintText(this, g, Text); }
    }

    /// <summary>A shape showing a text.</summary>
    [Serializable]
    public class NTextShape : NShape
    {
        string text = string.Empty;
        public NTextShape() { }
        public NTextShape(string text, NPointF location, NSizeF size) : base(new NRectangleF(location, size)) { this.text = text; }
        public NTextShape(string text, NRectangleF bounds) : base(bounds) { this.text = text; }
        public override string Text { get { return text; } set { text = value ?? string.Empty; } }
        public override void Paint(Graphics g) { base.Paint(g); PaintText(this, g, Text); }

        internal static void PaintText(NModel model, Graphics g, string text)
        {
            NTextStyle style = NStyle.GetTextStyle(model);
            using (StringFormat format = new StringFormat())
            using (Font font = style == null ? (Font)SystemFonts.DefaultFont.Clone() : style.FontStyle.CreateFont())
            {
                if (style != null)
                {
                    format.Alignment = (StringAlignment)(int)style.StringFormatStyle.HorzAlign;
                    format.LineAlignment = (StringAlignment)(int)style.StringFormatStyle.VertAlign;
                }
                g.DrawString(text ?? string.Empty, font, Brushes.Black, model.Bounds, format);
            }
        }
    }

    /// <summary>A 1D shape: a line through points, that may start and end at shapes and follows them.</summary>
    [Serializable]
    public class NShape1D : NShape
    {
        NPointF[] points;
        NShape from, to;
        public NShape1D(PointF[] points) : this(Array.ConvertAll(points, p => new NPointF(p.X, p.Y))) { }
        public NShape1D(NPointF[] points) { Points = points; }
        public override ShapeType ShapeType { get { return ShapeType.Shape1D; } }
        public NPointF[] Points { get { return points; } set { points = value; UpdateBoundsFromPoints(); } }
        public NPointF StartPoint { get { return points[0]; } }
        public NPointF EndPoint { get { return points[points.Length - 1]; } }

        public override NShape FromShape { get { return from; } set { Follow(ref from, value); } }
        public override NShape ToShape { get { return to; } set { Follow(ref to, value); } }

        void Follow(ref NShape end, NShape shape)
        {
            if (end != null) end.BoundsChanged -= OnEndMoved;
            end = shape;
            if (end != null) end.BoundsChanged += OnEndMoved;
            Reflex();
        }
        void OnEndMoved(NNodeEventArgs args) { Reflex(); }

        /// <summary>Runs the line from the port (or centre) of its start shape to that of its end shape.</summary>
        protected virtual void Reflex()
        {
            if (from != null) points[0] = PortPoint(from);
            if (to != null) points[points.Length - 1] = PortPoint(to);
            UpdateBoundsFromPoints();
        }
        static NPointF PortPoint(NShape shape)
        {
            if (shape.Ports != null)
                foreach (INNode n in shape.Ports.ChildNodes) if (n is NPort && ((NPort)n).UniqueId == shape.Ports.DefaultPortUniqueId) return ((NPort)n).Location;
            return shape.Center;
        }
        void UpdateBoundsFromPoints()
        {
            if (points.Length == 0) { bounds = new NRectangleF(); return; }
            float x0 = float.MaxValue, y0 = float.MaxValue, x1 = float.MinValue, y1 = float.MinValue;
            foreach (NPointF p in points) { x0 = Math.Min(x0, p.X); y0 = Math.Min(y0, p.Y); x1 = Math.Max(x1, p.X); y1 = Math.Max(y1, p.Y); }
            bounds = new NRectangleF(x0, y0, x1 - x0, y1 - y0);
            OnBoundsChanged();
        }
        public override void Translate(float dx, float dy)
        {
            for (int i = 0; i < points.Length; i++) points[i] = new NPointF(points[i].X + dx, points[i].Y + dy);
            base.Translate(dx, dy);
        }
        public override void Paint(Graphics g)
        {
            if (points.Length < 2) return;
            using (Pen pen = StrokePen()) g.DrawLines(pen, Array.ConvertAll(points, p => (PointF)p));
        }
    }

    [Serializable]
    public class NPolylineShape : NShape1D
    {
        public NPolylineShape() : base(new NPointF[] { new NPointF(), new NPointF() }) { }
        public NPolylineShape(PointF[] points) : base(points) { }
    }

    [Serializable]
    public class NLineShape : NShape1D
    {
        public NLineShape(NPointF start, NPointF end) : base(new NPointF[] { start, end }) { }
    }

    public enum RoutableConnectorType { DynamicHV, DynamicPolyline }

    [Serializable]
    public class NRoutableConnector : NShape1D
    {
        public NRoutableConnector(NPointF[] points) : base(points) { }
        public RerouteAutomatically RerouteAutomatically { get; set; }
        public RoutableConnectorType ConnectorType { get; set; }
    }
}
