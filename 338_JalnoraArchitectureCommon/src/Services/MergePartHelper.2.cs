/*
 * Lets a subclass merge parts of a single type: the untyped interface call type-checks every part
 * and then forwards them to the typed method.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common.Services
{
	public abstract class MergePartHelper<TObjectPart> : IMergePartHelper where TObjectPart : KBObjectPart
	{
		void IMergePartHelper.MergeParts(KBObjectPart basePart, KBObjectPart leftPart, KBObjectPart rightPart, KBObject targetObj, IMergeObserver observer)
		{
			if (basePart as TObjectPart == null)
			{
				throw new ArgumentNullException("basePart");
			}
			if (leftPart as TObjectPart == null)
			{
				throw new ArgumentNullException("leftPart");
			}
			if (rightPart as TObjectPart == null)
			{
				throw new ArgumentNullException("rightPart");
			}
			// The target's part is looked up by the base part's type, so targetObj must already
			// hold a part of this type; otherwise ArgumentException is raised.
			if (targetObj.Parts[basePart.Type] as TObjectPart == null)
			{
				throw new ArgumentException("targetObj");
			}
			MergeParts(basePart as TObjectPart, leftPart as TObjectPart, rightPart as TObjectPart, targetObj, observer);
		}

		public abstract void MergeParts(TObjectPart basePart, TObjectPart leftPart, TObjectPart rightPart, KBObject targetObj, IMergeObserver observer);
	}
}
