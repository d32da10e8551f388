/*
 * Inherits the shared ResourceManager lookup and reports no dependencies by returning null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStylesd_row_horizontal_line_separator_tableResolver : TableSDClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
