// Stand-in for Nevron.Diagram's documents (NDocument, NDrawingDocument, NLayer, the event sink and
// history services, the data object adaptors) that the diagram editor of 748 uses: a drawing holds
// layers of shapes, grows its bounds to its content, tells its views and listeners what changes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;

namespace Nevron.Diagram
{
    public enum AutoBoundsMode { None, Expand, ExpandOnly }

    public delegate void DocumentEventHandler(NDocumentEventArgs args);
    public delegate void ChildNodeEventHandler(NChildNodeEventArgs args);
    public delegate void NodeMouseEventHandler(NNodeMouseEventArgs args);

    public class NDocumentEventArgs : EventArgs
    {
        public NDocumentEventArgs(NDocument document) { Document = document; }
        public NDocument Document { get; private set; }
    }

    public class NNodeEventArgs : EventArgs
    {
        public NNodeEventArgs(INNode node) { Node = node; }
        public INNode Node { get; private set; }
    }

    public class NChildNodeEventArgs : NNodeEventArgs
    {
        public NChildNodeEventArgs(INNode node, INNode child) : base(node) { Child = child; }
        public INNode Child { get; private set; }
    }

    public class NNodeMouseEventArgs : HandledMouseEventArgs
    {
        public NNodeMouseEventArgs(INNode node, MouseEventArgs mouse) : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta) { Node = node; }
        public INNode Node { get; private set; }
        public bool Processed { get; set; }
    }

    /// <summary>Raises the events of a document, unless paused.</summary>
    public class NDocumentEventSinkService
    {
        int paused;
        public event DocumentEventHandler DocumentModified;
        public event ChildNodeEventHandler NodeRemoved;
        public event NodeMouseEventHandler NodeMouseWheel;
        public event NodeEventHandler NodeSelected;
        public event NodeEventHandler NodeDeselected;
        public void Pause() { paused++; }
        public void Resume() { paused--; }
        public bool Paused { get { return paused > 0; } }
        internal void OnDocumentModified(NDocument doc) { if (!Paused && DocumentModified != null) DocumentModified(new NDocumentEventArgs(doc)); }
        internal void OnNodeRemoved(INNode parent, INNode child) { if (!Paused && NodeRemoved != null) NodeRemoved(new NChildNodeEventArgs(parent, child)); }
        internal void OnNodeMouseWheel(NNodeMouseEventArgs args) { if (!Paused && NodeMouseWheel != null) NodeMouseWheel(args); }
        public void OnNodeSelected(INNode node, bool selected)
        {
            NodeEventHandler h = selected ? NodeSelected : NodeDeselected;
            if (!Paused && h != null) h(new NNodeEventArgs(node));
        }
    }

    /// <summary>Counts pauses of the document's history (this stand-in records no undo history).</summary>
    public class NDocumentHistoryService
    {
        int paused;
        public void Pause() { paused++; }
        public void Resume() { paused--; }
    }

    [Serializable]
    public class NDocument : NDiagramElement
    {
        [NonSerialized] NDocumentEventSinkService eventSinkService = new NDocumentEventSinkService();
        [NonSerialized] NDocumentHistoryService historyService = new NDocumentHistoryService();
        bool modified;
        int updating;
        public NDocumentEventSinkService EventSinkService { get { return eventSinkService ?? (eventSinkService = new NDocumentEventSinkService()); } }
        public NDocumentHistoryService HistoryService { get { return historyService ?? (historyService = new NDocumentHistoryService()); } }
        public bool IsModified
        {
            get { return modified; }
            set { modified = value; if (value) EventSinkService.OnDocumentModified(this); }
        }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating == 0) UpdateAllViews(); }

        [NonSerialized] internal List<Control> views = new List<Control>();
        internal List<Control> Views { get { return views ?? (views = new List<Control>()); } }
        public void UpdateAllViews() { foreach (Control view in Views) view.Invalidate(); }
        public void SmartRefreshAllViews() { if (updating == 0) foreach (Control view in Views) view.Refresh(); }
    }

    [Serializable]
    public class NLayer : NNodeComposite { }

    [Serializable]
    public class NDrawingSettings
    {
        public float ZoomStep { get; set; } = 0.1f;
        public float MinZoomFactor { get; set; } = 0.1f;
        public float MaxZoomFactor { get; set; } = 10f;
    }

    [Serializable]
    public class NRoutingManager
    {
        public bool Enabled { get; set; }
    }

    /// <summary>A drawing: layers of shapes, style sheets, bounds that follow its content.</summary>
    [Serializable]
    public class NDrawingDocument : NDocument
    {
        readonly NNodeComposite layers;
        readonly NNodeComposite styleSheets;
        NRectangleF docBounds = new NRectangleF(0, 0, 1, 1);
        [NonSerialized] NDataObjectAdaptorCollection adaptors;

        public NDrawingDocument()
        {
            layers = new NNodeComposite(this);
            styleSheets = new NNodeComposite(this);
            NLayer layer = new NLayer();
            layers.AddChild(layer);
            ActiveLayerUniqueId = layer.UniqueId;
            Style = new NStyle();
            AutoBoundsPadding = new NMargins(10);
            Settings = new NDrawingSettings();
            RoutingManager = new NRoutingManager();
            BackgroundStyle = new NBackgroundStyle();
            MeasurementUnitConverter = new NMeasurementUnitConverter();
            WorldMeasurementUnit = NGraphicsUnit.Pixel;
        }

        public override IList<INNode> ChildNodes { get { return layers.ChildNodes; } }
        public NNodeComposite Layers { get { return layers; } }
        public NNodeComposite StyleSheets { get { return styleSheets; } }
        public Guid ActiveLayerUniqueId { get; set; }
        public NLayer ActiveLayer
        {
            get
            {
                foreach (NLayer layer in layers) if (layer.UniqueId == ActiveLayerUniqueId) return layer;
                return layers.ChildrenCount() > 0 ? (NLayer)layers.GetChildAt(0) : null;
            }
        }
        public NDrawingSettings Settings { get; private set; }
        public NRoutingManager RoutingManager { get; private set; }
        public NBackgroundStyle BackgroundStyle { get; private set; }
        public NMeasurementUnitConverter MeasurementUnitConverter { get; private set; }
        public NGraphicsUnit WorldMeasurementUnit { get; set; }
        public NDataObjectAdaptorCollection DataObjectAdaptors { get { return adaptors ?? (adaptors = new NDataObjectAdaptorCollection(this)); } }

        public AutoBoundsMode AutoBoundsMode { get; set; }
        public NMargins AutoBoundsPadding { get; set; }
        public NSizeF AutoBoundsMinSize { get; set; }
        public NPointF Location { get { return docBounds.Location; } set { docBounds.Location = value; } }
        public float Width { get { return docBounds.Width; } set { docBounds.Width = value; UpdateAllViews(); } }
        public float Height { get { return docBounds.Height; } set { docBounds.Height = value; UpdateAllViews(); } }

        public NArrowheadStyle ComposeStartArrowheadStyle() { return NStyle.Compose(this, s => s.StartArrowheadStyle) ?? new NArrowheadStyle(); }
        public NArrowheadStyle ComposeEndArrowheadStyle() { return NStyle.Compose(this, s => s.EndArrowheadStyle) ?? new NArrowheadStyle(); }

        /// <summary>The bounds the document takes for its content, after its auto bounds mode.</summary>
        protected virtual NRectangleF ComputeNewBounds(AutoBoundsMode mode, NMargins padding, NSizeF minSize, NRectangleF customBounds)
        {
            if (mode == AutoBoundsMode.None) return customBounds;
            NRectangleF content = NFunctions.ComputeNodesBounds(layers.Children(null));
            content = new NRectangleF(content.X - padding.Left, content.Y - padding.Top, content.Width + padding.Left + padding.Right, content.Height + padding.Top + padding.Bottom);
            NRectangleF r = NRectangleF.Union(content, customBounds);
            r.Width = Math.Max(r.Width, minSize.Width);
            r.Height = Math.Max(r.Height, minSize.Height);
            return r;
        }

        void UpdateBounds() { docBounds = ComputeNewBounds(AutoBoundsMode, AutoBoundsPadding, AutoBoundsMinSize, docBounds); }

        /// <summary>Makes the document just as big as its content.</summary>
        public void SizeToContent() { docBounds = ComputeNewBounds(AutoBoundsMode.Expand, AutoBoundsPadding, new NSizeF(), NFunctions.ComputeNodesBounds(layers.Children(null))); }

        /// <summary>Paints the visible shapes of every layer.</summary>
        internal void PaintContent(Graphics g)
        {
            foreach (NLayer layer in layers)
                foreach (object node in layer.Children(null)) { NModel m = node as NModel; if (m != null && m.Visible) m.Paint(g); }
        }

        public virtual void OnShapeInserted(NShape shape) { UpdateBounds(); IsModified = true; }
        public virtual void OnShapeRemoved(NShape shape) { UpdateBounds(); IsModified = true; }
        internal void OnModelBoundsChanged(NModel model) { if (model is NShape && model.ParentNode is NLayer) UpdateBounds(); }
        internal void OnChildRemoved(NNodeComposite parent, INNode child)
        {
            EventSinkService.OnNodeRemoved(parent, child);
            if (child is NShape && parent is NLayer) OnShapeRemoved((NShape)child);
        }
    }

    public static class NFunctions
    {
        /// <summary>The union of the bounds of the given nodes and of all they hold; an empty rectangle when none has bounds.</summary>
        public static NRectangleF ComputeNodesBounds(NNodeList nodes)
        {
            bool any = false;
            NRectangleF r = new NRectangleF();
            foreach (object node in nodes)
            {
                NRectangleF b;
                if (node is NModel) b = ((NModel)node).Bounds;
                else if (node is NNodeComposite) { NNodeList inner = ((NNodeComposite)node).Children(null); if (inner.Count == 0) continue; b = ComputeNodesBounds(inner); }
                else continue;
                r = any ? NRectangleF.Union(r, b) : b;
                any = true;
            }
            return r;
        }
    }

    /// <summary>Nodes dropped on a drawing.</summary>
    public class NDrawingDataObject
    {
        public NDrawingDataObject(NDrawingDocument document, NNodeList nodes) { Document = document; Nodes = nodes; }
        public NDrawingDocument Document { get; private set; }
        public NNodeList Nodes { get; private set; }
    }

    /// <summary>The adaptors of a drawing; each inserted one works for that drawing.</summary>
    public class NDataObjectAdaptorCollection : System.Collections.ObjectModel.Collection<NDrawingDataObjectAdaptor>
    {
        readonly NDrawingDocument document;
        internal NDataObjectAdaptorCollection(NDrawingDocument document) { this.document = document; }
        protected override void InsertItem(int index, NDrawingDataObjectAdaptor item) { item.Document = document; base.InsertItem(index, item); }

        /// <summary>The nodes the first adaptor that takes the data makes of it, or null.</summary>
        public NDrawingDataObject Adapt(IDataObject data)
        {
            foreach (NDrawingDataObjectAdaptor adaptor in this)
                if (adaptor.CanAdapt(data)) { NDrawingDataObject result = adaptor.Adapt(data) as NDrawingDataObject; if (result != null) return result; }
            return null;
        }
    }

    /// <summary>Turns data dragged onto a drawing into its nodes.</summary>
    public abstract class NDrawingDataObjectAdaptor
    {
        public NDrawingDocument Document { get; set; }
        public abstract bool CanAdapt(IDataObject dataObject);
        public virtual object Adapt(IDataObject dataObject) { return null; }
    }
}
