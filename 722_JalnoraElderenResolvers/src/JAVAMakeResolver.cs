/*
 * Keeps this property hidden for every property bag and declares no dependencies, since IsVisible
 * reads nothing.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAMakeResolver : JAVAResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
}
