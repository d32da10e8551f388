/*
 * Relies entirely on the shared resource base; its single own member returns null as the
 * dependency list.
 */
namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_border_top_right_radiusResolver : ButtonSDClassThemeStyleResourceResolverBase
   {
      #region IResolver Members
      public string[] GetDependencies()
      {
         return null;
      }
      #endregion
   }
}
