// Stand-in for DevExpress.XtraTreeList.Navigation (DevExpress.XtraTreeList.dll): the nodes shown
// (the roots and the children of expanded nodes, in order) and moving the focus among them.
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Navigation
{
    public static class VisibleNodesNavigator
    {
        public static List<TreeListNode> GetVisibleNodes(TreeList treeList)
        {
            List<TreeListNode> list = new List<TreeListNode>();
            Add(treeList.Nodes, list);
            return list;
        }

        static void Add(TreeListNodes nodes, List<TreeListNode> list)
        {
            foreach (TreeListNode node in nodes)
            {
                list.Add(node);
                if (node.Expanded) Add(node.Nodes, list);
            }
        }

        /// <summary>The node shown <paramref name="delta"/> rows below (or above) the focused one, kept inside the list.</summary>
        public static TreeListNode Move(TreeList treeList, int delta)
        {
            List<TreeListNode> shown = GetVisibleNodes(treeList);
            if (shown.Count == 0) return null;
            int i = treeList.FocusedNode == null ? 0 : shown.IndexOf(treeList.FocusedNode) + delta;
            return shown[System.Math.Max(0, System.Math.Min(shown.Count - 1, i))];
        }
    }
}
