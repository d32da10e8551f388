// Stand-in for DevExpress.XtraTreeList.Nodes (DevExpress.XtraTreeList.dll): a node holds one
// value per column and its child nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly Dictionary<TreeListColumn, object> m_Values = new Dictionary<TreeListColumn, object>();
        bool m_Expanded;

        internal TreeListNode(TreeList treeList, TreeListNode parent)
        {
            TreeList = treeList;
            ParentNode = parent;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; internal set; }
        /// <summary>The number the tree gave the node when it was added (0, 1, 2, ... in that order).</summary>
        public int Id { get; internal set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public bool HasChildren { get { return Nodes.Count > 0; } }

        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        /// <summary>Whether the node is among its tree list's selected nodes; setting it adds or removes it there.</summary>
        public bool Selected
        {
            get { return TreeList != null && TreeList.Selection.Contains(this); }
            set { if (TreeList == null) return; if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); }
        }

        public bool Expanded
        {
            get { return m_Expanded; }
            set { m_Expanded = value; TreeList?.LayoutChanged(); }
        }

        /// <summary>The value of a column given by itself or by its index.</summary>
        public object this[object columnID]
        {
            get { return GetValue(Column(columnID)); }
            set { TreeListColumn column = Column(columnID); if (column != null) SetValue(column, value); }
        }

        TreeListColumn Column(object columnID)
        {
            if (columnID is TreeListColumn) return (TreeListColumn)columnID;
            if (columnID is int && TreeList != null && (int)columnID >= 0 && (int)columnID < TreeList.Columns.Count) return TreeList.Columns[(int)columnID];
            return null;
        }

        public object GetValue(TreeListColumn column)
        {
            object value;
            return column != null && m_Values.TryGetValue(column, out value) ? value : null;
        }

        public string GetDisplayText(TreeListColumn column)
        {
            object value = GetValue(column);
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>Sets the column's value and tells the tree (CellValueChanged) when it changes.</summary>
        public void SetValue(TreeListColumn column, object value)
        {
            object old = GetValue(column);
            m_Values[column] = value;
            if (!Equals(old, value))
                TreeList?.RaiseCellValueChanged(this, column, value);
        }

        public void ExpandAll()
        {
            m_Expanded = true;
            foreach (TreeListNode child in Nodes) child.ExpandAll();
            TreeList?.LayoutChanged();
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> m_List = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode owner) { TreeList = treeList; Owner = owner; }

        public TreeList TreeList { get; private set; }
        public TreeListNode Owner { get; private set; }
        /// <summary>The node these are the children of (null for the roots).</summary>
        public TreeListNode ParentNode { get { return Owner; } }
        public int Count { get { return m_List.Count; } }
        public TreeListNode this[int index] { get { return m_List[index]; } }
        public int IndexOf(TreeListNode node) { return m_List.IndexOf(node); }

        internal void Insert(int index, TreeListNode node) { m_List.Insert(index, node); }
        internal void Remove(TreeListNode node) { m_List.Remove(node); }
        internal void Clear() { m_List.Clear(); }
        internal void Sort(Comparison<TreeListNode> comparison) { m_List.Sort(comparison); }

        public IEnumerator<TreeListNode> GetEnumerator() { return m_List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
