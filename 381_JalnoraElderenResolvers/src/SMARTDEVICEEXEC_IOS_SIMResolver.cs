/*
 * Controls EXEC_IOS_SIM. It is hidden when IOS compares equal to false and applies only when
 * EXEC_TYPE equals "SimMac". Its default comes from the ExecSimulatorDefaultResolver the factory
 * registers under the same key.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEEXEC_IOS_SIMResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver, IApplyResolver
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
			if (TypedCompare(propertyBag, "EXEC_TYPE", "SimMac") == 0)
			{
				return true; 
			}
		
			return false;
		}

		private static string[] m_dependencies = new string[]{"IOS", "EXEC_TYPE"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
