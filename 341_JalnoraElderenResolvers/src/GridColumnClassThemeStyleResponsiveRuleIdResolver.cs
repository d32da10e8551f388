/*
 * Supplies an empty string as the default value and reports success every time; GetDependencies
 * returns null, so it declares no dependencies.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleResponsiveRuleIdResolver: GridColumnClassThemeStyleResourceResolverBase,IDefaultResolver 
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
