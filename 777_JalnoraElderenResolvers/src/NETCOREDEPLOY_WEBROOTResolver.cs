/*
 * Hides its setting unless DEPLOY_CLOUD compares equal to Yes, and names DEPLOY_CLOUD as its only
 * dependency; the logic matches NETCOREDEPLOY_CLOUD_VIRTUAL_DIRECTORYResolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREDEPLOY_WEBROOTResolver : NETCOREResourceResolverBase, IVisibleResolver
	{		
		private static string[] m_dependencies = new string[] { "DEPLOY_CLOUD" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "DEPLOY_CLOUD", "Yes")!=0)
				return false;
			
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
