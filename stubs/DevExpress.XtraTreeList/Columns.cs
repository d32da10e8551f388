// Stand-in for DevExpress.XtraTreeList.Columns (DevExpress.XtraTreeList.dll): the tree's columns,
// their order (VisibleIndex, -1 for a hidden column), width and sort order.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn
    {
        int m_VisibleIndex = -1;
        int m_Width = 75;
        SortOrder m_SortOrder;

        internal TreeListColumn(TreeList treeList, int absoluteIndex) { TreeList = treeList; AbsoluteIndex = absoluteIndex; }

        public TreeList TreeList { get; internal set; }
        public int AbsoluteIndex { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public object Tag { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public bool Visible { get { return m_VisibleIndex >= 0; } set { VisibleIndex = value ? (Visible ? m_VisibleIndex : int.MaxValue) : -1; } }

        /// <summary>The column's place among the shown columns; the others move to keep the order dense.</summary>
        public int VisibleIndex
        {
            get { return m_VisibleIndex; }
            set { m_VisibleIndex = value; TreeList?.Columns.RenumberVisible(this); }
        }

        internal void SetVisibleIndexCore(int value) { m_VisibleIndex = value; }

        public int Width
        {
            get { return m_Width; }
            set { m_Width = value; TreeList?.LayoutChanged(); }
        }

        public SortOrder SortOrder
        {
            get { return m_SortOrder; }
            set { m_SortOrder = value; TreeList?.ApplySort(this); }
        }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly List<TreeListColumn> m_List = new List<TreeListColumn>();
        readonly TreeList m_TreeList;

        internal TreeListColumnCollection(TreeList treeList) { m_TreeList = treeList; }

        public int Count { get { return m_List.Count; } }
        public TreeListColumn this[int index] { get { return m_List[index]; } }
        public TreeListColumn this[string name] { get { return m_List.Find(c => c.Name == name); } }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn(m_TreeList, m_List.Count);
            m_List.Add(column);
            return column;
        }

        public void Clear()
        {
            foreach (TreeListColumn column in m_List) column.TreeList = null;
            m_List.Clear();
            m_TreeList.LayoutChanged();
        }

        /// <summary>The shown columns, in VisibleIndex order.</summary>
        internal List<TreeListColumn> GetVisible()
        {
            List<TreeListColumn> visible = m_List.FindAll(c => c.VisibleIndex >= 0);
            visible.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : a.AbsoluteIndex.CompareTo(b.AbsoluteIndex));
            return visible;
        }

        /// <summary>Puts the moved column at its new place and numbers the shown columns 0, 1, 2...</summary>
        internal void RenumberVisible(TreeListColumn moved)
        {
            List<TreeListColumn> visible = m_List.FindAll(c => c.VisibleIndex >= 0 && c != moved);
            visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            if (moved.VisibleIndex >= 0)
                visible.Insert(System.Math.Min(moved.VisibleIndex, visible.Count), moved);
            for (int i = 0; i < visible.Count; i++) visible[i].SetVisibleIndexCore(i);
            m_TreeList.LayoutChanged();
        }

        public IEnumerator<TreeListColumn> GetEnumerator() { return m_List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
