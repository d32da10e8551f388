/*
 * Makes padding depend on five names, padding itself plus its top, left, right and bottom parts,
 * through one shared static array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStylepaddingResolver: HyperlinkClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#pragma warning restore
}
