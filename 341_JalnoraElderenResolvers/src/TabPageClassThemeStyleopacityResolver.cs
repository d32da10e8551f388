/*
 * Resolver whose default value is the empty string. GetDefaultValue returns true to report that a
 * default is supplied, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleopacityResolver : TabPageClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
