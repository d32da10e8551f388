/*
 * Theme style resolver whose GetDependencies returns a shared static array of five names:
 * border_color itself and the four per-side color names.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
		internal sealed class GridClassThemeStyleborder_colorResolver : GridClassThemeStyleResourceResolverBase
		{
				static string[] m_dependencies = new string[]
				{
						"border_color",
						"border_top_color",
						"border_right_color",
						"border_bottom_color",
						"border_left_color"
				};
				public string[] GetDependencies()
				{ 
						return m_dependencies;
				}

		}
}
