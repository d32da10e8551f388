/*
 * Supplies false as the default value for any property bag and always reports success;
 * GetDependencies returns null, so it declares no dependencies.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleThemeStyleExternalClassResolver: GridColumnClassThemeStyleResourceResolverBase,IDefaultResolver 
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
