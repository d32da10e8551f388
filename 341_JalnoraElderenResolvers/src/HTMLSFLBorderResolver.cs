/*
 * Resolver that gives "1" as the default. It applies when the context UserMode is 0 or when the
 * bag's IsAbstractLayoutControl is false. It lists IsAbstractLayoutControl as a dependency because
 * that is the bag value its check reads.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLBorderResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
   {
      private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

      #region IDefaultResolver

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
	      // The default is the string "1", not the integer 1.
	      value = "1";
	      return true;
      }

      #endregion IDefaultResolver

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
