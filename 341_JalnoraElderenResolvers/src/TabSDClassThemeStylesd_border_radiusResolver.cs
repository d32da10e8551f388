/*
 * Hides sd_border_radius in every case: IsVisible returns false whatever the property bag holds.
 * It declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    // propertyname: sd_border_radius
	internal sealed class TabSDClassThemeStylesd_border_radiusResolver : TabSDClassThemeStyleResourceResolverBase, IVisibleResolver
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
