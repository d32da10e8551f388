/*
 * Table-row theme style resolver for letter_spacing; GetDependencies returns null, so it reports
 * no dependency names.
 */
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableRowClassThemeStyleletter_spacingResolver : TableRowClassThemeStyleResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
