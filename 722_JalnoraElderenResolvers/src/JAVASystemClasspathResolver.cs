/*
 * Keeps this property read-only and hidden for every property bag, and declares no dependencies,
 * since neither check reads another property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVASystemClasspathResolver : JAVAResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag) { return true; }
		public bool IsVisible(IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
}
