/*
 * Gives the fixed default "Popup" for its property without consulting the property bag, returns
 * true, and returns null from GetDependencies, so it declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleThemeFormPopupClassReferenceResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Popup";
            return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
