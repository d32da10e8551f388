using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Compares the left and right copies of one part type.
	/// </summary>
	public interface IComparerPartHelper
	{
		void CompareParts(KBObjectPart left, KBObjectPart right, ComparePartOptions options, IComparerObserver observer, ref DiffNodes editScript);
	}
}
