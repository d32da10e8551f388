/*
 * Adds a sealed resolver on the theme style resource base whose GetDependencies hands back one
 * static array of five border color names.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStyleborder_colorResolver : ImageClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Static, so every instance and call returns this same array object.
		/// </summary>
		private static string[] m_dependencies = new string[] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
