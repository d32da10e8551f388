/*
 * Declares five dependencies: padding itself plus padding_top, padding_left, padding_right and
 * padding_bottom. They are returned as one shared static array.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStylepaddingResolver: GridColumnClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
			"padding",
			"padding_top",
			"padding_left",
			"padding_right",
			"padding_bottom",
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
