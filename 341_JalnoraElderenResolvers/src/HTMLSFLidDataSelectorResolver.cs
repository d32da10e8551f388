/*
 * Resolver with the same rule as the DataSelectorParms resolver: GxObjClass not 0, tested first,
 * and context UserMode 1. GxObjClass is its declared dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLidDataSelectorResolver : HTMLSFLResourceResolverBase, IApplyResolver, IResolver
   {
      private static string[] m_dependencies = new string[] { "GxObjClass" };

      #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      if (TypedCompare(propertyBag, "GxObjClass", 0) != 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
