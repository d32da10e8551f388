// Stand-in for DevExpress.XtraTreeList.Handler (DevExpress.XtraTreeList.dll): the tree's keyboard
// handling, done by the state the tree is in (browsing or editing a cell).
using System.Windows.Forms;
using DevExpress.XtraTreeList.Navigation;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Handler
{
    public class TreeListHandler
    {
        TreeListControlState m_State;

        public TreeListHandler(TreeList treeList) { TreeList = treeList; }

        public TreeList TreeList { get; private set; }

        public TreeListControlState ControlState
        {
            get
            {
                TreeListState wanted = TreeList.ActiveEditor != null ? TreeListState.Editing : TreeListState.Regular;
                if (m_State == null || m_State.State != wanted) m_State = CreateState(wanted);
                return m_State;
            }
        }

        protected virtual TreeListControlState CreateState(TreeListState state)
        {
            if (state == TreeListState.Editing) return new EditingState(this);
            return new RegularState(this);
        }

        public virtual void OnKeyDown(KeyEventArgs e)
        {
            ControlState.OnKeyDown(e);
        }

        public abstract class TreeListControlState
        {
            protected TreeListControlState(TreeListHandler handler) { Handler = handler; }
            public TreeListHandler Handler { get; private set; }
            public TreeList TreeList { get { return Handler.TreeList; } }
            public abstract TreeListState State { get; }
            internal void OnKeyDown(KeyEventArgs e) { KeyDownCore(e); }
            protected virtual void KeyDownCore(KeyEventArgs e) { }
        }

        /// <summary>Browsing: arrows move the focus, Left/Right fold and unfold, F2 and Enter edit.</summary>
        public class RegularState : TreeListControlState
        {
            public RegularState(TreeListHandler handler) : base(handler) { }
            public override TreeListState State { get { return TreeListState.Regular; } }

            protected override void KeyDownCore(KeyEventArgs e)
            {
                TreeListNode node = TreeList.FocusedNode;
                switch (e.KeyCode)
                {
                    case Keys.Up: TreeList.FocusedNode = VisibleNodesNavigator.Move(TreeList, -1); break;
                    case Keys.Down: TreeList.FocusedNode = VisibleNodesNavigator.Move(TreeList, 1); break;
                    case Keys.PageUp: TreeList.FocusedNode = VisibleNodesNavigator.Move(TreeList, -TreeList.ViewInfo.VisibleRowCount); break;
                    case Keys.PageDown: TreeList.FocusedNode = VisibleNodesNavigator.Move(TreeList, TreeList.ViewInfo.VisibleRowCount); break;
                    case Keys.Left:
                        if (node != null && node.Expanded && node.HasChildren) node.Expanded = false;
                        else if (node != null && node.ParentNode != null) TreeList.FocusedNode = node.ParentNode;
                        break;
                    case Keys.Right:
                        if (node != null && node.HasChildren) node.Expanded = true;
                        break;
                    case Keys.F2:
                    case Keys.Enter:
                        TreeList.ShowEditor();
                        break;
                    default:
                        return;
                }
                e.Handled = true;
            }
        }

        /// <summary>Editing: Enter posts the value and closes the editor, Escape drops it.</summary>
        public class EditingState : TreeListControlState
        {
            public EditingState(TreeListHandler handler) : base(handler) { }
            public override TreeListState State { get { return TreeListState.Editing; } }

            protected override void KeyDownCore(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    TreeList.CloseEditor();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    TreeList.HideEditor();
                    e.Handled = true;
                }
            }
        }
    }
}
