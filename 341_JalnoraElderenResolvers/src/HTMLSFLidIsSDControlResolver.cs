/*
 * Resolver that keeps its property hidden and read-only with a default of false. That default
 * matches the DefaultValue false that HTMLLINKDefinitionLoader sets on its own idIsSDControl
 * definition.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLidIsSDControlResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver
   {
      #region IDefaultResolver

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
	      value = false;
	      return true;
      }

      #endregion IDefaultResolver

      #region IReadOnlyResolver

      public bool IsReadOnly(IPropertyBag propertyBag)
      {
	      return true;
      }

      #endregion IReadOnlyResolver

      #region IVisibleResolver

      public bool IsVisible(IPropertyBag propertyBag)
      {
	      return false;
      }

      #endregion IVisibleResolver

      public string[] GetDependencies() { return null; }
   }
}
