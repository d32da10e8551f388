/*
 * Table-row theme style resolver whose GetDependencies returns one static five-name array shared
 * by every instance: border_color itself first, then the top, right, bottom and left color names.
 */
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableRowClassThemeStyleborder_colorResolver : TableRowClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string [] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };

	}
}
