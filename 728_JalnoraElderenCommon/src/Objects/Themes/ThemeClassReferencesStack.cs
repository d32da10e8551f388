/*
 * Holds a stack of reference lists that callers push and pop, and a set of registered objects that
 * pushes and pops leave unchanged.
 */
using System.Collections.Generic;
namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ThemeClassReferencesStack<T>
	{
		Stack<System.Collections.Generic.List<T>> _ReferencesStack;
		HashSet<object> _RegisteredItems;
		/// <summary>
		/// Last and Pop throw InvalidOperationException on an empty stack, so each Pop needs an
		/// earlier Push.
		/// </summary>
		public System.Collections.Generic.List<T> Last => _ReferencesStack.Peek();
		public IEnumerable<System.Collections.Generic.List<T>> Stack => _ReferencesStack;
		public ThemeClassReferencesStack()
		{
			_ReferencesStack = new Stack<System.Collections.Generic.List<T>>();
			_RegisteredItems = new System.Collections.Generic.HashSet<object>();
		}
		public void Push(System.Collections.Generic.List<T> newReferences)
		{
			_ReferencesStack.Push(newReferences);
		}
		public void Pop()
		{
			_ReferencesStack.Pop();
		}
		public bool TryRegisterItem(object obj)
		{
			// Returns false if the object is already in the set.
			return _RegisteredItems.Add(obj);
		}
	}
}
