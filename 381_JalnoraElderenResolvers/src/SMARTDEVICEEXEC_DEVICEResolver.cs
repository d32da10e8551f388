/*
 * Controls the EXEC_DEVICE property. It is hidden when IOS compares equal to false, and it applies
 * only when EXEC_TYPE equals "KBN", which is EXEC_TYPE's own default, so under defaults it
 * applies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEEXEC_DEVICEResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver, IApplyResolver
	{ 
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IOS", false) == 0)
			{
				return false; 
			}
			
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "EXEC_TYPE", "KBN") == 0)
			{
				return true; 
			}
		
			return false;
		}

		/// <summary>
		/// Lists exactly the two properties that IsVisible and IsApplicable read.
		/// </summary>
		private static string[] m_dependencies = new string[]{"IOS", "EXEC_TYPE"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
