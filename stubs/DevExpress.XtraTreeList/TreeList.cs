// Stand-in for DevExpress.XtraTreeList.TreeList (DevExpress.XtraTreeList.dll): a Windows Forms
// control that holds a tree of nodes with one value per column, shows them under a column header,
// keeps a focused cell and a selection, and edits a cell with the editor its repository item makes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Frames;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraTreeList.Navigation;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Painter;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool ImmediateEditor { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool DragNodes { get; set; }
        public bool MoveOnEdit { get; set; } = true;
        public bool UseTabKey { get; set; }
        public bool Editable { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
        public bool ExpandNodeOnDrag { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        /// <summary>Whether a right click on a column header opens the column menu.</summary>
        public bool EnableColumnMenu { get; set; } = true;
    }

    public enum ScrollVisibility { Never, Always, Auto }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        /// <summary>Whether the column header panel is shown.</summary>
        public bool ShowColumns { get; set; } = true;
        /// <summary>Whether root nodes get an indent of their own (with their fold buttons).</summary>
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        /// <summary>The focused row while the tree has the focus.</summary>
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        /// <summary>The focused row while the tree does not have the focus.</summary>
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }

    /// <summary>The selected nodes; a change raises the tree's SelectionChanged.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> m_List = new List<TreeListNode>();
        readonly TreeList m_TreeList;

        internal TreeListMultiSelection(TreeList treeList) { m_TreeList = treeList; }

        public int Count { get { return m_List.Count; } }
        public TreeListNode this[int index] { get { return m_List[index]; } }
        public bool Contains(TreeListNode node) { return m_List.Contains(node); }

        public void Add(TreeListNode node)
        {
            if (node == null || m_List.Contains(node)) return;
            m_List.Add(node);
            m_TreeList.OnSelectionChanged();
        }

        public void Remove(TreeListNode node)
        {
            if (m_List.Remove(node)) m_TreeList.OnSelectionChanged();
        }

        public void Clear()
        {
            if (m_List.Count == 0) return;
            m_List.Clear();
            m_TreeList.OnSelectionChanged();
        }

        internal void Set(TreeListNode node)
        {
            if (m_List.Count == 1 && m_List[0] == node) return;
            m_List.Clear();
            if (node != null) m_List.Add(node);
            m_TreeList.OnSelectionChanged();
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return new List<TreeListNode>(m_List).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TreeList : Control, ISupportInitialize
    {
        TreeListHandler m_Handler;
        TreeListPainter m_Painter;
        TreeListViewInfo m_ViewInfo;
        TreeListNode m_FocusedNode;
        TreeListColumn m_FocusedColumn;
        TreeListColumn m_EditingColumn;
        TreeListNode m_EditingNode;
        TreeListCustomizationForm m_CustomizationForm;
        int m_UnboundLoad, m_Init, m_Top, m_NextId;
        Point m_HotPoint, m_MouseDownPoint;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Selection = new TreeListMultiSelection(this);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListMultiSelection Selection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ImageList SelectImageList { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        /// <summary>Kept for the callers; this stand-in scrolls with the wheel and the keys only.</summary>
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public ToolTipController ToolTipController { get; set; }
        public BaseEdit ActiveEditor { get; private set; }
        public Form CustomizationForm { get { return m_CustomizationForm; } }

        public event EventHandler ShowCustomizationForm;
        public event KeyEventHandler EditorKeyDown;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler EndSorting;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event CustomDrawNodeIndentEventHandler CustomDrawNodeIndent;
        public event EventHandler TopVisibleNodeIndexChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BeforeDragNodeEventHandler BeforeDragNode;

        #region Parts that callers may replace
        protected virtual TreeListHandler CreateHandler() { return new TreeListHandler(this); }
        protected virtual TreeListPainter CreatePainter() { return new TreeListPainter(); }
        protected virtual TreeListViewInfo CreateViewInfo() { return new TreeListViewInfo(this); }

        public TreeListHandler Handler { get { return m_Handler ?? (m_Handler = CreateHandler()); } }
        public TreeListPainter Painter { get { return m_Painter ?? (m_Painter = CreatePainter()); } }

        /// <summary>The layout of what is shown, made again when asked for.</summary>
        public TreeListViewInfo ViewInfo
        {
            get
            {
                if (m_ViewInfo == null) m_ViewInfo = CreateViewInfo();
                m_ViewInfo.Calc();
                return m_ViewInfo;
            }
        }
        #endregion

        #region Columns and nodes
        public List<TreeListColumn> VisibleColumns { get { return Columns.GetVisible(); } }

        public TreeListColumn GetColumnByVisibleIndex(int visibleIndex)
        {
            List<TreeListColumn> visible = VisibleColumns;
            return visibleIndex >= 0 && visibleIndex < visible.Count ? visible[visibleIndex] : null;
        }

        /// <summary>The index, among the rows that can be shown, of the top row; setting it scrolls (TopVisibleNodeIndexChanged).</summary>
        public int TopVisibleNodeIndex
        {
            get { return m_Top; }
            set
            {
                int top = Math.Max(0, Math.Min(value, VisibleNodesNavigator.GetVisibleNodes(this).Count - 1));
                if (top == m_Top) return;
                m_Top = top;
                LayoutChanged();
                TopVisibleNodeIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The number of nodes in the whole tree, collapsed ones included.</summary>
        public int AllNodesCount { get { return Count(Nodes); } }

        static int Count(TreeListNodes nodes)
        {
            int count = nodes.Count;
            foreach (TreeListNode node in nodes) count += Count(node.Nodes);
            return count;
        }

        /// <summary>The node with the given Id (nodes are numbered in the order they are added), or null.</summary>
        public TreeListNode FindNodeByID(int id)
        {
            return Find(Nodes, id);
        }

        static TreeListNode Find(TreeListNodes nodes, int id)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Id == id) return node;
                TreeListNode found = Find(node.Nodes, id);
                if (found != null) return found;
            }
            return null;
        }

        public void BeginUpdate() { BeginUnboundLoad(); }
        public void EndUpdate() { EndUnboundLoad(); }

        /// <summary>Adds a node as AppendNode(nodeData, parentNode) does, with tag as its Tag.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }

        /// <summary>Adds a node at the end of the parent's children (of the roots for null); nodeData gives the values in column order.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNodes owner = parentNode == null ? Nodes : parentNode.Nodes;
            TreeListNode node = new TreeListNode(this, parentNode) { Id = m_NextId++ };
            IEnumerable values = nodeData as IEnumerable;
            if (values != null && !(nodeData is string))
            {
                int i = 0;
                foreach (object value in values)
                {
                    if (i < Columns.Count) node.SetValue(Columns[i], value);
                    i++;
                }
            }
            owner.Insert(owner.Count, node);
            LayoutChanged();
            return node;
        }

        public int GetNodeIndex(TreeListNode node)
        {
            return (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).IndexOf(node);
        }

        public void SetNodeIndex(TreeListNode node, int index)
        {
            TreeListNodes owner = node.ParentNode == null ? Nodes : node.ParentNode.Nodes;
            owner.Remove(node);
            owner.Insert(Math.Max(0, Math.Min(index, owner.Count)), node);
            LayoutChanged();
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            if (m_EditingNode != null && (m_EditingNode == node || IsAncestor(node, m_EditingNode))) HideEditor();
            (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).Remove(node);
            ForgetNode(node);
            LayoutChanged();
        }

        void ForgetNode(TreeListNode node)
        {
            Selection.Remove(node);
            if (m_FocusedNode == node) FocusedNode = null;
            foreach (TreeListNode child in node.Nodes) ForgetNode(child);
            node.TreeList = null;
        }

        static bool IsAncestor(TreeListNode ancestor, TreeListNode node)
        {
            for (TreeListNode n = node.ParentNode; n != null; n = n.ParentNode)
                if (n == ancestor) return true;
            return false;
        }

        public void ClearNodes()
        {
            HideEditor();
            Nodes.Clear();
            Selection.Clear();
            FocusedNode = null;
            m_Top = 0;
            m_NextId = 0;
            LayoutChanged();
        }

        public void BeginUnboundLoad() { m_UnboundLoad++; }

        public void EndUnboundLoad()
        {
            if (m_UnboundLoad > 0 && --m_UnboundLoad == 0) LayoutChanged();
        }

        public void MakeNodeVisible(TreeListNode node)
        {
            for (TreeListNode p = node?.ParentNode; p != null; p = p.ParentNode) p.Expanded = true;
            List<TreeListNode> shown = VisibleNodesNavigator.GetVisibleNodes(this);
            int i = shown.IndexOf(node);
            if (i < 0) return;
            int rows = ViewInfo.VisibleRowCount;
            if (i < m_Top) TopVisibleNodeIndex = i;
            else if (i >= m_Top + rows) TopVisibleNodeIndex = i - rows + 1;
            LayoutChanged();
        }

        public void ExpandAll()
        {
            foreach (TreeListNode node in Nodes) node.ExpandAll();
        }

        internal void LayoutChanged()
        {
            if (m_UnboundLoad == 0 && m_Init == 0) Invalidate();
        }
        #endregion

        #region Focus and selection
        public TreeListNode FocusedNode
        {
            get { return m_FocusedNode; }
            set
            {
                if (value == m_FocusedNode) return;
                if (ActiveEditor != null) CloseEditor();
                TreeListNode old = m_FocusedNode;
                m_FocusedNode = value;
                if (value != null) MakeNodeVisible(value);
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
                Invalidate();
            }
        }

        public TreeListColumn FocusedColumn
        {
            get { return m_FocusedColumn; }
            set
            {
                if (value == m_FocusedColumn) return;
                if (ActiveEditor != null) CloseEditor();
                TreeListColumn old = m_FocusedColumn;
                m_FocusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value));
                Invalidate();
            }
        }

        internal void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }
        #endregion

        #region Editing
        internal RepositoryItem GetCellEdit(TreeListNode node, TreeListColumn column)
        {
            GetCustomNodeCellEditEventArgs e = new GetCustomNodeCellEditEventArgs(node, column, column.ColumnEdit);
            CustomNodeCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        /// <summary>Opens the editor of the focused cell over it, unless ShowingEditor cancels.</summary>
        public void ShowEditor()
        {
            if (ActiveEditor != null || m_FocusedNode == null || m_FocusedColumn == null || !OptionsBehavior.Editable) return;
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel) return;
            RepositoryItem item = GetCellEdit(m_FocusedNode, m_FocusedColumn) ?? new RepositoryItemTextEdit();
            BaseEdit edit = item.CreateEditor();
            edit.EditValue = m_FocusedNode.GetValue(m_FocusedColumn);
            MakeNodeVisible(m_FocusedNode);
            RowInfo row = ViewInfo.RowsInfo[m_FocusedNode];
            CellInfo cell = row?.Cells.Find(c => c.Column == m_FocusedColumn);
            if (cell != null) edit.Bounds = cell.Bounds;
            edit.KeyDown += Editor_KeyDown;
            m_EditingNode = m_FocusedNode;
            m_EditingColumn = m_FocusedColumn;
            ActiveEditor = edit;
            Controls.Add(edit);
            edit.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            EditorKeyDown?.Invoke(this, e);
            if (!e.Handled) Handler.OnKeyDown(e);
        }

        /// <summary>Validates the editor's value (ValidatingEditor) and writes it into the cell; false when it is not valid.</summary>
        public bool PostEditor()
        {
            if (ActiveEditor == null) return true;
            BaseContainerValidateEditorEventArgs e = new BaseContainerValidateEditorEventArgs(ActiveEditor.EditValue);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
            {
                EditorErrorText = e.ErrorText;
                return false;
            }
            EditorErrorText = null;
            if (ActiveEditor != null && m_EditingNode.TreeList == this)
                m_EditingNode.SetValue(m_EditingColumn, e.Value);
            return true;
        }

        /// <summary>The reason the last value posted was refused.</summary>
        public string EditorErrorText { get; private set; }

        public void CloseEditor()
        {
            if (ActiveEditor == null) return;
            if (!ActiveEditor.IsModified || PostEditor()) HideEditor();
        }

        public void HideEditor()
        {
            BaseEdit edit = ActiveEditor;
            if (edit == null) return;
            ActiveEditor = null;
            m_EditingNode = null;
            m_EditingColumn = null;
            edit.KeyDown -= Editor_KeyDown;
            Controls.Remove(edit);
            edit.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            if (!IsDisposed && CanFocus) Focus();
        }

        internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
            Invalidate();
        }

        internal void RaiseNodeCellStyle(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        {
            NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(node, column, appearance));
        }

        internal void RaiseCustomDrawNodeCell(CustomDrawNodeCellEventArgs e)
        {
            CustomDrawNodeCell?.Invoke(this, e);
        }

        internal void RaiseCustomDrawNodeImages(CustomDrawNodeImagesEventArgs e)
        {
            CustomDrawNodeImages?.Invoke(this, e);
        }

        internal void RaiseCustomDrawNodeIndent(CustomDrawNodeIndentEventArgs e)
        {
            CustomDrawNodeIndent?.Invoke(this, e);
        }
        #endregion

        #region Sorting and columns menu
        internal void ApplySort(TreeListColumn column)
        {
            if (column.SortOrder == SortOrder.None) return;
            foreach (TreeListColumn other in Columns)
                if (other != column && other.SortOrder != SortOrder.None) other.SortOrder = SortOrder.None;
            int sign = column.SortOrder == SortOrder.Ascending ? 1 : -1;
            Comparison<TreeListNode> cmp = (a, b) => sign * Comparer.Default.Compare(a.GetDisplayText(column), b.GetDisplayText(column));
            Sort(Nodes, cmp);
            LayoutChanged();
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        static void Sort(TreeListNodes nodes, Comparison<TreeListNode> cmp)
        {
            nodes.Sort(cmp);
            foreach (TreeListNode node in nodes) Sort(node.Nodes, cmp);
        }

        public void ColumnsCustomization()
        {
            if (m_CustomizationForm == null || m_CustomizationForm.IsDisposed)
                m_CustomizationForm = new TreeListCustomizationForm(this);
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
            m_CustomizationForm.Show(FindForm());
        }

        public void BestFitColumns()
        {
            foreach (TreeListColumn column in VisibleColumns) BestFit(column);
        }

        void BestFit(TreeListColumn column)
        {
            int width = TextRenderer.MeasureText(column.Caption, column.AppearanceHeader.Font).Width + 24;
            foreach (TreeListNode node in VisibleNodesNavigator.GetVisibleNodes(this))
                width = Math.Max(width, TextRenderer.MeasureText(node.GetDisplayText(column), Appearance.Row.Font).Width + 8 + (column.VisibleIndex == 0 ? node.Level * TreeListViewInfo.LevelIndent + 36 : 0));
            column.Width = width;
        }

        void ShowColumnMenu(TreeListColumn column, Point location)
        {
            TreeListLocalizer l = TreeListLocalizer.Active;
            ContextMenu menu = new ContextMenu();
            if (column.OptionsColumn.AllowSort)
            {
                menu.MenuItems.Add(l.GetLocalizedString(TreeListStringId.MenuColumnSortAscending), (s, e) => column.SortOrder = SortOrder.Ascending);
                menu.MenuItems.Add(l.GetLocalizedString(TreeListStringId.MenuColumnSortDescending), (s, e) => column.SortOrder = SortOrder.Descending);
            }
            menu.MenuItems.Add(l.GetLocalizedString(TreeListStringId.MenuColumnColumnCustomization), (s, e) => ColumnsCustomization());
            menu.MenuItems.Add(l.GetLocalizedString(TreeListStringId.MenuColumnBestFit), (s, e) => BestFit(column));
            menu.MenuItems.Add(l.GetLocalizedString(TreeListStringId.MenuColumnBestFitAllColumns), (s, e) => BestFitColumns());
            menu.Show(this, location);
        }
        #endregion

        #region Mouse, keyboard, painting
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeListHitInfo hit = new TreeListHitInfo { MousePoint = pt, HitInfoType = HitInfoType.Empty };
            TreeListViewInfo vi = ViewInfo;
            if (vi.HeaderBounds.Contains(pt))
            {
                ColumnInfo ci = vi.ColumnsInfo.Find(c => c.Bounds.Contains(pt));
                hit.Column = ci?.Column;
                hit.HitInfoType = ci == null ? HitInfoType.Empty : HitInfoType.Column;
                return hit;
            }
            foreach (RowInfo row in vi.RowsInfo)
            {
                if (pt.Y < row.Bounds.Top || pt.Y >= row.Bounds.Bottom) continue;
                hit.Node = row.Node;
                if (row.Node.HasChildren && OptionsView.ShowButtons && Rectangle.Inflate(row.ButtonBounds, 2, 2).Contains(pt)) hit.HitInfoType = HitInfoType.Button;
                else if (row.SelectImageBounds.Contains(pt)) hit.HitInfoType = HitInfoType.SelectImage;
                else
                {
                    CellInfo cell = row.Cells.Find(c => pt.X >= c.ColumnInfo.Bounds.Left && pt.X < c.ColumnInfo.Bounds.Right);
                    hit.Column = cell?.Column;
                    hit.HitInfoType = cell == null ? HitInfoType.RowIndent : HitInfoType.Cell;
                }
                break;
            }
            return hit;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            m_MouseDownPoint = e.Location;
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            if (hit.HitInfoType == HitInfoType.Column)
            {
                if (e.Button == MouseButtons.Right) { if (OptionsMenu.EnableColumnMenu) ShowColumnMenu(hit.Column, e.Location); }
                else if (hit.Column.OptionsColumn.AllowSort)
                    hit.Column.SortOrder = hit.Column.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                return;
            }
            if (hit.Node == null) return;
            if (hit.HitInfoType == HitInfoType.Button) { hit.Node.Expanded = !hit.Node.Expanded; return; }
            bool wasFocusedCell = hit.Node == m_FocusedNode && hit.Column == m_FocusedColumn;
            if (OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0)
            {
                if (Selection.Contains(hit.Node)) Selection.Remove(hit.Node); else Selection.Add(hit.Node);
                FocusedNode = hit.Node;
            }
            else if (e.Button == MouseButtons.Left || !Selection.Contains(hit.Node))
            {
                FocusedNode = hit.Node;
                Selection.Set(hit.Node);
            }
            if (hit.Column != null) FocusedColumn = hit.Column;
            if (e.Button == MouseButtons.Left && hit.HitInfoType == HitInfoType.Cell && (OptionsBehavior.ImmediateEditor || wasFocusedCell) && ModifierKeys == Keys.None)
                ShowEditor();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            if (hit.HitInfoType == HitInfoType.Cell) ShowEditor();
            if (hit.Node != null && OptionsBehavior.AllowExpandOnDblClick && ActiveEditor == null) hit.Node.Expanded = !hit.Node.Expanded;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            m_HotPoint = e.Location;
            if (ViewInfo.HeaderBounds.Contains(e.Location)) Invalidate(ViewInfo.HeaderBounds);
            ToolTipController?.ProcessMouseMove(this, e.Location);
            if (OptionsBehavior.DragNodes && e.Button == MouseButtons.Left && m_FocusedNode != null && ActiveEditor == null)
            {
                Size drag = SystemInformation.DragSize;
                if (Math.Abs(e.X - m_MouseDownPoint.X) > drag.Width || Math.Abs(e.Y - m_MouseDownPoint.Y) > drag.Height)
                {
                    BeforeDragNodeEventArgs args = new BeforeDragNodeEventArgs(m_FocusedNode);
                    BeforeDragNode?.Invoke(this, args);
                    if (args.CanDrag) DoDragDrop(m_FocusedNode, DragDropEffects.Move);
                }
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            HandledMouseEventArgs h = e as HandledMouseEventArgs;
            if (h != null && h.Handled) return;
            TopVisibleNodeIndex = m_Top - Math.Sign(e.Delta) * 3;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || key == Keys.Return
                || (key == Keys.Tab && OptionsBehavior.UseTabKey) || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            TreeListNode before = m_FocusedNode;
            Handler.OnKeyDown(e);
            if (m_FocusedNode != before && (ModifierKeys & Keys.Shift) == 0) Selection.Set(m_FocusedNode);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Painter.Draw(e.Graphics, this, ViewInfo, m_HotPoint);
            base.OnPaint(e);
        }

        public void BeginInit() { m_Init++; }
        public void EndInit() { if (--m_Init == 0) LayoutChanged(); }
        #endregion
    }
}
