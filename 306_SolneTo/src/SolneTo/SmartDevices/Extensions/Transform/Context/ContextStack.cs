/*
 * Tracks the grids that enclose the element being visited, innermost on top, so the context passes
 * can ask which grid an element belongs to.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.Extensions.Transform.Helpers;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	public class ContextStack
	{
		private Stack<IUIGridElement> gridStack;

		public ContextStack()
		{
			this.gridStack = new Stack<IUIGridElement>();
		}

		public ContextStack(DataDefinition default_dp)
		{
			this.gridStack = new Stack<IUIGridElement>();
		}

		public void Push(IUIGridElement grid)
		{
			this.gridStack.Push(grid);
		}

		public IUIGridElement Pop()
		{
			return this.gridStack.Pop();
		}

		public IUIGridElement Peek()
		{
			// Throws when the stack is empty. GetGridInContext is the variant that returns null
			// instead.
			return this.gridStack.Peek();
		}

		public Stack<IUIGridElement> GetGridStack()
		{
			return gridStack;
		}

		public int Count
		{
			get { return gridStack.Count; }
		}

		public IUIGridElement GetGridInContext()
		{
			if (gridStack.Count > 0)
				return this.gridStack.Peek();

			return null;
		}

		/// <summary>
		/// A Stack enumerates from the top, so the innermost grid comes first and the outermost
		/// last.
		/// </summary>
		public IEnumerable<IUIGridElement> GetGridsInContext()
		{
			foreach (IUIGridElement grid in this.gridStack)
				yield return grid;
		}
	}
}
