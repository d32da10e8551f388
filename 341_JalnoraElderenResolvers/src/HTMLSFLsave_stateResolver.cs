/*
 * Resolver whose property applies only when the context UserMode is 1. It returns null from
 * GetDependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLSAVE_STATEResolver : HTMLSFLResourceResolverBase, IApplyResolver, IResolver
   {
	   #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return null; }
   }
}
