using System;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// Tells the model tree which node changed and what it must do with it.
	/// </summary>
	public class TreeNodeChangedEventArgs : EventArgs
	{
		public TreeNodeChangedEventArgs(IModelTreeNode node, TreeNodeAction action)
		{
			Node = node;
			Action = action;
		}
		public IModelTreeNode Node { get; private set; }
		public TreeNodeAction Action { get; private set; }
	}
}
