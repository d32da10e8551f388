/*
 * Ties the margin resolver to the four side properties.
 */
namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_marginResolver : ButtonSDClassThemeStyleResourceResolverBase
   {
      #region IResolver Members
      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      /// <summary>
      /// Top, left, bottom and right in that order, in a static array shared by all instances.
      /// </summary>
      private static string[] m_dependencies = 
      {
         "sd_margin_top",
         "sd_margin_left",
         "sd_margin_bottom",
         "sd_margin_right"
      };
      #endregion
   }
}
