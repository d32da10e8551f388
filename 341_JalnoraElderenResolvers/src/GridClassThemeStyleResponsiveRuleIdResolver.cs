/*
 * Resolver whose default value is the empty string, set without reading the property bag; it
 * reports no dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridClassThemeStyleResponsiveRuleIdResolver : GridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = string.Empty;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
