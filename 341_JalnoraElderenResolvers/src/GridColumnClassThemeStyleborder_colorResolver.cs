/*
 * Declares five dependencies: border_color itself and the top, right, bottom and left color
 * properties. The same static array is returned on every call.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleborder_colorResolver: GridColumnClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
			"border_color",
			"border_top_color",
			"border_right_color",
			"border_bottom_color",
			"border_left_color",
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
