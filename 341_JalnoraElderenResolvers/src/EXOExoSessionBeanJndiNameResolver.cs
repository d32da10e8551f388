/*
 * Applicable whenever ExoType is 4, the Java Session Bean value. Unlike the PROVIDER_URL,
 * INITIAL_CONTEXT_FACTORY and SECURITY resolvers, it does not also require
 * ExoSessionBeanJndiProperties to be "Yes".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoSessionBeanJndiNameResolver : EXOResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies;

		static EXOExoSessionBeanJndiNameResolver()
		{
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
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
