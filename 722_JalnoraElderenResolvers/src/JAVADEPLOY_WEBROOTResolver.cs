/*
 * Shows this property only when DEPLOY_CLOUD equals "Yes", so the default "No" hides it.
 * DEPLOY_CLOUD is its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVADEPLOY_WEBROOTResolver : JAVAResourceResolverBase,IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "DEPLOY_CLOUD", "Yes") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies() { return m_dependencies; }

		private static string[] m_dependencies = { "DEPLOY_CLOUD" };
	}
}
