/*
 * Holds the lowercase file extensions treated as image assets and as font assets.
 */
namespace DesignFileReader.Interfaces
{
    public static class AssetFormat
    {
        public static readonly string[] IMAGES = new[] { ".png", ".jpg", ".jpeg", ".gif", ".svg" };
        public static readonly string[] FONTS = new[] { ".ttf", ".otf", ".eot", ".woff" };
    }
}
