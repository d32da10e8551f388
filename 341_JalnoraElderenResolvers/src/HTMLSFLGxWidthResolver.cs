/*
 * Resolver that is read-only while the bag's AutoResize is true and hidden for context AttType 93,
 * 92 or 112. It matches the GxHeight resolver except that it has no applicability rule. AutoResize
 * is its declared dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLGxWidthResolver : HTMLSFLResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
   {
	   private static string[] m_dependencies = new string[] { "AutoResize" };

	   #region IReadOnlyResolver

	   public bool IsReadOnly(IPropertyBag propertyBag)
      {
	      if (TypedCompare(propertyBag,"AutoResize", true) == 0)
	      {
	         return true;
	      }
	      return false;
      }

      #endregion IReadOnlyResolver

      #region IVisibleResolver

      public bool IsVisible(IPropertyBag propertyBag)
      {
	      // The checks stop at the first matching AttType. Any other value reaches the final
	      // return and stays visible.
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

      public string[] GetDependencies() { return m_dependencies; }
   }
}
