/*
 * Resolver that gives a fixed default of 56 and always hides its property. IsVisible sits inside
 * the IDefaultResolver region but implements IVisibleResolver, which the class declares.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class HTMLSFLHelpKeywordResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
   {
      #region IDefaultResolver

      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
	      value = 56;
	      return true;
      }

      public bool IsVisible(IPropertyBag propertyBag)
      {
	      return false;
      }

      #endregion IDefaultResolver

      public string[] GetDependencies() { return null; }
   }
}
