/*
 * Declares four dependencies: margin_top, margin_left, margin_bottom and margin_right. They are
 * returned as the same static array each time GetDependencies runs.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStylemarginResolver: GridColumnClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
			"margin_top",
			"margin_left",
			"margin_bottom",
			"margin_right",
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
