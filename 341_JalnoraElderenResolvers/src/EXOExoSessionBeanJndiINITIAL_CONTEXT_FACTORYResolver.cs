/*
 * Applicable only when ExoType is 4 (Java Session Bean) and ExoSessionBeanJndiProperties equals
 * "Yes". Both properties are declared as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoSessionBeanJndiINITIAL_CONTEXT_FACTORYResolver : EXOResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies;

		static EXOExoSessionBeanJndiINITIAL_CONTEXT_FACTORYResolver()
		{
			m_dependencies = new string[] {
				"ExoType",
				"ExoSessionBeanJndiProperties"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// "Yes" is the stored value of the second choice in
			// EXOExoSessionBeanJndiPropertiesResolver, whose default is "No", so this test fails
			// until that switch is changed.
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
