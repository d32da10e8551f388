/*
 * Undoable commands for adding, inserting, removing and moving children of a pattern instance
 * element; the children collection creates them when it raises change notifications. Execute and
 * Unexecute call back into the parent's Children methods, which raise a new notification of their
 * own. The add and remove commands can also be adapted to another pattern instance:
 * OperationHelper finds the matching element by path, and AdaptTo returns null when no unique
 * match exists.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Objects
{
	internal static class OperationHelper
	{
		public static PatternInstanceElement LocateCorrespondingElement(PatternBase instance, PatternInstanceElement foreignElement)
		{
			// Elements are matched by path. Zero or several matches give null, so an ambiguous
			// path is never adapted.
			var candidates = instance.PatternPart.SelectElements(foreignElement.Path);

			if (candidates.Count == 1)
				return candidates[0];

			return null;
		}

		public static PatternInstanceElement CloneElement(PatternBase instance, PatternInstanceElement foreignElement)
		{
			// The clone is placed under the corresponding parent; it is null when that parent
			// cannot be located uniquely.
			PatternInstanceElement newParent = OperationHelper.LocateCorrespondingElement(instance, foreignElement.Parent);

			if (newParent != null)
				return foreignElement.CreateClone(newParent);

			return null;
		}
	}

	public class AddElementCommand : IOperation, IOrphanDeltaOperation
	{
		private readonly PatternInstanceElement m_Parent;
		private readonly PatternInstanceElement m_Child;

		internal AddElementCommand(PatternInstanceElement parent, PatternInstanceElement child)
		{
			m_Parent = parent;
			m_Child = child;
		}

		public void Execute()
		{
			// AddElement checks that the child's parent is this parent, then sorts and notifies.
			m_Parent.Children.AddElement(m_Child);
		}

		public void Unexecute()
		{
			// Removing a child that is no longer present changes nothing.
			m_Parent.Children.RemoveElement(m_Child);
		}

		public PatternInstanceElement GetChangeRoot()
		{
			return m_Parent;
		}

		public string Location
		{
			get { return m_Parent.Path; }
		}

		public override string ToString()
		{
			return Messages.FormatOperationAddElement(m_Child, m_Parent, m_Parent.Path);
		}

		public PatternInstanceElement Parent
		{
			get
			{
				return m_Parent;
			}
		}

		public PatternInstanceElement Child
		{
			get
			{
				return m_Child;
			}
		}

		public Jalnora.Common.Mode Mode
		{
			get { return Mode.Add; }
		}

		public IDeltaOperation AdaptTo(PatternBase instance)
		{
			PatternInstanceElement newParent = OperationHelper.LocateCorrespondingElement(instance, m_Parent);
			// The target gets a clone of the child, never the original element.
			PatternInstanceElement newChild = OperationHelper.CloneElement(instance, m_Child);
			if (newParent != null && newChild != null)
				return new AddElementCommand(newParent, newChild);
			else
				return null;
		}

		/// <summary>
		/// Returns false when the occurrence or choice rules refuse the child's name, or when a
		/// sibling already has an equal key value by plain Equals.
		/// </summary>
		public bool IsSafeToExecute()
		{
			// Dentro del contexto del padre...
			if (!m_Parent.Children.CanAddNewElement(m_Child.Name))
				// si no puede agregarse hay conflicto
				return false;

			// Si tiene elementos clavado por el mismo valor que el facto...
			if (m_Child.KeyValue != null && m_Parent.Children.ContainsKey(m_Child.KeyValue))
				// hay conflicto
				return false;

			// No hay problemas
			return true;
		}
	}

	public class InsertElementCommand : IOperation
	{
		private readonly PatternInstanceElement m_Parent;
		private readonly PatternInstanceElement m_Child;
		private readonly int m_Position;

		internal InsertElementCommand(PatternInstanceElement parent, PatternInstanceElement child, int position)
		{
			m_Parent = parent;
			m_Child = child;
			m_Position = position;
		}

		public void Execute()
		{
			// Inserts at the recorded position; in a non-Mixed parent the sort may then move the
			// child.
			m_Parent.Children.InsertElement(m_Position, m_Child);
		}

		public void Unexecute()
		{
			m_Parent.Children.RemoveElement(m_Child);
		}

		public PatternInstanceElement GetChangeRoot()
		{
			return m_Parent;
		}

		public override string ToString()
		{
			return Messages.FormatOperationInsertElement(m_Child, m_Parent, m_Position);
		}
	}

	public class RemoveElementCommand : IOperation, IOrphanDeltaOperation
	{
		private readonly PatternInstanceElement m_Parent;
		private readonly PatternInstanceElement m_Child;
		private readonly int m_Position;

		internal RemoveElementCommand(PatternInstanceElement parent, PatternInstanceElement child, int position)
		{
			m_Parent = parent;
			m_Child = child;
			m_Position = position;
		}

		public void Execute()
		{
			m_Parent.Children.RemoveElement(m_Child);
		}

		public void Unexecute()
		{
			// Reinserts at the index the child held before removal.
			m_Parent.Children.InsertElement(m_Position, m_Child);
		}

		public PatternInstanceElement GetChangeRoot()
		{
			return m_Parent;
		}

		public string Location
		{
			get { return m_Child.Path; }
		}

		public override string ToString()
		{
			return Messages.FormatOperationRemoveElement(m_Child, m_Parent, m_Parent.Path);
		}

		public PatternInstanceElement Parent
		{
			get
			{
				return m_Parent;
			}
		}

		public PatternInstanceElement Child
		{
			get
			{
				return m_Child;
			}
		}

		public Jalnora.Common.Mode Mode
		{
			get { return Mode.Delete; }
		}

		public IDeltaOperation AdaptTo(PatternBase instance)
		{
			PatternInstanceElement newParent = OperationHelper.LocateCorrespondingElement(instance, m_Parent);
			// Unlike the add command, the child is located rather than cloned, because it must
			// already exist in the target to be removed.
			PatternInstanceElement newChild = OperationHelper.LocateCorrespondingElement(instance, m_Child);
			if (newParent != null && newChild != null)
				return new RemoveElementCommand(newParent, newChild, this.m_Position);
			else
				return null;
		}

		public bool IsSafeToExecute()
		{
			// Removal reports no conflicts.
			return true;
		}
	}

	internal class MoveElementCommand : IOperation
	{
		private readonly PatternInstanceElement m_Parent;
		private readonly PatternInstanceElement m_Child;
		/// <summary>
		/// Both positions are kept so Unexecute can move the child back; MoveElement ignores
		/// positions outside the list's range.
		/// </summary>
		private readonly int m_OldPosition;
		private readonly int m_NewPosition;

		internal MoveElementCommand(PatternInstanceElement parent, PatternInstanceElement child, int oldPosition, int newPosition)
		{
			m_Parent = parent;
			m_Child = child;
			m_OldPosition = oldPosition;
			m_NewPosition = newPosition;
		}

		public void Execute()
		{
			m_Parent.Children.MoveElement(m_Child, m_NewPosition);
		}

		public void Unexecute()
		{
			m_Parent.Children.MoveElement(m_Child, m_OldPosition);
		}

		public PatternInstanceElement GetChangeRoot()
		{
			return m_Parent;
		}

		public override string ToString()
		{
			return Messages.FormatOperationMoveElement(m_Child, m_Parent, m_OldPosition, m_NewPosition);
		}
	}
}
