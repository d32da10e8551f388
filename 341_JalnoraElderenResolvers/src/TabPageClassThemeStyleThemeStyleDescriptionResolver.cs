/*
 * Resolver declaring one dependency, ThemeStyleName. It is held in a static array, and
 * GetDependencies returns that same array instance on every call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleThemeStyleDescriptionResolver : TabPageClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		static string[] m_dependencies = new string[] { "ThemeStyleName" };
	}
}
