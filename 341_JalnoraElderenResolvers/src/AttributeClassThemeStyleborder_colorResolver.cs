/*
 * Resolver for a theme style attribute whose GetDependencies reports a fixed set of five border
 * colour property names instead of null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStyleborder_colorResolver : AttributeClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Includes "border_color" itself followed by the four per-side names; GetDependencies
		/// hands back this same static array on every call.
		/// </summary>
		private static string[] m_dependencies = { "border_color", 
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
