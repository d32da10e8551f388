/*
 * Supplies false as the default with a true result, and makes the property both read-only and
 * hidden for every bag. GetDependencies returns null, so nothing is declared.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTidIsSDControlResolver : FORMATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

        public string[] GetDependencies()
        {
        	return null;
        }
	}
}
