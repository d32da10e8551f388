using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Default-value resolver. GetDefaultValue always sets the value to boolean false and returns
	/// true, and GetDependencies reports a null dependency list.
	/// </summary>
	internal sealed class GroupClassThemeStyleThemeStyleExternalClassResolver : GroupClassThemeStyleResourceResolverBase, IDefaultResolver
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
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
