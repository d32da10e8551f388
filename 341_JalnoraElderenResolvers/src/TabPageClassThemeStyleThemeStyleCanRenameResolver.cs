/*
 * Resolver whose default value is a boxed boolean true. GetDefaultValue returns true to report
 * that a default is supplied, and there is no dependency list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleThemeStyleCanRenameResolver : TabPageClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
