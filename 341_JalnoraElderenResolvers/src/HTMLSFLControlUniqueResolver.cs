/*
 * Resolver that applies only when the context UserMode is 1 and the bag's GxObjClass is not 0.
 * This is the same rule as the ControlOrder resolver, and GxObjClass is its declared dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLControlUniqueResolver : HTMLSFLResourceResolverBase, IApplyResolver, IResolver
   {
	   private static string[] m_dependencies = new string[] { "GxObjClass" };

	   #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      // Example: UserMode 0 returns false without any further test, because && stops after the
	      // first comparison fails.
	      if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && TypedCompare(propertyBag, "GxObjClass", 0) != 0) //Solo se puede editar la libreria si es un control de usuario
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
