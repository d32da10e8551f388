/*
 * Gives the responsive rule id an empty-string default and always reports success, whatever the
 * property bag holds. It lists no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStyleResponsiveRuleIdResolver
		: TableCellClassThemeStyleResourceResolverBase
		, IDefaultResolver
	{
		public new bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = string.Empty;
			return true;
		}

		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
