/*
 * Abstract base for part comparers, its type argument limited to KBObjectPart or a subclass.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	public abstract class ComparerPartHelper<TObjectPart> : IComparerPartHelper where TObjectPart : KBObjectPart
	{
		/// <summary>
		/// Explicit implementation: callable only through an IComparerPartHelper reference, not
		/// through the class type.
		/// </summary>
		void IComparerPartHelper.CompareParts(KBObjectPart left, KBObjectPart right, ComparePartOptions options, IComparerObserver observer, ref Jalnora.Architecture.Common.Comparer.DiffNodes editScript)
		{
		}

		protected ComparerPartHelper()
		{
		}
	}
}
