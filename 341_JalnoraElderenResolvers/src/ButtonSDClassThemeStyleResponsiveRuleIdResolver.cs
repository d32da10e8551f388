/*
 * Supplies the empty string as the default for any property bag and always returns true;
 * dependencies are null and resource lookup comes from the shared base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStyleResponsiveRuleIdResolver : ButtonSDClassThemeStyleResourceResolverBase, IDefaultResolver
   {
      #region IDefaultResolver Members
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = "";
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
