/*
 * Lists border_color and the four side color properties as dependencies, handing back the same
 * static five-element array on each call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStyleborder_colorResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
