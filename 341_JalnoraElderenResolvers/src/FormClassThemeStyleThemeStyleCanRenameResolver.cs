/*
 * Supplies the boolean default true for its property, stored boxed in the object out parameter,
 * ignoring the property bag, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleThemeStyleCanRenameResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = true;
            return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
