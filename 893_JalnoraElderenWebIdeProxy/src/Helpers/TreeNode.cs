/*
 * A named tree node that tracks its parent and creates its child list on first access. It supports
 * looking up a direct child by name and walking the tree in pre-order.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class TreeNode
	{
		public TreeNode()
		{ }

		public List<TreeNode> Children
		{
			get
			{
				if (m_Children == null)
				{
					m_Children = new List<TreeNode>();
				}
				return m_Children;
			}
		}
		public string Name {get; set;}

		public TreeNode ParentNode { get; private set;}

		public void AppendChild(TreeNode node)
		{
			node.ParentNode = this;

			this.Children.Add(node);
		}

		public void RemoveChild(TreeNode node)
		{
			node.ParentNode = null;
			this.Children.Remove(node);
		}

		public TreeNode FindChild(string name)
		{
			return this.Children.Find(n => n.Name == name);

		}

		/// <summary>
		/// When fn returns false for a node, that node's subtree is skipped, but its siblings are
		/// still visited.
		/// </summary>
		public void Cascade(Predicate<TreeNode> fn)
		{
			if (fn(this))
			{
				foreach (TreeNode child in this.Children)
				{
					child.Cascade(fn);
				}
			}
		}

		private List<TreeNode> m_Children;

	}
}
