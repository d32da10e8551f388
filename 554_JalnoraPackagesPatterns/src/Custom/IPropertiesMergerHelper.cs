/*
 * PropertyMergeAvailable checks a name; MergeProperty merges source, left and right into result.
 */
namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPropertiesMergerHelper
	{
		bool PropertyMergeAvailable(string name);
		bool MergeProperty(string propertyName, object sourceValue, object leftValue, object rightValue, out object result);
	}
}
