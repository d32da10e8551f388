/*
 * Resolver that applies only when the bag's GxObjClass is not 0 and the context UserMode is 1. The
 * GxObjClass test runs first, so GxObjClass 0 returns false without reading UserMode.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLidDataSelectorParmsResolver : HTMLSFLResourceResolverBase, IApplyResolver, IResolver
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
