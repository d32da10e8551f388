/*
 * Supplies true as the default value for any property bag and always reports success;
 * GetDependencies returns null, so it declares none.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;



namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridColumnClassThemeStyleThemeStyleCanRenameResolver: GridColumnClassThemeStyleResourceResolverBase,IDefaultResolver 
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
