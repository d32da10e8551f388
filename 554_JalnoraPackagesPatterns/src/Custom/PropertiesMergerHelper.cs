/*
 * Merges no properties: PropertyMergeAvailable always returns false, and MergeProperty gives a
 * null result and false.
 */
namespace Jalnora.Packages.Patterns.Custom
{
	public class PropertiesMergerHelper : IPropertiesMergerHelper
	{
		public bool PropertyMergeAvailable(string name)
		{
			return false;
		}

		public bool MergeProperty(string propertyName, object sourceValue, object leftValue, object rightValue, out object result)
		{
			result = null;
			return false;
		}
	}
}
