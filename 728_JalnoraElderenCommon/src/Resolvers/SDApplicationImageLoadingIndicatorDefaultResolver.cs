/*
 * Defaults sd_image_loading_indicator to true when GetParent returns null for it.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
    public class SDApplicationImageLoadingIndicatorDefaultResolver : ThemeStyleParentDefaultResolver
    {
        public SDApplicationImageLoadingIndicatorDefaultResolver() :  base("sd_image_loading_indicator", true) { }  
    }
}
