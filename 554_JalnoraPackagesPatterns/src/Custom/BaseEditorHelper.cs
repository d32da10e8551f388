/*
 * Moves a pattern instance element among its siblings and checks beforehand whether such a move is
 * allowed. The public up, down and move-to-element methods all turn the request into a target
 * index under the same parent, and the private index overload then validates it before reordering
 * the parent's Children collection. A move is allowed only when the target index lies inside the
 * sibling list and the parent's ChildrenType permits swapping with the element currently at that
 * index. Elements without a parent are never moved.
 */
using System.Linq;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public static class BaseEditorHelper
	{
		#region Public methods
		public static bool MoveElementUp(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new System.ArgumentNullException("element");
			}
			if (element.Parent == null)
			{
				return false;
			}
			// At index 0 this asks for position -1, which the range check rejects, so false is
			// returned and nothing moves.
			return MoveElementTo(element, element.Index - 1);
		}

		public static bool MoveElementDown(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new System.ArgumentNullException("element");
			}
			if (element.Parent == null)
			{
				return false;
			}
			// On the last child, for example index 2 of 3 children, this asks for position 3;
			// since 3 > 2 the move is refused.
			return MoveElementTo(element, element.Index + 1);
		}
		public static bool MoveElementTo(PatternInstanceElement element, PatternInstanceElement dest)
		{
			if (element == null)
			{
				throw new System.ArgumentNullException("element");
			}
			if (dest == null)
			{
				throw new System.ArgumentNullException("dest");
			}
			// Only siblings under the same parent can trade places, so the destination's index is
			// meaningful only in that case.
			if (element.Parent == null || dest.Parent == null || element.Parent != dest.Parent)
			{
				return false;
			}
			return MoveElementTo(element, dest.Index);
		}

		static bool MoveElementTo(PatternInstanceElement element, int newPosition)
		{
			if (element == null)
			{
				throw new System.ArgumentNullException("element");
			}
			if (element.Parent == null)
			{
				return false;
			}
			if (!CanMoveElementTo(element, newPosition))
			{
				return false;
			}

			// Runs only after CanMoveElementTo has confirmed that the index is in range and the
			// swap is allowed.
			element.Parent.Children.MoveElement(element, newPosition);
			return true;
		}

		public static bool CanMoveElementTo(PatternInstanceElement element, PatternInstanceElement dest)
		{
			if (element == null)
			{
				throw new System.ArgumentNullException("element");
			}
			if (dest == null)
			{
				throw new System.ArgumentNullException("dest");
			}
			if (element.Parent == null || dest.Parent == null || element.Parent != dest.Parent)
			{
				return false;
			}

			// With single or explicit children, an element may take another's place only if both
			// have the same Name. Mixed children may be reordered freely.
			ChildrenType childrenType = element.Parent.Specification.ChildrenType;
			switch (childrenType)
			{
				case ChildrenType.Singleton:
#pragma warning disable 612
				case ChildrenType.Explicit:
#pragma warning restore 612
					return element.Name == dest.Name;
				case ChildrenType.Mixed:
					return true;
				default:
					throw new System.ArgumentOutOfRangeException(Resources.Messages.FormatUnknownChildrenType(element.Parent.Specification.ChildrenType));
			}
		}

		static bool CanMoveElementTo(PatternInstanceElement element, int newPosition)
		{
			if (element == null)
			{
				throw new System.ArgumentNullException("element");
			}
			if (element.Parent == null)
			{
				return false;
			}

			PatternInstanceElement parent = element.Parent;
			// Valid positions run from 0 to Count - 1; with no children at all every position
			// fails.
			if (newPosition < 0 || newPosition > parent.Children.Count - 1)
			{
				return false;
			}
			PatternInstanceElement dest = parent.Children[newPosition];
			return CanMoveElementTo(element, dest);
		}
		#endregion
	}
}
