/*
 * Gives idTVOS_MINIMUM_DEPLOYMENT_TARGET a default of "18.0" and hides it when IOS compares equal
 * to false. The factory gives it the iOS target's validity and after-set instances.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEidTVOS_MINIMUM_DEPLOYMENT_TARGETResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{ 
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	
			value = "18.0"; 
			
			return true; 
		}
			
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IOS", false) == 0)
			{
				return false; 
			}
			
			return true;
		}

		private static string[] m_dependencies = new string[]{"IOS"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
