/*
 * Returns five dependency names, sd_padding and the four per-side padding properties, from a
 * static array shared by all instances.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStylesd_paddingResolver : TableSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies = { "sd_padding", "sd_padding_top", "sd_padding_left", "sd_padding_right", "sd_padding_bottom" };
	}
}
