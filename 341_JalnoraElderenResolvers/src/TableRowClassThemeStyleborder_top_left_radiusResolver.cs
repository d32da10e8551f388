/*
 * Table-row theme style resolver for border_top_left_radius; GetDependencies returns null, so no
 * dependency names are listed.
 */
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableRowClassThemeStyleborder_top_left_radiusResolver : TableRowClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
