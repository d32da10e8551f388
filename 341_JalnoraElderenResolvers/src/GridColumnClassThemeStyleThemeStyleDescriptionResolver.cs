/*
 * Declares one dependency, ThemeStyleName, and returns the same static array on every
 * GetDependencies call.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleThemeStyleDescriptionResolver: GridColumnClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
			"ThemeStyleName",
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
