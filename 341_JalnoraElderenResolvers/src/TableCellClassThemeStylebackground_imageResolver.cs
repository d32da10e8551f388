/*
 * Declares no dependencies: GetDependencies returns null and nothing else is added.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylebackground_imageResolver
		: TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
