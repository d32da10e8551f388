/*
 * Supplies a fixed default of false for the ThemeStyleExternalClass setting and reports no
 * dependency list.
 */
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleThemeStyleExternalClassResolver : PopupClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			// Returns true on every call, whatever the property bag holds, with the boxed bool
			// false as the value.
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
