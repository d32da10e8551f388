/*
 * Supplies the fixed default Help and shows the setting only under web generation or HTTP remote
 * calls.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREHELPURLResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{		
		private static string[] m_dependencies = new string[] { "IS_WEB_GEN", "REMOTE_CALLS" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Help";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Same visibility test as the other web resolvers; m_dependencies names both
			// properties read here, so change the two together.
			if (!(this.TypedCompare(propertyBag, "IS_WEB_GEN", true) == 0 || 
				Compare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") == 0 || 
				Compare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") == 0)			)
				return false;
			
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
