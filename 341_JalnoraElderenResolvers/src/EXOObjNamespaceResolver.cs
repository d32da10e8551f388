/*
 * Applicable when ExoType is 0, 2 or 5 (Native Object, WSDL, SAP Connector Interface) and not when
 * it is 1 or 4. ExoType is its only dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOObjNamespaceResolver : EXOResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies;

		static EXOObjNamespaceResolver()
		{
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// The three comparisons are joined by OR, so any single match returns true. For
			// example, ExoType 4 fails all three and reaches false.
			if (this.TypedCompare(propertyBag, "ExoType", 0) == 0
				|| this.TypedCompare(propertyBag, "ExoType", 2) == 0
				|| this.TypedCompare(propertyBag, "ExoType", 5) == 0
				)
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
