/*
 * Reports a fixed list of color dependencies through GetDependencies instead of returning null.
 */
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ButtonClassThemeStyleborder_colorResolver : ButtonClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Holds border_color itself and the four per-side color names; the same static array goes
		/// to every caller, so treat it as read-only.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"border_color",
			"border_top_color",
			"border_right_color",
			"border_bottom_color",
			"border_left_color" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
