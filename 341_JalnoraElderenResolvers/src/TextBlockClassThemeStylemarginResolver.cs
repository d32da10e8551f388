/*
 * Lists the four margin side properties as dependencies, returning one shared static array on
 * every call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylemarginResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
