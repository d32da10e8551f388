/*
 * Supplies the fixed default PrivateTempStorage and shows the setting only for web generation or
 * HTTP remote calls.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCORETMPMEDIA_DIRResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{		
		private static string[] m_dependencies = new string[] { "IS_WEB_GEN", "REMOTE_CALLS" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "PrivateTempStorage";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when all three tests fail, e.g. IS_WEB_GEN not true and REMOTE_CALLS
			// some non-HTTP value; m_dependencies lists both properties read here.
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
