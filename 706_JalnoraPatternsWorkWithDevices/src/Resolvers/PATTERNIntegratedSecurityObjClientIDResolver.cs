/*
 * Shows its setting only when IsMaster does not match true and IsMain does not match false, and
 * returns both names as dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNIntegratedSecurityObjClientIDResolver : ResolverBase, IVisibleResolver, IResolver
	{
		static string[] m_dependencies = new string[] { "IsMaster", "IsMain" };

		/// <summary>
		/// IsMaster true returns false at once; only a non-master object reaches the IsMain test.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMaster", true) == 0)
				return false;
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
