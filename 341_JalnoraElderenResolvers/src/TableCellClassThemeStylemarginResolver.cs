/*
 * Makes the margin shorthand depend on margin_top, margin_left, margin_bottom and margin_right.
 * The same static array is returned on every call.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylemarginResolver
		: TableCellClassThemeStyleResourceResolverBase
	{
		private static readonly string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
