/*
 * Brings an already-loaded object node into view by GUID: its ancestors are expanded, then the
 * node is selected and made active. A GUID not found in m_CurrentNodes does nothing.
 */
using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using System.Linq;
using Infragistics.Win.UltraWinTree;

namespace Jalnora.Packages.TeamDevClient.UI.Controls.RemoteKBControls
{
	public class KBExplorerModelTree : KBExplorerBaseTree
	{
		public KBExplorerModelTree(ExploreServerKbTask remotekb, RemoteKBExplorer parent) : base(remotekb, parent)
		{
		}

		public void FocusObject(Guid objGuid)
		{
			if (m_CurrentNodes.TryGetValue(objGuid, out UltraTreeNode node))
			{
				// Walks up to the root so that no collapsed ancestor hides the node.
				for (UltraTreeNode parent = node.Parent;parent != null; parent = parent.Parent)
				{
					parent.Expanded = true;
				}
				gxUltraTree1.SelectedNodes.AddRange(Enumerable.Repeat(node, 1).ToList(), true);
				gxUltraTree1.ActiveNode = node;
			}
		}
	}
}
