/*
 * Controls only the visibility of CS_RPCPGML. It is hidden under the native access technology and
 * shown for every other ACCESS_TECHNO value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_RPCPGMLResolver : DS_DB2400ResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[1] { "ACCESS_TECHNO" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
