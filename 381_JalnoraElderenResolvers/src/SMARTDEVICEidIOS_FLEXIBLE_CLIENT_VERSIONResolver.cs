/*
 * Shows idIOS_FLEXIBLE_CLIENT_VERSION only when IOS does not compare equal to false and
 * idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY equals "idSpecificVersion". Any other policy value hides it.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEidIOS_FLEXIBLE_CLIENT_VERSIONResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
	{ 
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IOS", false) == 0)
			{
				return false; 
			}
			 
			if (TypedCompare(propertyBag, "idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY", "idSpecificVersion") != 0)
			{
				return false; 
			}
			
			return true;
		}

		private static string[] m_dependencies = new string[]{"IOS", "idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
