/*
 * Keeps this property hidden for every property bag, with no default, value list or dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCIntegratedSecurityObjClientEncriptionKeyResolver : PRCResourceResolverBase, IVisibleResolver
	{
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
