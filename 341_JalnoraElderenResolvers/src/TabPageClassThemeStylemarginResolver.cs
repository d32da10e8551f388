/*
 * Resolver whose dependency list names the four per-side margin properties, returned as the same
 * static array on every call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylemarginResolver : TabPageClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
