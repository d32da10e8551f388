/*
 * Keeps this property hidden with a default of false; it lists OBJ_DATATYPE as its only dependency
 * while its default and visibility ignore the bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDKL_ISPASSWORDResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
