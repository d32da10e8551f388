/*
 * Defaults to false, hides its setting in every case, and returns null for dependencies, so
 * visibility reads nothing from the bag.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNshowAdsResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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
