/*
 * Defaults its property to boolean false, always reporting success, and returns null for
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleThemeAnimatedResolver : TableSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
