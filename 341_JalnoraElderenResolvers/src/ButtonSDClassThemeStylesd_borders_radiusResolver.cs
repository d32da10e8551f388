/*
 * Depends on the combined radius name and the four corner radii.
 */
namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_borders_radiusResolver : ButtonSDClassThemeStyleResourceResolverBase
   {
      #region IResolver Members
      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      /// <summary>
      /// Five entries, sd_borders_radius first, matching this class's name, then top-left,
      /// top-right, bottom-left and bottom-right; shared by all instances.
      /// </summary>
      private static string[] m_dependencies = 
      {
         "sd_borders_radius",
         "sd_border_top_left_radius",
         "sd_border_top_right_radius",
         "sd_border_bottom_left_radius",
         "sd_border_bottom_right_radius"
      };
      #endregion
   }
}
