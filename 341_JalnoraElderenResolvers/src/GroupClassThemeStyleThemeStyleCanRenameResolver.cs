/*
 * Default-value resolver. GetDefaultValue always sets the value to boolean true and returns true,
 * and GetDependencies returns null, so no dependencies are listed.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal sealed class GroupClassThemeStyleThemeStyleCanRenameResolver : GroupClassThemeStyleResourceResolverBase, IDefaultResolver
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
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
