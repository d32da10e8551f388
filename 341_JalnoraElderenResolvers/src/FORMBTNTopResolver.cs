/*
 * Gives a button's Top position a fixed default of 10. It declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNTopResolver : FORMBTNResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
