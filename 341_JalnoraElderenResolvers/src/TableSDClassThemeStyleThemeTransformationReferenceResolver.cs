/*
 * Defaults its property to the string "(none)", always reporting success, and returns null for
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleThemeTransformationReferenceResolver : TableSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "(none)";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
