/*
 * Returns the four per-side margin properties (top, left, bottom and right) as its dependencies,
 * from a static array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStylesd_marginResolver : TableSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies = { "sd_margin_top", "sd_margin_left", "sd_margin_bottom", "sd_margin_right" };
	}
}
