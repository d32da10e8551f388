/*
 * Lets a subclass compare parts of a single type: the untyped interface call casts both parts and
 * forwards them, with the edit script by reference, to the typed method.
 */
using System;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	public abstract class ComparerPartHelper<TObjectPart> : IComparerPartHelper where TObjectPart : KBObjectPart
	{
		void IComparerPartHelper.CompareParts(KBObjectPart left, KBObjectPart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript)
		{
			// A null part and a part of another type both fail the cast, so both raise
			// ArgumentNullException naming that argument.
			if (left as TObjectPart == null)
			{
				throw new ArgumentNullException("left");
			}
			if (right as TObjectPart == null)
			{
				throw new ArgumentNullException("right");
			}
			CompareParts(left as TObjectPart, right as TObjectPart, options, observer, ref editScript);
		}

		public abstract void CompareParts(TObjectPart left, TObjectPart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript);
	}
}
