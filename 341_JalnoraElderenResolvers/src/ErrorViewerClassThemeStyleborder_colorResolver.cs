/*
 * Theme style resolver that, unlike most of its siblings here, reports dependencies:
 * GetDependencies returns one shared static array of property names.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStyleborder_colorResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// This property's own name comes first, then the four per-side color names; each call
		/// returns this same array instance.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
