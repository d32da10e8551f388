/*
 * Gives a button's Event property the default "Enter" and rejects values that compare equal to
 * null. It declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNEventResolver : FORMBTNResourceResolverBase, IDefaultResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Enter";
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Compare returning 0 against null marks the value as invalid, so a button cannot be
			// left with no event.
			if (Compare(propertyBag, value, (object)null) == 0)
				return false;
			if (Compare(propertyBag, value, (object)null) == 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
