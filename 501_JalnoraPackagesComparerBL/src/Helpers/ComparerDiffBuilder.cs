/*
 * Builds a tree of DiffNode entries from the comparison events that ModelInstance raises. A stack
 * tracks the component that is currently open. A start event adds a child and pushes it, an end
 * event pops, and differences or orphans mark or extend whatever node is on top. Start and end
 * events must therefore arrive balanced.
 */
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Events.Comparer;
using Jalnora.Packages.Comparer.BL.Events;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	class ComparerDiffBuilder
	{
		private readonly DiffNode m_EditScript;
		private readonly Stack<DiffNode> m_Stack;

		public ComparerDiffBuilder()
		{
			m_Stack = new Stack<DiffNode>();

			// The root stays at the bottom of the stack for the whole run, so events raised
			// outside any component attach to it.
			m_Stack.Push(m_EditScript = new DiffNode("Diff", "EditScript"));
		}

		public DiffNodes EditScript
		{
			get { return m_EditScript.Nodes; }
		}

		public void DifferenceFound(object sender, DifferenceFoundEventArgs e)
		{
			m_Stack.Peek().NodeType = NodeType.Difference;
		}

		public void NotifyEndComponent(object sender, CancelEventArgs e)
		{
			m_Stack.Pop();
		}

		public void OrphanFound(object sender, OrphanFoundEventArgs e)
		{
			// Attribute orphans carry an empty component name, so they flag the open component as
			// changed instead of adding a child.
			if (string.IsNullOrEmpty(e.ComponentName))
			{
                m_Stack.Peek().NodeType = NodeType.Difference;
            }
			else
			{
				var node = new DiffNode(e.ComponentName, e.ComponentKey, e.ComponentKeyCaseSensitive) { NodeType = e.Side == OrphanSide.Current ? NodeType.Creation : NodeType.Deletion };
				m_Stack.Peek().Nodes.AddNode(node);
			}
		}

		public void NotifyStartComponent(object sender, NotifyStartComponentEventArgs e)
		{
			var node = new DiffNode(e.ComponentName, e.ComponentKey, e.ComponentKeyCaseSensitive);
			m_Stack.Peek().Nodes.AddNode(node);
			m_Stack.Push(node);
		}
	}
}
