/*
 * Ties the padding resolver to the combined padding name and the four sides.
 */
namespace Jalnora.Elderen.Resolvers
{
   internal sealed class ButtonSDClassThemeStylesd_paddingResolver : ButtonSDClassThemeStyleResourceResolverBase
   {
      #region IResolver Members
      public string[] GetDependencies()
      {
         return m_dependencies;
      }

      /// <summary>
      /// Five names, sd_padding itself followed by top, left, right and bottom, in a static array
      /// shared by all instances.
      /// </summary>
      private static string[] m_dependencies = 
      {
         "sd_padding",
         "sd_padding_top",
         "sd_padding_left",
         "sd_padding_right",
         "sd_padding_bottom"
      };
      #endregion
   }
}
