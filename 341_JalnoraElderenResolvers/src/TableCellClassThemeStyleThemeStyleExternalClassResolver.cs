/*
 * Defaults the external-class flag to the boolean false and ignores the property bag. It always
 * reports success and lists no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStyleThemeStyleExternalClassResolver
		: TableCellClassThemeStyleResourceResolverBase
		, IDefaultResolver
	{
		public new bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
