/*
 * Resolver that gives GxObjClass-style properties a default of -1 and always hides them. The
 * default -1 is not 0, so the GxObjClass-not-0 tests in the ControlBaseTable, ControlOrder,
 * ControlUnique, ControlWhere and DataSelector resolvers pass when no other value is set.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLGxObjClassResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
   {
      #region IDefaultResolver

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
	      value = -1;
	      return true;
      }

      #endregion IDefaultResolver

      #region IVisibleResolver

      public bool IsVisible(IPropertyBag propertyBag)
      {
	      return false;
      }

      #endregion IVisibleResolver

      public string[] GetDependencies() { return null; }
   }
}
