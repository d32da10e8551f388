/*
 * Resolver declaring five dependencies: padding itself, then top, left, right and bottom padding,
 * in one static array returned on every call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylepaddingResolver : TabPageClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
