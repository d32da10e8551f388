/*
 * Resolver that hides its property in every case: IsVisible returns false regardless of the bag,
 * and GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLBaseClassResolver : HTMLSFLResourceResolverBase, IVisibleResolver, IResolver
   {
      #region IVisibleResolver

      public bool IsVisible(IPropertyBag propertyBag)
      {
	      return false;
      }

      #endregion IVisibleResolver

      public string[] GetDependencies() { return null; }
   }
}
