/*
 * Reports "lines_font" as its one dependency, with no visibility or value logic of its own;
 * everything else comes from the base.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FreeStyleGridClassThemeStylelines_fontResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		private static string [] m_dependencies =
		{
			"lines_font"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
