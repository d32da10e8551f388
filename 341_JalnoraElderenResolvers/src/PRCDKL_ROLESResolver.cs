/*
 * Gives this property a string default, reports it hidden for every property bag, and names no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCDKL_ROLESResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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
