/*
 * Declares ThemeStyleName as the description resolver's only dependency, returning one shared
 * static array; it adds no default or validation.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable
	internal sealed class HyperlinkClassThemeStyleThemeStyleDescriptionResolver: HyperlinkClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#pragma warning restore
}
