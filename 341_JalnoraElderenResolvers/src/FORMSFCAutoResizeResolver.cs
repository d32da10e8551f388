/*
 * Defaults an auto-resize flag to true and makes it applicable only in UserMode 1. It reads no bag
 * property, so GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCAutoResizeResolver : FORMSFCResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
