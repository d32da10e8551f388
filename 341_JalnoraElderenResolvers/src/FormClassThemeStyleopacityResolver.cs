/*
 * Supplies an empty string as the opacity default, ignoring the property bag, returns true, and
 * declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleopacityResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
