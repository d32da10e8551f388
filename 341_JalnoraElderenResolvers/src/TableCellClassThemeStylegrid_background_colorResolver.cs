/*
 * Shows this property only while the context value grid_background_color_style compares equal to 1
 * under an inherited typed comparison. It declares no dependencies.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylegrid_background_colorResolver
		: TableCellClassThemeStyleResourceResolverBase
		, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "grid_background_color_style", 1) != 0)
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
