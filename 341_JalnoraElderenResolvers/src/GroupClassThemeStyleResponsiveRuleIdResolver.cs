/*
 * Default-value resolver. GetDefaultValue always sets the value to the empty string and returns
 * true, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal sealed class GroupClassThemeStyleResponsiveRuleIdResolver : GroupClassThemeStyleResourceResolverBase, IDefaultResolver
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
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
