/*
 * Gives a fixed root address as default and makes the setting read-only while DEPLOY_CLOUD
 * compares equal to Yes, so that property is its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREWebRootResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver
	{		
		private static string[] m_dependencies = new string[] { "DEPLOY_CLOUD" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "http://localhost/services/";
			return true;
		}
		
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "DEPLOY_CLOUD", "Yes")==0)
				return true;

			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
