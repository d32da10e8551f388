/*
 * Uses true as the default for any property bag and returns true so the out value counts as set;
 * no dependencies are listed and resources come from the base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_font_all_capsResolver : ButtonSDClassThemeStyleResourceResolverBase, IDefaultResolver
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
