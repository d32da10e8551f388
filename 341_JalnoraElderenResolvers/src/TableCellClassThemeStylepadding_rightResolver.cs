/*
 * GetDependencies returns null for this resolver, so no dependencies are declared.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylepadding_rightResolver
		: TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
