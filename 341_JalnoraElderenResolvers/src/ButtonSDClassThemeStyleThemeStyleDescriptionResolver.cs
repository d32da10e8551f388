/*
 * Adds only a dependency list on top of the shared resource base.
 */
namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStyleThemeStyleDescriptionResolver : ButtonSDClassThemeStyleResourceResolverBase
   {
      #region IResolver Members
      /// <summary>
      /// Static, so every instance returns the same one-element array naming ThemeStyleName.
      /// </summary>
      private static string[] m_dependencies = { "ThemeStyleName" };
      public string[] GetDependencies()
      {

         return m_dependencies;
      }
      #endregion
   }
}
