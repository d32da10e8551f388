/*
 * Applicable only when ExoType is 4 (Java Session Bean) and ExoSessionBeanJndiProperties equals
 * "Yes". Both are declared as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoSessionBeanJndiPROVIDER_URLResolver : EXOResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies;

		static EXOExoSessionBeanJndiPROVIDER_URLResolver()
		{
			m_dependencies = new string[] {
				"ExoType",
				"ExoSessionBeanJndiProperties"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Both conditions must hold. For example, ExoType 4 with the switch left at its
			// default "No" gives false.
			if (this.TypedCompare(propertyBag, "ExoType", 4) == 0
				&& this.TypedCompare(propertyBag, "ExoSessionBeanJndiProperties", "Yes") == 0) 
				return true;
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
