/*
 * Defaults the rename flag to the boolean true and ignores the property bag. It always reports
 * success and lists no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStyleThemeStyleCanRenameResolver
		: TableCellClassThemeStyleResourceResolverBase
		, IDefaultResolver
	{
		public new bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
