/*
 * Makes the margin property depend on its four side properties, top, left, bottom and right,
 * through one shared static array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStylemarginResolver: HyperlinkClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#pragma warning restore
}
