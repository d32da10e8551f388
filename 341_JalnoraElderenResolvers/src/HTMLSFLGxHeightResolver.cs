/*
 * Resolver that ties its property to AutoResize and to the control's type. The property is
 * read-only while the bag's AutoResize is true. It is hidden for context AttType 93, 92 or 112. It
 * applies only when the context ControlType is neither 0 nor 4. AutoResize is the declared
 * dependency, so its value drives the read-only state.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLGxHeightResolver : HTMLSFLResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver, IApplyResolver
   {
	   private static string[] m_dependencies = new string[] { "AutoResize" };

	   #region IReadOnlyResolver

      public bool IsReadOnly(IPropertyBag propertyBag)
      {
	      // Example: AutoResize true gives read-only; false or any other value leaves the property
	      // editable.
	      if (TypedCompare(propertyBag, "AutoResize", true) == 0)
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IReadOnlyResolver

      #region IVisibleResolver

      public bool IsVisible(IPropertyBag propertyBag)
      {
	      if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
	      {
		      return false;
	      }

	      if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
	      {
		      return false;
	      }

	      if (TypedCompareFromContext(propertyBag, "AttType", 112) == 0)
	      {
		      return false;
	      }

	      return true;
      }

      #endregion IVisibleResolver

      #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      // Both inequalities must hold. ControlType 2 applies, while 0 or 4 does not.
	      if (TypedCompareFromContext(propertyBag, "ControlType", 0) != 0
		      && TypedCompareFromContext(propertyBag, "ControlType", 4) != 0
		      )
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
