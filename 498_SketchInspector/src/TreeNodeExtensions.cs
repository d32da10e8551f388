/*
 * Depth-first and left to right, a node without children yields itself; e.g. A with children B(C)
 * and D yields C, then D.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SketchInspector
{
	public static class TreeNodeExtensions
	{
		public static IEnumerable<TreeNode> TraverseLeafs(this TreeNode node)
		{
			if (node.Nodes.Count == 0)
				yield return node;
			else
				foreach (TreeNode n in node.Nodes)
					foreach (TreeNode o in n.TraverseLeafs())
						yield return o;
		}
	}
}
