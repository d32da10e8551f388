/*
 * Resource resolver subclass whose GetDependencies returns a fixed static list of five names
 * instead of null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleborder_colorResolver : EmbeddedPageClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	
		/// <summary>
		/// The list includes "border_color" itself and four per-side names, and every call returns
		/// this same array instance.
		/// </summary>
		private static string[] m_dependencies = new string[] {"border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color"};	
	}
}
