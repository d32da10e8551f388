using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// A tree view that selects several nodes: a click selects one node, Ctrl+click adds or
	/// removes a node, and Shift+click selects the visible nodes from the last clicked one. The
	/// selected nodes are drawn highlighted.
	/// </summary>
	public class TreeViewMS : TreeView
	{
		private ArrayList m_SelectedNodes = new ArrayList();
		private TreeNode m_LastNode;

		/// <summary>
		/// Raised after a click changed the selected nodes.
		/// </summary>
		public event EventHandler SelectedNodesChanged;

		public ArrayList SelectedNodes
		{
			get { return m_SelectedNodes; }
			set
			{
				PaintNodes(m_SelectedNodes, false);
				m_SelectedNodes = value ?? new ArrayList();
				PaintNodes(m_SelectedNodes, true);
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null)
				return;

			PaintNodes(m_SelectedNodes, false);
			if ((ModifierKeys & Keys.Control) != 0)
			{
				if (m_SelectedNodes.Contains(e.Node))
					m_SelectedNodes.Remove(e.Node);
				else
					m_SelectedNodes.Add(e.Node);
			}
			else if ((ModifierKeys & Keys.Shift) != 0 && m_LastNode != null && m_LastNode.TreeView == this)
			{
				m_SelectedNodes.Clear();
				AddRange(m_LastNode, e.Node);
			}
			else
			{
				m_SelectedNodes.Clear();
				m_SelectedNodes.Add(e.Node);
			}
			m_LastNode = e.Node;
			PaintNodes(m_SelectedNodes, true);
			SelectedNodesChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Adds the visible nodes between from and to, both included, in the order the tree shows them.
		/// </summary>
		private void AddRange(TreeNode from, TreeNode to)
		{
			ArrayList range = new ArrayList();
			bool inside = false;
			for (TreeNode node = Nodes.Count > 0 ? Nodes[0] : null; node != null; node = node.NextVisibleNode)
			{
				bool edge = node == from || node == to;
				if (edge || inside)
					range.Add(node);
				if (edge && (inside || from == to))
					break;
				if (edge)
					inside = true;
			}
			m_SelectedNodes.AddRange(range);
		}

		private static void PaintNodes(ArrayList nodes, bool selected)
		{
			foreach (TreeNode node in nodes)
			{
				node.BackColor = selected ? SystemColors.Highlight : Color.Empty;
				node.ForeColor = selected ? SystemColors.HighlightText : Color.Empty;
			}
		}
	}
}
