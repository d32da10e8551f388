/*
 * Resolver declaring five dependencies: border_color itself and the four per-side colour
 * properties, held in one static array returned on every call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleborder_colorResolver : TabPageClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
