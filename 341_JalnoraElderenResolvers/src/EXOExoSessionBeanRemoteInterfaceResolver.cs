/*
 * Applicable whenever ExoType is 4 (Java Session Bean). Unlike the home-interface resolver, it
 * does not also depend on ExoSessionBeanVersion.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoSessionBeanRemoteInterfaceResolver : EXOResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies;

		static EXOExoSessionBeanRemoteInterfaceResolver()
		{
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Any ExoType value that does not compare equal to 4 falls through to false.
			if (this.TypedCompare(propertyBag, "ExoType", 4) == 0) 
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
