/*
 * Makes its property applicable only when ExoType equals 1, the value listed as Stored Procedure
 * in EXOExoTypeResolver. ExoType is declared as its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOEXOSTOREPROCEDUREDataStoreResolver : EXOResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies;

		static EXOEXOSTOREPROCEDUREDataStoreResolver()
		{
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Any ExoType value that does not compare equal to 1 falls through to false.
			if (this.TypedCompare(propertyBag, "ExoType", 1) == 0) 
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
