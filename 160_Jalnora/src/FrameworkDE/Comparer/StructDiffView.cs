/*
 * Builds a side-by-side structural diff of two parts. The helper turns each part into a node tree,
 * and the comparer service classifies the nodes. AddNodes then walks both trees in step and adds a
 * row to each pane for every node, with an empty row opposite each unmatched one, so the rows stay
 * aligned. The returned mode stays Simple unless a modified node or any orphan appears, which
 * switches it to Text. Control is null until CompareParts runs and again after Release, and the
 * forwarding methods do nothing while it is null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.FrameworkDE.Comparer.Controls;
#pragma warning disable 1591

namespace Jalnora.FrameworkDE.Comparer
{
	public class StructDiffView : ComparerView
	{
		private KBObjectPart m_LeftPart;
		private KBObjectPart m_RightPart;

		private DiffControl<StructDiffPane> m_DiffControl;
		private IStructDiffHelper m_DiffHelper;

		private PartMode m_Mode;

		public StructDiffView(KBObjectPart left, KBObjectPart right, IStructDiffHelper diffHelper, string name)
			: base(name)
		{
			m_LeftPart = left;
			m_RightPart = right;
			m_DiffHelper = diffHelper;
			m_Mode = PartMode.Simple;
		}

		public override Control Control
		{
			get { return m_DiffControl; }
		}

		/// <summary>
		/// Each call builds new panes and a new control and returns the mode that AddNodes settled
		/// on.
		/// </summary>
		public override PartMode CompareParts()
		{
			StructDiffPane p1 = new StructDiffPane(DiffViewPart.Left, m_DiffHelper.Columns, m_DiffHelper.ShowColumnsHeader);
			StructDiffPane p2 = new StructDiffPane(DiffViewPart.Right, m_DiffHelper.Columns, m_DiffHelper.ShowColumnsHeader);

			var leftNodes = m_DiffHelper.GetNodes(m_LeftPart);
			var rightNodes = m_DiffHelper.GetNodes(m_RightPart);

			// AddNodes branches on each node's NodeType, so the comparison runs first.
			UIServices.Comparer.CompareStructNodes(leftNodes, rightNodes);

			AddNodes(leftNodes, rightNodes, p1, p2);

			p1.ExpandAll();
			p2.ExpandAll();

			m_DiffControl = new DiffControl<StructDiffPane>(p1, p2, m_DiffHelper.ShowLineByLineDiff)
			                	{
			                		Dock = DockStyle.Fill
			                	};

			m_DiffControl.ResumeLayout(false);

			return m_Mode;
		}

		/// <summary>
		/// Merges two ordered sequences by key. Take left A,B and right B,A, all unchanged. A
		/// against B does not match, so A becomes a Removed orphan and its key is recorded. B pairs
		/// with B, and the leftover right A is found in the set, so it is marked Added. A moved
		/// node therefore shows once as removed and once as added.
		/// </summary>
		private void AddNodes(IEnumerable<StructNode> leftNodes, IEnumerable<StructNode> rightNodes, StructDiffPane leftPane, StructDiffPane rightPane)
		{
			//mark nodes that don't exist in the right part.
			//needed for nodes with order changed because of re-factor.
			HashSet<string> rightOnlyNodes = new HashSet<string>();

			using (IEnumerator<StructNode> l = leftNodes.GetEnumerator())
			using (IEnumerator<StructNode> r = rightNodes.GetEnumerator())
			{
				StructNode lNode = MoveNext(l);
				StructNode rNode = MoveNext(r);

				while (lNode != null && rNode != null)
				{
					if (lNode.Key == rNode.Key)
					{
						leftPane.AddLine(lNode);
						rightPane.AddLine(rNode);

						if (lNode.NodeType == NodeType.Modified)
						{
							m_Mode = PartMode.Text;
						}

						// Both panes open a level together even when only one side has children,
						// so nesting stays aligned.
						if (lNode.Size > 1 || rNode.Size > 1)
						{
							leftPane.AddLevel();
							rightPane.AddLevel();

							try
							{
								if (lNode.Size > 1 && rNode.Size > 1)
								{
									AddNodes(lNode.Nodes, rNode.Nodes, leftPane, rightPane);
								}
								else if (lNode.Size > 1)
								{
									AddOrphans(lNode.Nodes, NodeType.Removed, leftPane, rightPane);
								}
								else
								{
									AddOrphans(rNode.Nodes, NodeType.Added, rightPane, leftPane);
								}
							}
							finally
							{
								// The finally block keeps both panes' levels balanced if adding
								// children throws.
								leftPane.EndLevel();
								rightPane.EndLevel();
							}
						}

						lNode = MoveNext(l);
						rNode = MoveNext(r);
					}
					else
					{
						if (rNode.NodeType == NodeType.Added || rightOnlyNodes.Remove(rNode.Key))
						{
							//render right node as orphan
							if (rNode.NodeType != NodeType.Added)
							{
								//was renamed
								MarkBranchAsOrphan(rNode, NodeType.Added);
							}
							AddOrphan(rNode, NodeType.Added, rightPane, leftPane);
							rNode = MoveNext(r);
						}
						else
						{
							//render left node as orphan
							if (lNode.NodeType != NodeType.Removed)
							{
								//was renamed
								rightOnlyNodes.Add(lNode.Key);
								MarkBranchAsOrphan(lNode, NodeType.Removed);
							}
							AddOrphan(lNode, NodeType.Removed, leftPane, rightPane);
							lNode = MoveNext(l);
						}
					}
				}

				// Left nodes left over after the right side runs out become Removed orphans.
				while (lNode != null)
				{
					AddOrphan(lNode, NodeType.Removed, leftPane, rightPane);
					lNode = MoveNext(l);
				}

				while (rNode != null)
				{
					if (rightOnlyNodes.Remove(rNode.Key))
					{
						MarkBranchAsOrphan(rNode, NodeType.Added);
					}
					AddOrphan(rNode, NodeType.Added, rightPane, leftPane);
					rNode = MoveNext(r);
				}
			}
		}

		/// <summary>
		/// Breadth-first, setting the type on the node and its whole subtree.
		/// </summary>
		private static void MarkBranchAsOrphan(StructNode node, NodeType orphanType)
		{
			Queue<StructNode> queue = new Queue<StructNode>();
			queue.Enqueue(node);
			while (queue.Count > 0)
			{
				node = queue.Dequeue();
				node.NodeType = orphanType;
				foreach (var child in node.Nodes)
					queue.Enqueue(child);
			}
		}

		private void AddOrphans(IEnumerable<StructNode> structNodes, NodeType orphanType, StructDiffPane orphanPane, StructDiffPane emptyPane)
		{
			foreach (StructNode node in structNodes)
			{
				AddOrphan(node, orphanType, orphanPane, emptyPane);
			}
		}

		/// <summary>
		/// Every orphan switches the mode to Text. The opposite pane gets an empty row and matching
		/// levels for each orphan and each of its children.
		/// </summary>
		private void AddOrphan(StructNode orphanNode, NodeType orphanType, StructDiffPane orphanPane, StructDiffPane emptyPane)
		{
			m_Mode = PartMode.Text;

			orphanNode.NodeType = orphanType;
			orphanPane.AddLine(orphanNode);
			emptyPane.AddEmptyLine();

			if (orphanNode.Size > 1)
			{
				orphanPane.AddLevel();
				emptyPane.AddLevel();
				try
				{
					foreach (var node in orphanNode.Nodes)
					{
						AddOrphan(node, orphanType, orphanPane, emptyPane);
					}
				}
				finally
				{
					orphanPane.EndLevel();
					emptyPane.EndLevel();
				}
			}
		}

		/// <summary>
		/// Returns null at the end, so a null element in a sequence would also end the walk.
		/// </summary>
		private static StructNode MoveNext(IEnumerator<StructNode> enumerator)
		{
			if (!enumerator.MoveNext())
			{
				return null;
			}
			return enumerator.Current;
		}

		/// <summary>
		/// A second call returns at once because m_DiffControl is then null.
		/// </summary>
		public override void Release()
		{
			if (m_DiffControl == null)
				return;

			m_DiffControl.Release();
			m_DiffControl.Dispose();
			m_DiffControl = null;
			m_DiffHelper = null;
		}

		/// <summary>
		/// Swaps the stored parts, and the existing control swaps its own sides; the panes are not
		/// rebuilt.
		/// </summary>
		public override void SwapSides()
		{
			KBObjectPart temp = m_LeftPart;
			m_LeftPart = m_RightPart;
			m_RightPart = temp;

			if (m_DiffControl != null)
			{
				m_DiffControl.SwapSides();
			}
		}

		public override void GoToFirstDiff()
		{
			if (m_DiffControl != null)
			{
				m_DiffControl.GoToFirstDiff();
			}
		}

		public override void OnColorChanged()
		{
			if (m_DiffControl != null)
			{
				m_DiffControl.OnColorChanged();
			}
		}
	}
}
