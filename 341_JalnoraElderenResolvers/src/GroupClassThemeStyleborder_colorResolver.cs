/*
 * Adds no behaviour beyond a static five-name dependency list. The list holds border_color itself
 * plus the top, right, bottom and left color property names.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal sealed class GroupClassThemeStyleborder_colorResolver : GroupClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
