/*
 * Adds only a dependency list to the resource-manager base, naming the four margin side
 * properties.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylemarginResolver : EmbeddedPageClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "margin_top","margin_left","margin_bottom","margin_right" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
