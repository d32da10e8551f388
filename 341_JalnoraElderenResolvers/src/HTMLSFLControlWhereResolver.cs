/*
 * Resolver whose visibility and applicability depend on several context values describing the
 * control. Its visibility hides the property only for user controls without dynamic values. Its
 * applicability requires UserMode 1 plus one of three conditions. The declared dependencies are
 * AttID and GxObjClass.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLControlWhereResolver : HTMLSFLResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
   {
	   private static string[] m_dependencies = new string[] { "AttID", "GxObjClass" };

	   #region IVisibleResolver

      public bool IsVisible(IPropertyBag propertyBag)
      {
	      // Both context tests must hold to hide it: IsUserControl true with
	      // IsUserControlWithDynamicValues false. Any other combination keeps the property
	      // visible.
	      if (TypedCompareFromContext(propertyBag, "IsUserControlWithDynamicValues", false) == 0 && TypedCompareFromContext(propertyBag, "IsUserControl", true) == 0)
	      {
		      return false;
	      }
	      return true;
      }

      #endregion IVisibleResolver

      #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) //Editando
	      {
		      // With UserMode 1, any one of three cases makes it apply. The first is GxObjClass
		      // not 0. The second is ControlType 4 or 7, or a dynamic-values user control,
		      // combined with DataSourceFrom "Attributes". The third is ControlType 2 with
		      // DataSourceFromEdit "Attributes" and a non-zero EditAutocomplete or InputType.
		      // Example: GxObjClass 0, ControlType 2, DataSourceFromEdit "Attributes",
		      // EditAutocomplete 0 and InputType 1 applies through the third case.
		      if (TypedCompare(propertyBag, "GxObjClass", 0) != 0
			      || ((TypedCompareFromContext(propertyBag, "ControlType", 4) == 0
				      || TypedCompareFromContext(propertyBag, "ControlType", 7) == 0
				      || TypedCompareFromContext(propertyBag, "IsUserControlWithDynamicValues", true) == 0
				      )
				   && TypedCompareFromContext(propertyBag, "DataSourceFrom", "Attributes") == 0
				   )
			   || (TypedCompareFromContext(propertyBag, "ControlType", 2) == 0
				   && TypedCompareFromContext(propertyBag, "DataSourceFromEdit", "Attributes") == 0
				   && (TypedCompareFromContext(propertyBag, "EditAutocomplete", 0) != 0
					   || TypedCompareFromContext(propertyBag, "InputType", 0) != 0
					   )
				   )
			   )
		      {
			      return true;
		      }
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
