/*
 * Declares border_color as tied to the overall border colour name and the four per-side colour
 * names, with all other behaviour inherited.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleborder_colorResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		/// <summary>
		/// Five names: border_color itself first, then top, right, bottom and left, in that order.
		/// </summary>
		static string[] m_dependencies = new string[] {
			@"border_color",
			@"border_top_color",
			@"border_right_color",
			@"border_bottom_color",
			@"border_left_color"
		};

		/// <summary>
		/// Returns the shared static array, not a copy.
		/// </summary>
		public string[] GetDependencies( )
		{
			return m_dependencies;
		}

		#endregion
	}
}
