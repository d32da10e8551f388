/*
 * Declares that the description depends on ThemeStyleName. It returns the same static one-entry
 * array on every call.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStyleThemeStyleDescriptionResolver
		: TableCellClassThemeStyleResourceResolverBase
	{
		private static readonly string[] m_dependencies = new string[] { "ThemeStyleName" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
