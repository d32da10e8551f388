/*
 * Shows its setting only when DEPLOY_CLOUD compares equal to Yes; any other value, including No,
 * hides it, and DEPLOY_CLOUD is the one dependency reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREDEPLOY_CLOUD_VIRTUAL_DIRECTORYResolver : NETCOREResourceResolverBase, IVisibleResolver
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
