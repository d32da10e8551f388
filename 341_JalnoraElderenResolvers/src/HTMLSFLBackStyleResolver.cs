/*
 * Resolver whose default depends on the BackColorStyle value in the same property bag. It applies
 * only when the context UserMode is 0. BackColorStyle is its declared dependency because
 * GetDefaultValue reads it.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLBackStyleResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
   {
      private static string[] m_dependencies = new string[] { "BackColorStyle" };

      #region IDefaultResolver

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
	      // With BackColorStyle 0 the out value is false and the method returns true. With any
	      // other value, for example 2, the out value is true but the method returns false.
	      if (TypedCompare(propertyBag, "BackColorStyle", 0) == 0)
	      {
		      value = false;
		      return true;
	      }
	      value = true;
	      return false;
      }

      #endregion IDefaultResolver

      #region IApplyResolver

      public bool IsApplicable(IPropertyBag propertyBag)
      {
	      if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
	      {
		      return true;
	      }
	      return false;
      }

      #endregion IApplyResolver

      public string[] GetDependencies() { return m_dependencies; }
   }
}
