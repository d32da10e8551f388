/*
 * Adds only a dependency list to the resource-manager base, naming ThemeStyleName as its single
 * dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleThemeStyleDescriptionResolver : EmbeddedPageClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
