using System;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// Marks the node a drag would drop onto. The tree's owner says which positions a node takes
	/// (QueryStateAllowedForNode); the filter works out the position from the point over the node
	/// (top quarter above, bottom quarter below, else on it), keeps it, and asks for a repaint
	/// (Invalidate) whenever it changes. The node dropped on is shown in the highlight colours.
	/// </summary>
	public class DropHighlightFilter : IUIElementDrawFilter
	{
		public class QueryStateAllowedForNodeEventArgs : EventArgs
		{
			public QueryStateAllowedForNodeEventArgs(UltraTreeNode node, DropLinePositionEnum dropLinePosition)
			{
				Node = node;
				DropLinePosition = dropLinePosition;
				StatesAllowed = DropLinePositionEnum.All;
			}

			public UltraTreeNode Node { get; }

			public DropLinePositionEnum DropLinePosition { get; }

			public DropLinePositionEnum StatesAllowed { get; set; }
		}

		public event EventHandler Invalidate;

		public event EventHandler<QueryStateAllowedForNodeEventArgs> QueryStateAllowedForNode;

		private Color m_BackColor;
		private Color m_ForeColor;

		public UltraTreeNode DropHightLightNode { get; private set; }

		public DropLinePositionEnum DropLinePosition { get; private set; }

		public void SetDropHighlightNode(UltraTreeNode node, Point pointInTree)
		{
			if (node == null)
			{
				ClearDropHighlight();
				return;
			}

			Rectangle bounds = node.Bounds;
			int quarter = Math.Max(1, bounds.Height / 4);
			DropLinePositionEnum position = pointInTree.Y < bounds.Top + quarter ? DropLinePositionEnum.AboveNode
				: pointInTree.Y >= bounds.Bottom - quarter ? DropLinePositionEnum.BelowNode
				: DropLinePositionEnum.OnNode;

			QueryStateAllowedForNodeEventArgs args = new QueryStateAllowedForNodeEventArgs(node, position);
			QueryStateAllowedForNode?.Invoke(this, args);
			if ((args.StatesAllowed & position) != position)
				position = (args.StatesAllowed & DropLinePositionEnum.OnNode) != 0 ? DropLinePositionEnum.OnNode : DropLinePositionEnum.None;

			if (position == DropLinePositionEnum.None)
			{
				ClearDropHighlight();
				return;
			}
			if (node == DropHightLightNode && position == DropLinePosition)
				return;

			Unmark();
			DropHightLightNode = node;
			DropLinePosition = position;
			m_BackColor = node.BackColor;
			m_ForeColor = node.ForeColor;
			if (position == DropLinePositionEnum.OnNode)
			{
				node.BackColor = SystemColors.Highlight;
				node.ForeColor = SystemColors.HighlightText;
			}
			Invalidate?.Invoke(this, EventArgs.Empty);
		}

		public void ClearDropHighlight()
		{
			if (DropHightLightNode == null)
				return;
			Unmark();
			DropHightLightNode = null;
			DropLinePosition = DropLinePositionEnum.None;
			Invalidate?.Invoke(this, EventArgs.Empty);
		}

		private void Unmark()
		{
			if (DropHightLightNode != null && DropLinePosition == DropLinePositionEnum.OnNode)
			{
				DropHightLightNode.BackColor = m_BackColor;
				DropHightLightNode.ForeColor = m_ForeColor;
			}
		}

		// The mark is carried by the node's colours, so no element drawing is filtered.
		public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
		{
			return DrawPhase.None;
		}

		public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
		{
			return false;
		}
	}
}
