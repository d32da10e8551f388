/*
 * Table-row theme style resolver for customCssProperties; GetDependencies returns null rather than
 * any dependency names.
 */
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableRowClassThemeStylecustomCssPropertiesResolver : TableRowClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
