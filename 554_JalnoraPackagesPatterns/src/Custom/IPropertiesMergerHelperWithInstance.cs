/*
 * Declares one method that takes an instance, a property name and three values, and returns a bool
 * plus an out result.
 */
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPropertiesMergerHelperWithInstance
	{
		bool MergeProperty(PatternInstance instance, string propertyName, object sourceValue, object leftValue, object rightValue, out object result);
	}
}
