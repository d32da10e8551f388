/*
 * Shows the title background color only when the grid background color style compares equal to
 * Header or Report, and lists that style as its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyletitle_background_colorResolver : GridClassThemeStyleResourceResolverBase, IVisibleResolver
		{
				public bool IsVisible(IPropertyBag propertyBag)
				{
						// For example, with Uniform both comparisons are nonzero, so the property
						// is hidden.
						if (TypedCompare(propertyBag, "grid_background_color_style", Jalnora.Elderen.Common.Objects.GridBackgroundMode.Header) != 0 && TypedCompare(propertyBag, "grid_background_color_style", Jalnora.Elderen.Common.Objects.GridBackgroundMode.Report) != 0)
						{
								return false;
						}
						return true;	
				}
				static string[] m_dependencies = new string[]
				{
						"grid_background_color_style"
				};
				public string[] GetDependencies()
				{ 
						return m_dependencies;
				}

		}
}
