// Stand-in for Nevron.Diagram.WinForm's drawing view (NView, NDrawingView, its controller and tools,
// selection, preview and interactivity managers) that the diagram editor of 748 uses: a Windows Forms
// control painting its drawing's shapes plainly at its zoom, selecting the shape clicked and
// handing mouse events to it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Nevron.Diagram.Filters;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;

namespace Nevron.Diagram
{
    public class NViewEventArgs : EventArgs
    {
        public NViewEventArgs(object view) { View = view; }
        public object View { get; private set; }
        public bool Processed { get; set; }
    }

    public class NMouseEventArgs : NViewEventArgs
    {
        public NMouseEventArgs(object view, MouseButtons button, INNode hitNode) : base(view) { Button = button; HitNode = hitNode; }
        public MouseButtons Button { get; private set; }
        public INNode HitNode { get; private set; }
    }

    /// <summary>Binary state a designer saved for the view (kept, not read).</summary>
    [Serializable]
    public class NBinaryState
    {
        public byte[] Data { get; set; }
    }

    public interface INDiagramElementContainer
    {
        NNodeList Descendants(INFilter filter, int depth);
    }

    /// <summary>Styles the copies of nodes shown while they are dragged.</summary>
    public class NDrawingPreviewManager
    {
        public Nevron.Diagram.WinForm.NDrawingView View { get; internal set; }
        public virtual void AlterNodePreviewStyle(INNode node, INNode preview) { }
    }
}

namespace Nevron.Diagram.Filters
{
    public static class NFilters
    {
        public static readonly INFilter TypeINStyleable = new NInstanceOfTypeFilter(typeof(Nevron.Diagram.INStyleable));
    }
}

namespace Nevron.Diagram.WinForm
{
    using Nevron.Diagram;

    public static class NDWFR
    {
        public const string ToolContextMenu = "Context Menu Tool";
        public const string ToolKeyboard = "Keyboard Tool";
        public const string ToolSelector = "Selector Tool";
    }

    public class NVisible { public bool Visible { get; set; } = true; }
    public class NSnapTo { public bool Rulers { get; set; } public bool Grid { get; set; } }
    public class NSnapManager { public NSnapTo SnapTo { get; } = new NSnapTo(); }
    public class NGlobalVisibility { public bool ShowPorts { get; set; } = true; }
    public enum HandleShape { Rectangle, Circle }
    public class NHandlesStyle
    {
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
        public HandleShape Shape { get; set; }
        public NSizeF Size { get; set; } = new NSizeF(6, 6);
    }
    public class NTrackersAppearance
    {
        public NStrokeStyle RubberBandStrokeStyle { get; } = new NStrokeStyle();
        public NHandlesStyle RotatedBoundsHandlesStyle { get; } = new NHandlesStyle();
    }
    public class NTrackersManager { public bool HideDisabledHandles { get; set; } }
    public enum AppearanceChangeMode { None, Clone }
    public class NInteractiveAppearance
    {
        public AppearanceChangeMode SelectedAppearanceChangeMode { get; set; }
        public AppearanceChangeMode HighlightedAppearanceChangeMode { get; set; }
        public bool ChangeSelectedText { get; set; }
    }

    /// <summary>Takes the cursor and tooltip that shapes ask for while the mouse moves.</summary>
    public class NInteractivityManager
    {
        readonly NView view;
        internal NInteractivityManager(NView view) { this.view = view; }
        readonly ToolTip toolTip = new ToolTip();
        public void StartCursorAndTooltipRequests() { }
        public void RequestCursor(CursorType cursor) { view.Cursor = cursor == CursorType.Hand ? Cursors.Hand : Cursors.Default; }
        public void RequestTooltip(string text) { if (toolTip.GetToolTip(view) != text) toolTip.SetToolTip(view, text); }
    }

    /// <summary>Deletes the selected nodes of a view.</summary>
    public class NBatchDelete
    {
        readonly NSelection selection;
        internal NBatchDelete(NSelection selection) { this.selection = selection; }
        public bool CanDelete(bool checkProtection)
        {
            foreach (object node in selection.Nodes) { NModel m = node as NModel; if (m != null && !(checkProtection && !m.Abilities.Delete)) return true; }
            return false;
        }
        public void Delete()
        {
            foreach (object node in selection.Nodes) { NNodeComposite parent = ((INNode)node).ParentNode as NNodeComposite; if (parent != null) parent.RemoveChild((INNode)node); }
            selection.DeselectAll();
        }
    }

    public class NSelection
    {
        readonly NView view;
        readonly NNodeList nodes = new NNodeList();
        internal NSelection(NView view) { this.view = view; BatchDelete = new NBatchDelete(this); }
        public NNodeList Nodes { get { return new NNodeList(nodes); } }
        public int NodesCount { get { return nodes.Count; } }
        public NBatchDelete BatchDelete { get; private set; }
        public void SingleSelect(INNode node)
        {
            DeselectAll();
            if (node == null) return;
            nodes.Add(node);
            view.EventSinkService.OnNodeSelected(node, true);
            view.Invalidate();
        }
        public void DeselectAll()
        {
            foreach (INNode node in nodes.ToArray()) { nodes.Remove(node); view.EventSinkService.OnNodeSelected(node, false); }
            view.Invalidate();
        }
    }

    /// <summary>A tool of a view's controller, found by name.</summary>
    public class NTool
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public NView View { get; internal set; }
        public NController Controller { get { return View == null ? null : View.Controller; } }
    }

    public class NKeyboardTool : NTool
    {
        public NKeyboardTool() { Name = NDWFR.ToolKeyboard; }
        public Keys DeleteKey { get; set; } = Keys.Delete;
        /// <summary>Deletes the view's selection on the delete key.</summary>
        public bool ProcessKeyDown(KeyEventArgs e)
        {
            if (!Enabled || View == null || e.KeyCode != DeleteKey || !View.Selection.BatchDelete.CanDelete(false)) return false;
            View.Selection.BatchDelete.Delete();
            return true;
        }
    }

    public class NSelectorTool : NTool
    {
        public NSelectorTool() { Name = NDWFR.ToolSelector; }
        public bool AllowDrillDown { get; set; } = true;
    }

    public class NContextMenuTool : NTool
    {
        public NContextMenuTool() { Name = NDWFR.ToolContextMenu; }
        public INFilter ContextMenuEditableFilter { get; set; }
        protected virtual void ShowContextMenu() { }
        internal void Show() { if (Enabled) ShowContextMenu(); }
        protected virtual INElement DetermineContextMenuElement(INElement element) { return element ?? View.Document; }
    }

    public class NToolCollection : List<NTool>
    {
        readonly NView view;
        internal NToolCollection(NView view) { this.view = view; }
        public NTool GetToolByName(string name) { return Find(t => t.Name == name); }
        public new void Add(NTool tool) { tool.View = view; base.Add(tool); }
    }

    public class NMouseInfo { public Point DevicePoint { get; internal set; } }

    public class NController
    {
        internal NController(NView view) { Tools = new NToolCollection(view); }
        public NToolCollection Tools { get; private set; }
        public NMouseInfo MouseInfo { get; } = new NMouseInfo();
    }

    public class NScrollbar { public bool Visible { get; set; } public int Width { get; set; } = SystemInformation.VerticalScrollBarWidth; public int Height { get; set; } = SystemInformation.HorizontalScrollBarHeight; }

    /// <summary>A view of a drawing.</summary>
    public class NView : UserControl
    {
        NDrawingDocument document;
        float scale = 1f;
        public NView()
        {
            DoubleBuffered = true;
            Selection = new NSelection(this);
            Controller = new NController(this);
            InteractivityManager = new NInteractivityManager(this);
            Controller.Tools.Add(new NSelectorTool());
            Controller.Tools.Add(new NKeyboardTool());
            Controller.Tools.Add(new NContextMenuTool());
        }
        public NSelection Selection { get; private set; }
        public NController Controller { get; private set; }
        public NInteractivityManager InteractivityManager { get; private set; }
        public NDocumentEventSinkService EventSinkService { get; } = new NDocumentEventSinkService();
        public NVisible VerticalRuler { get; } = new NVisible();
        public NVisible HorizontalRuler { get; } = new NVisible();
        public NVisible Grid { get; } = new NVisible();
        public NScrollbar VertScrollbar { get; } = new NScrollbar();
        public NScrollbar HorzScrollbar { get; } = new NScrollbar();
        public NSnapManager SnapManager { get; } = new NSnapManager();
        public NGlobalVisibility GlobalVisibility { get; } = new NGlobalVisibility();
        public NTrackersAppearance TrackersAppearance { get; } = new NTrackersAppearance();
        public NTrackersManager TrackersManager { get; } = new NTrackersManager();
        public NInteractiveAppearance InteractiveAppearance { get; } = new NInteractiveAppearance();
        public NBinaryState DesignTimeState { get; set; }
        public float DocumentWorldScaleToPixelsX { get { return scale; } }

        public NDrawingDocument Document
        {
            get { return document; }
            set
            {
                if (document != null) document.Views.Remove(this);
                Selection.DeselectAll();
                document = value;
                if (document != null) document.Views.Add(this);
                Invalidate();
            }
        }

        NDrawingPreviewManager previewManager;
        public NDrawingPreviewManager PreviewManager { get { return previewManager; } set { previewManager = value; if (value != null) value.View = (NDrawingView)this; } }

        public float ScaleX { get { return scale; } }
        public void Zoom(float factor)
        {
            NDrawingSettings s = document == null ? new NDrawingSettings() : document.Settings;
            scale = Math.Max(s.MinZoomFactor, Math.Min(s.MaxZoomFactor, factor));
            Invalidate();
        }
        public void ZoomIn() { Zoom(scale + (document == null ? 0.1f : document.Settings.ZoomStep)); }
        public void ZoomOut() { Zoom(scale - (document == null ? 0.1f : document.Settings.ZoomStep)); }

        /// <summary>The topmost shape of the drawing under a point of the control that passes the filter.</summary>
        public INNode LastActiveDocumentContentHit(Point devicePoint, int depth, INFilter filter)
        {
            if (document == null) return null;
            NPointF p = new NPointF(devicePoint.X / scale + document.Location.X, devicePoint.Y / scale + document.Location.Y);
            INNode hit = null;
            foreach (NLayer layer in document.Layers)
                foreach (object node in layer.Children(null))
                {
                    NShape shape = node as NShape;
                    if (shape != null && shape.Visible && shape.Bounds.Contains(p) && (filter == null || filter.Filter(shape))) hit = shape;
                }
            return hit;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (document == null) return;
            e.Graphics.ScaleTransform(scale, scale);
            e.Graphics.TranslateTransform(-document.Location.X, -document.Location.Y);
            document.PaintContent(e.Graphics);
            foreach (object node in Selection.Nodes)
            {
                NModel m = node as NModel;
                if (m == null) continue;
                using (Pen pen = new Pen(TrackersAppearance.RubberBandStrokeStyle.Color)) e.Graphics.DrawRectangle(pen, m.Bounds.X, m.Bounds.Y, m.Bounds.Width, m.Bounds.Height);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Controller.MouseInfo.DevicePoint = e.Location;
            INNode hit = LastActiveDocumentContentHit(e.Location, -1, null);
            NShape shape = hit as NShape;
            if (shape != null)
            {
                NMouseEventArgs args = new NMouseEventArgs(this, e.Button, hit);
                shape.OnMouseDown(args);
                if (args.Processed) return;
            }
            if (e.Button == MouseButtons.Left) Selection.SingleSelect(hit);
            if (e.Button == MouseButtons.Right)
            {
                NContextMenuTool tool = Controller.Tools.Find(t => t is NContextMenuTool) as NContextMenuTool;
                if (tool != null) tool.Show();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Controller.MouseInfo.DevicePoint = e.Location;
            NShape shape = LastActiveDocumentContentHit(e.Location, -1, null) as NShape;
            if (shape != null) shape.OnMouseMove(new NMouseEventArgs(this, e.Button, shape));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            NShape shape = LastActiveDocumentContentHit(e.Location, -1, null) as NShape;
            for (INNode n = shape; n != null; n = n.ParentNode) if (n is NShape) { NViewEventArgs args = new NViewEventArgs(this); ((NShape)n).OnDoubleClick(args); if (args.Processed) break; }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (document != null) document.EventSinkService.OnNodeMouseWheel(new NNodeMouseEventArgs(LastActiveDocumentContentHit(e.Location, -1, null), e));
            base.OnMouseWheel(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            bool take = false;
            if (document != null) foreach (NDrawingDataObjectAdaptor a in document.DataObjectAdaptors) take |= a.CanAdapt(e.Data);
            e.Effect = take ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>Adds the nodes the drawing's adaptors make of the dropped data to its active layer, at the drop point.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            NDrawingDataObject data = document == null ? null : document.DataObjectAdaptors.Adapt(e.Data);
            if (data == null || document.ActiveLayer == null) return;
            Point p = PointToClient(new Point(e.X, e.Y));
            NPointF at = new NPointF(p.X / scale + document.Location.X, p.Y / scale + document.Location.Y);
            foreach (object node in data.Nodes)
            {
                NModel m = node as NModel;
                if (m != null) m.Translate(at.X, at.Y);
                document.ActiveLayer.AddChild((INNode)node);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            NKeyboardTool tool = Controller.Tools.GetToolByName(NDWFR.ToolKeyboard) as NKeyboardTool;
            if (tool != null && tool.ProcessKeyDown(e)) e.Handled = true;
            base.OnKeyDown(e);
        }
    }

    public class NDrawingView : NView { }
}
