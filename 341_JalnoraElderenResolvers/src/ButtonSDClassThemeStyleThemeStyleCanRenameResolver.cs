/*
 * Provides true as the default, ignoring the property bag, and returns true so the out value is
 * reported as set; no dependencies are listed and resources come from the base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStyleThemeStyleCanRenameResolver : ButtonSDClassThemeStyleResourceResolverBase, IDefaultResolver
   {
      #region IDefaultResolver Members
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = true;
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
