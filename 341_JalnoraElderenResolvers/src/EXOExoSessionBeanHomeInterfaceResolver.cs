/*
 * Applicable only when ExoType is 4 (Java Session Bean) and ExoSessionBeanVersion is "2". Both
 * properties are listed as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoSessionBeanHomeInterfaceResolver : EXOResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies;

		static EXOExoSessionBeanHomeInterfaceResolver()
		{
			m_dependencies = new string[] {
				"ExoType",
				"ExoSessionBeanVersion"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// The version is compared with the string "2", which is the stored value of the 2.x
			// choice in EXOExoSessionBeanVersionResolver, not its display text.
			if (this.TypedCompare(propertyBag, "ExoType", 4) == 0
				&& this.TypedCompare(propertyBag, "ExoSessionBeanVersion", "2") == 0) 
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
