/*
 * Adds no behaviour of its own beyond the shared resource base, and its dependency list is null.
 */
namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_highlighted_imageResolver : ButtonSDClassThemeStyleResourceResolverBase
   {
      #region IResolver Members
      public string[] GetDependencies()
      {
         return null;
      }
      #endregion
   }
}
