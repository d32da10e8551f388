/*
 * Inherits resource lookup from the base and reports null from GetDependencies, adding nothing
 * else.
 */
namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_font_sizeResolver : ButtonSDClassThemeStyleResourceResolverBase
   {
      #region IResolver Members
      public string[] GetDependencies()
      {
         return null;
      }
      #endregion
   }
}
