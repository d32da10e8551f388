/*
 * Gives the fixed default "ResponsiveSlide" for its property without reading the property bag,
 * returns true, and returns null from GetDependencies, declaring no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleThemeFormNavStyleClassResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "ResponsiveSlide";
            return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
