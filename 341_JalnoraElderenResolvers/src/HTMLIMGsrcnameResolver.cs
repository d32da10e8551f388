/*
 * Keeps the srcname property hidden in every case. The factory registers ImageNameDefaultResolver
 * as its custom default.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGsrcnameResolver : HTMLIMGResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
