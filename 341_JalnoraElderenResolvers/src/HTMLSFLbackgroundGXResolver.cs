/*
 * Resolver that applies when the context UserMode is 0 or the bag's IsAbstractLayoutControl is
 * false, the same rule as the Border and rules resolvers. IsAbstractLayoutControl is its declared
 * dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLbackgroundGXResolver : HTMLSFLResourceResolverBase, IApplyResolver, IResolver
   {
      private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

      #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
