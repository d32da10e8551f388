/*
 * Hides its setting when IsMaster matches true and shows it otherwise, with IsMaster as its only
 * dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNIntegratedSecurityPermissionPrefixResolver : ResolverBase, IVisibleResolver, IResolver
	{
		static string[] m_dependencies = new string[] { "IsMaster" };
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
