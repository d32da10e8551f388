/*
 * Gives false as the default whatever the property bag holds and returns true from the call;
 * GetDependencies returns null, and resources come from the shared base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStyleThemeAnimatedResolver : ButtonSDClassThemeStyleResourceResolverBase, IDefaultResolver
   {
      #region IDefaultResolver Members
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = false;
         return true;
      }
      #endregion

      #region IResolver Members
      public string[] GetDependencies()
      {
         return null;
      }
      #endregion
   }
}
