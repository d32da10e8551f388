// Stand-in for DevExpress.XtraTreeList.ViewInfo (DevExpress.XtraTreeList.dll): the layout of the
// header and of the rows and cells shown, made again after each change.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Navigation;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class ColumnInfo
    {
        public ColumnInfo(TreeListColumn column, Rectangle bounds) { Column = column; Bounds = bounds; }
        public TreeListColumn Column { get; private set; }
        public Rectangle Bounds { get; private set; }
    }

    public class CellInfo
    {
        public CellInfo(ColumnInfo columnInfo, RowInfo rowInfo)
        {
            ColumnInfo = columnInfo;
            RowInfo = rowInfo;
            Bounds = new Rectangle(columnInfo.Bounds.X, rowInfo.Bounds.Y, columnInfo.Bounds.Width, rowInfo.Bounds.Height);
        }
        public ColumnInfo ColumnInfo { get; private set; }
        public RowInfo RowInfo { get; private set; }
        public TreeListColumn Column { get { return ColumnInfo.Column; } }
        public Rectangle Bounds { get; set; }
    }

    public class RowInfo
    {
        public RowInfo(TreeListNode node, Rectangle bounds) { Node = node; Bounds = bounds; }
        public TreeListNode Node { get; private set; }
        public Rectangle Bounds { get; private set; }
        public Rectangle ButtonBounds { get; internal set; }
        public Rectangle SelectImageBounds { get; internal set; }
        public List<CellInfo> Cells { get; } = new List<CellInfo>();
    }

    public class RowsInfo : IEnumerable<RowInfo>
    {
        readonly List<RowInfo> m_Rows = new List<RowInfo>();
        public RowInfo this[TreeListNode node] { get { return m_Rows.Find(r => r.Node == node); } }
        public int Count { get { return m_Rows.Count; } }
        internal void Add(RowInfo row) { m_Rows.Add(row); }
        internal void Clear() { m_Rows.Clear(); }
        public IEnumerator<RowInfo> GetEnumerator() { return m_Rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TreeListViewInfo
    {
        public const int LevelIndent = 18;

        public TreeListViewInfo(TreeList treeList) { TreeList = treeList; }

        public TreeList TreeList { get; private set; }
        public RowsInfo RowsInfo { get; } = new RowsInfo();
        public List<ColumnInfo> ColumnsInfo { get; } = new List<ColumnInfo>();
        public Rectangle HeaderBounds { get; private set; }
        public int RowHeight { get; private set; }
        /// <summary>The height of the column header panel (0 when it is hidden).</summary>
        public int ColumnPanelHeight { get { return HeaderBounds.Height; } }

        public virtual CellInfo CreateCellInfo(ColumnInfo ci, RowInfo ri)
        {
            return new CellInfo(ci, ri);
        }

        /// <summary>Lays out the header and the rows from the tree's top row down to its bottom.</summary>
        public void Calc()
        {
            RowsInfo.Clear();
            ColumnsInfo.Clear();
            RowHeight = TreeList.Appearance.Row.Font.Height + 4;
            HeaderBounds = new Rectangle(0, 0, TreeList.ClientSize.Width, TreeList.OptionsView.ShowColumns ? RowHeight + 2 : 0);
            int x = 0;
            foreach (TreeListColumn column in TreeList.VisibleColumns)
            {
                ColumnsInfo.Add(new ColumnInfo(column, new Rectangle(x, 0, column.Width, System.Math.Max(HeaderBounds.Height, 1))));
                x += column.Width;
            }

            List<TreeListNode> shown = VisibleNodesNavigator.GetVisibleNodes(TreeList);
            int y = HeaderBounds.Bottom;
            for (int i = TreeList.TopVisibleNodeIndex; i < shown.Count && y < TreeList.ClientSize.Height; i++, y += RowHeight)
            {
                TreeListNode node = shown[i];
                RowInfo row = new RowInfo(node, new Rectangle(0, y, System.Math.Max(x, TreeList.ClientSize.Width), RowHeight));
                int indent = (TreeList.OptionsView.ShowRoot ? node.Level : node.Level - 1) * LevelIndent;
                row.ButtonBounds = new Rectangle(indent + 4, y + (RowHeight - 9) / 2, 9, 9);
                row.SelectImageBounds = TreeList.SelectImageList == null ? Rectangle.Empty
                    : new Rectangle(indent + LevelIndent, y + (RowHeight - 16) / 2, 16, 16);
                int textLeft = indent + LevelIndent + (TreeList.SelectImageList == null ? 0 : 18);
                for (int c = 0; c < ColumnsInfo.Count; c++)
                {
                    CellInfo cell = CreateCellInfo(ColumnsInfo[c], row);
                    if (c == 0)
                        cell.Bounds = new Rectangle(textLeft, cell.Bounds.Y, System.Math.Max(0, cell.Bounds.Right - textLeft), cell.Bounds.Height);
                    row.Cells.Add(cell);
                }
                RowsInfo.Add(row);
            }
        }

        public int VisibleRowCount
        {
            get { return System.Math.Max(1, (TreeList.ClientSize.Height - HeaderBounds.Height) / System.Math.Max(1, RowHeight)); }
        }
    }
}
