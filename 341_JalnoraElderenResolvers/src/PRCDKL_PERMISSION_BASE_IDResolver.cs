/*
 * Gives this property a fixed integer default of 2001, boxed as an object, and keeps it hidden in
 * every case; no dependencies are named.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCDKL_PERMISSION_BASE_IDResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 2001;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
			}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
