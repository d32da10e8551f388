/*
 * Makes its property applicable when ExoType is 0 or 5, the values listed as Native Object and SAP
 * Connector Interface in the ExoType list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoNameCSHARPResolver : EXOResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies;

		static EXOExoNameCSHARPResolver()
		{
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// This test returns false for every ExoType other than 0 and 5. The next test
			// therefore only ever sees those two values and returns true for them.
			if (this.TypedCompare(propertyBag, "ExoType", 0) != 0
				&& this.TypedCompare(propertyBag, "ExoType", 5) != 0)
				return false;
			if (this.TypedCompare(propertyBag, "ExoType", 0) == 0
				|| this.TypedCompare(propertyBag, "ExoType", 5) == 0)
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
