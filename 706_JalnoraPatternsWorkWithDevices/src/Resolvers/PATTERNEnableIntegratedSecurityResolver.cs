/*
 * Lists IsMaster as a dependency, yet IsVisible returns false on both of its paths, so the setting
 * is hidden whatever IsMaster holds.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNEnableIntegratedSecurityResolver : ResolverBase, IVisibleResolver, IResolver
	{
		static string[] m_dependencies = new string[] { "IsMaster" };

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (this.TypedCompare(propertyBag, "IsMaster", true) == 0)
				return false;

			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
