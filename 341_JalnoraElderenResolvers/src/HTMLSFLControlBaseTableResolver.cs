/*
 * Resolver that applies only while the context UserMode is 1 and the bag's GxObjClass differs from
 * 0. It declares GxObjClass as a dependency because that is the bag value it reads.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLControlBaseTableResolver : HTMLSFLResourceResolverBase, IApplyResolver, IResolver
   {
	   private static string[] m_dependencies = new string[] { "GxObjClass" };

	   #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      // Both tests must hold. With UserMode 1 and the GxObjClass default of -1 it applies;
	      // with GxObjClass 0, or with UserMode 0, it does not.
	      if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "GxObjClass", 0) != 0)
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
