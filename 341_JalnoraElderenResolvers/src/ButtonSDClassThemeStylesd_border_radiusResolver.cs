/*
 * Hides this property unconditionally, since IsVisible returns false for any bag; it reports null
 * dependencies and inherits resource lookup from the base.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_border_radiusResolver : ButtonSDClassThemeStyleResourceResolverBase, IVisibleResolver
   {
      #region IVisibleResolver Members
      public bool IsVisible(IPropertyBag propertyBag)
      {

		return false;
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
