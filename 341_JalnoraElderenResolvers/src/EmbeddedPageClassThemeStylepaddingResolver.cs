/*
 * Adds only a dependency list to the resource-manager base, declaring five dependencies, one for
 * each name in its array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStylepaddingResolver : EmbeddedPageClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "padding","padding_top","padding_left","padding_right","padding_bottom" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
