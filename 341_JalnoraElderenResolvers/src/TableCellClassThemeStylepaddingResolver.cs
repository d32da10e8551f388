/*
 * Lists padding itself plus padding_top, padding_left, padding_right and padding_bottom as
 * dependencies. The same static array is returned on every call.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStylepaddingResolver
		: TableCellClassThemeStyleResourceResolverBase
	{
		private static readonly string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
