/*
 * Resolver that supplies a default, a visibility rule and an applicability rule. The default is
 * always true. The property is hidden when the context AttType is 93, 92 or 112. It applies only
 * when the context UserMode equals 1. AttID is its only declared dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLAutoResizeResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
   {
	    private static string[] m_dependencies = new string[] { "AttID" };

	    #region IDefaultResolver

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
	      value = true;
	      return true;
      }

      #endregion IDefaultResolver

      #region IVisibleResolver

      /// <summary>
      /// The three AttType checks run in order, and the first match returns false. Any other
      /// AttType value, for example 10, falls through and leaves the property visible.
      /// </summary>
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

      /// <summary>
      /// Only UserMode 1 passes; UserMode 0, or any other value, makes the property not applicable.
      /// </summary>
      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
