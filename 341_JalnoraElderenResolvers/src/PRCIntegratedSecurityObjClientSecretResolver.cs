/*
 * Shows this property unless IsMain compares equal to false; GetDependencies returns IsMain, the
 * one property that check reads.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCIntegratedSecurityObjClientSecretResolver : PRCResourceResolverBase, IVisibleResolver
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
