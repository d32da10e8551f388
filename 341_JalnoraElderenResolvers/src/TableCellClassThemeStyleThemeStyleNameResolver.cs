/*
 * Rejects a theme style name that an inherited comparison finds equal to null or to the empty
 * string, and accepts any other name. ThemeStyleCanRename is its single dependency.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStyleThemeStyleNameResolver
		: TableCellClassThemeStyleResourceResolverBase
		, IValidResolver
	{
		private static readonly string[] m_dependencies = new string[] { "ThemeStyleCanRename" };

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
				return false;

			if (this.TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
