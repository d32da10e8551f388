/*
 * Hides this property when the IsMain property compares equal to false and shows it otherwise;
 * IsMain is the single declared dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCIntegratedSecurityObjClientIDResolver : PRCResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsMain", false, true) == 0)
				return false;

			return true;
        }

		private static string[] m_dependencies = new string[] {"IsMain"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
