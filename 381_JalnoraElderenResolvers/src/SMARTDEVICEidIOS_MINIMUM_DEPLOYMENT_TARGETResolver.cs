/*
 * Gives idIOS_MINIMUM_DEPLOYMENT_TARGET a default of "15.0" and hides it when IOS compares equal
 * to false. Its validity check and after-set handler are custom instances registered by the
 * factory.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEidIOS_MINIMUM_DEPLOYMENT_TARGETResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{ 
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	
			value = "15.0"; 
			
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
