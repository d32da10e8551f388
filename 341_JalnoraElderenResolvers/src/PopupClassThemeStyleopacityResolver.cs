/*
 * Supplies an empty string as the default opacity and reports no dependency list.
 */
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleopacityResolver : PopupClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			// True on every call, whatever the property bag holds.
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
