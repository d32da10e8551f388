// Stand-in for the DevExpress tree list's event arguments and handlers (DevExpress.XtraTreeList.dll).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Frames.Header;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListState { Regular, Editing }

    public enum HitInfoType { None, Empty, Column, Button, SelectImage, Cell, RowIndent }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) : base(node) { Column = column; RepositoryItem = item; }
        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        /// <summary>Draws on Graphics.</summary>
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get { return new DevExpress.Utils.Drawing.GraphicsCache(Graphics); } }
        public Rectangle Bounds { get; internal set; }
        public bool Handled { get; set; }
    }

    public class CustomDrawNodeCellEventArgs : CustomDrawEventArgs
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public AppearanceObject Appearance { get; internal set; }
        public BaseEditViewInfo EditViewInfo { get; internal set; }
        public string CellText { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class CustomDrawNodeImagesEventArgs : CustomDrawEventArgs
    {
        public TreeListNode Node { get; internal set; }
        public int SelectImageIndex { get; set; }
        public Rectangle SelectRect { get; internal set; }
    }
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);

    /// <summary>The indent left of a node's fold button and images.</summary>
    public class CustomDrawNodeIndentEventArgs : CustomDrawEventArgs
    {
        public TreeListNode Node { get; internal set; }
    }
    public delegate void CustomDrawNodeIndentEventHandler(object sender, CustomDrawNodeIndentEventArgs e);

    public class CustomDrawNodeButtonEventArgs : CustomDrawEventArgs
    {
        public TreeListNode Node { get; internal set; }
        public bool Expanded { get; internal set; }
    }

    public class CustomDrawColumnHeaderEventArgs : CustomDrawEventArgs
    {
        public HeaderObjectInfoArgs ObjectArgs { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType ColumnType { get; internal set; }
        public string Caption { get; internal set; }
        public Rectangle CaptionRect { get; internal set; }
        public Rectangle SortShapeRect { get; internal set; }
        public bool HotTrack { get; internal set; }
    }

    public class BeforeDragNodeEventArgs : NodeEventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node) : base(node) { }
        public bool CanDrag { get; set; } = true;
    }
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(TreeListColumn oldColumn, TreeListColumn column) { OldColumn = oldColumn; Column = column; }
        public TreeListColumn OldColumn { get; private set; }
        public TreeListColumn Column { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public Point MousePoint { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }
}
