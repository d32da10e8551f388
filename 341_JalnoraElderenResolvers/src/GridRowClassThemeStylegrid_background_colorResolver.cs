/*
 * Shows its property only when the context value "grid_background_color_style" compares equal to
 * 1; any other comparison result hides it, and no dependencies are named.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStylegrid_background_colorResolver : GridRowClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A non-zero result from the base typed comparison means the style value is not 1, so
			// the property is hidden.
			if(TypedCompareFromContext(propertyBag, "grid_background_color_style", 1) != 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
