/*
 * Defaults to true and is visible unless IsMaster matches true, reporting IsMaster as its
 * dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNIntegratedSecurityShowLogoutButtonResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "IsMaster" };

		/// <summary>
		/// The default ignores the bag, so master and non-master objects start from the same true
		/// value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMaster", true) == 0)
				return false;
			
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
