using System;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// The model tree node an action was done on.
	/// </summary>
	public class TreeNodeEventArgs : EventArgs
	{
		public TreeNodeEventArgs(IModelTreeNode node)
		{
			Node = node;
		}
		public IModelTreeNode Node { get; private set; }
	}
}
