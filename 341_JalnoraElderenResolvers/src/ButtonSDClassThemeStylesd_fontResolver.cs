/*
 * Declares a single dependency, sd_font, held in a static array that GetDependencies returns;
 * resources come from the base.
 */
namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_fontResolver : ButtonSDClassThemeStyleResourceResolverBase
   {
      #region IResolver Members
      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      private static string[] m_dependencies = 
      {
         "sd_font"
      };
      #endregion
   }
}
