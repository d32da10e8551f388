/*
 * Two visibility resolvers keyed on the grid background color style: the lines background color
 * shows for Header, Report or None, while the even-lines color shows only for Report. Both name
 * that style as their only dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStylelines_background_colorResolver : GridClassThemeStyleResourceResolverBase, IVisibleResolver
		{
				public bool IsVisible(IPropertyBag propertyBag)
				{
						// Of the four modes the style resolver lists, only Uniform makes all three
						// comparisons nonzero and so hides the property.
						if (TypedCompare(propertyBag, "grid_background_color_style", Jalnora.Elderen.Common.Objects.GridBackgroundMode.Header) != 0 && TypedCompare(propertyBag, "grid_background_color_style", Jalnora.Elderen.Common.Objects.GridBackgroundMode.Report) != 0 && TypedCompare(propertyBag, "grid_background_color_style", Jalnora.Elderen.Common.Objects.GridBackgroundMode.None) != 0)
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
	/// <summary>
	/// Narrower than the lines background resolver, it is visible in a single mode.
	/// </summary>
	internal sealed class GridClassThemeStylelinesEven_background_colorResolver : GridClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// For example, Header gives a nonzero comparison here, so the even-lines color is
			// hidden while the lines color stays visible.
			if (TypedCompare(propertyBag, "grid_background_color_style", Jalnora.Elderen.Common.Objects.GridBackgroundMode.Report) != 0)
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
