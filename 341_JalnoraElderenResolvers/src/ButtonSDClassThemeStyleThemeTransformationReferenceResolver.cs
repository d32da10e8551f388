/*
 * Defaults to the literal text "(none)" for any property bag and returns true, rather than leaving
 * an empty string or null; dependencies are null and resources come from the base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStyleThemeTransformationReferenceResolver : ButtonSDClassThemeStyleResourceResolverBase, IDefaultResolver
   {
      #region IDefaultResolver Members
      public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
      {
         value = "(none)";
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
