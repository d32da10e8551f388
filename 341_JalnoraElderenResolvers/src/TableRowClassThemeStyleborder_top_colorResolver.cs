/*
 * Table-row theme style resolver for border_top_color; GetDependencies returns null rather than
 * any dependency names.
 */
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableRowClassThemeStyleborder_top_colorResolver : TableRowClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
