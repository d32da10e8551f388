/*
 * Carries no default or value list; it only decides visibility, showing the setting when
 * IS_WEB_GEN compares equal to true or REMOTE_CALLS is HTTP_STATELESS or HTTP_STATEFUL, and
 * reports those two properties as dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREJAVA_EXE_PATHResolver : NETCOREResourceResolverBase, IVisibleResolver
	{		
		private static string[] m_dependencies = new string[] { "IS_WEB_GEN", "REMOTE_CALLS" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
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
