/*
 * Defaults opacity to an empty string and ignores the property bag. It always reports success and
 * declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableCellClassThemeStyleopacityResolver
		: TableCellClassThemeStyleResourceResolverBase
		, IDefaultResolver
	{
		public new bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public new string[] GetDependencies()
		{
			return null;
		}
	}
}
