using System;

namespace Jalnora.Architecture.Common.Services.Comparer
{
	/// <summary>
	/// This service allows to override some constraints to compare Truly Different or the same KB objects.
	/// </summary>
	public interface IComparerObjectHelper
	{
		/// <summary>
		/// Returns true if the given object part should be compare between the target kb objects or not.
		/// </summary>
		/// <param name="partType">KB object part guid.</param>
		/// <returns>True if the object part should be compared, false otherwise.</returns>
		bool ShouldComparePart(Guid partType);
	}
}
