/*
 * Supplies an empty string as the default for its property, whatever the property bag holds,
 * returns true with it, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleResponsiveRuleIdResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = "";
            return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
