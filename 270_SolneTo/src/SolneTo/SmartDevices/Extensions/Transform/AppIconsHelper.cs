/*
 * Produces the web app's icon files from one source image. CraeteAppIcons uses the configured icon
 * under src/assets/resources when it exists. Otherwise LoadDefaultImage tries
 * src/assets/images/icon-512x512.png and then an embedded base64 image. ResizeImage draws that
 * source into square bitmaps of 32, 192 and 512 pixels, which are saved as favicon.png,
 * icon-192x192.png and icon-512x512.png in src/assets/icons.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using static Web.Generator.Services.MainServices;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    internal class AppIconsHelper
    {
        public static void CraeteAppIcons(string targetProjectDirectory)
        {
            // When WebappIcon is null, the combined path names the resources folder itself, which
            // File.Exists does not treat as a file, so the fallback image is used.
            string assetsResourcesLogoNameFile = Path.Combine(targetProjectDirectory, "src", "assets", "resources", AppDataManager.WebappIcon ?? "");

            Image image = File.Exists(assetsResourcesLogoNameFile) ? Image.FromFile(assetsResourcesLogoNameFile) : LoadDefaultImage(targetProjectDirectory);
            
            string iconPath = Path.Combine(targetProjectDirectory, "src", "assets", "icons");
            // CreateDirectory does nothing if the icons folder already exists and creates any
            // missing parent folders, so the saves below have a target.
            Directory.CreateDirectory(iconPath);
            
            ResizeImage(image, 32, 32).Save(Path.Combine(iconPath, "favicon.png"));
            ResizeImage(image, 192, 192).Save(Path.Combine(iconPath, "icon-192x192.png"));
            ResizeImage(image, 512, 512).Save(Path.Combine(iconPath, "icon-512x512.png"));
            // Image.FromFile keeps the source file locked until the image is disposed, so disposal
            // comes only after all three sizes are drawn.
            image.Dispose();
        }

        /// <summary>
        /// Stretches the whole source to exactly width by height without keeping its aspect ratio;
        /// a 64x32 source drawn at 32x32 is squeezed to half its width.
        /// </summary>
        private static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes source pixels, transparency included, straight over the new
                // bitmap instead of blending them with it.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // Mirroring the pixels past the image edges keeps bicubic sampling from
                    // pulling in empty border pixels, which would otherwise show as a faint
                    // outline along the edges.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        private static Image LoadDefaultImage(string targetProjectDirectory)
        {
            // This is the second choice after the configured icon; the embedded image below is
            // used only when this file is also missing.
            string assetsImagesLogoNameFile = Path.Combine(targetProjectDirectory, "src", "assets", "images", "icon-512x512.png");

            if (File.Exists(assetsImagesLogoNameFile))
            {
                return Image.FromFile(assetsImagesLogoNameFile);
            }
            else
            {
                const string BASE64_DEFAULT_LOGO = @"iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAACXBIWXMAAAsTAAALEwEAmpwYAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAUiSURBVHgBtVf/b1NVFP+8fQUReGYRNgT3FAKi4ooG4i+y1qi/aNL5BTEgaRdJ+HHtP0C3X/1lnf6gCdGWGIPGyIoooJi09RuY/dAmkMz91BYTYqbxdZsb69q+4zmvvK7rXruxLye5vbf3nXs/5557zr33o2CZEgqRijx6cga6C0U4cgVoc0WoXIPrbC6P9JyBZMFA7O4kLoaDSnY58ypLKQyHSMs3wMcgHgZWJ6aydGc8rWRuJ5E3gCKXxlYVjS0qtu9y4p5BmCsgPJPHQCSopFdkAAOrra0IMIgvXwT9NhJRLl8bwu0/k5iZqb24jk4nHn/ag0ef9JrGsMeC0woGYjU8YmtAdJi04hyivBLtl5EIzn7mx9//pHE/smmrhn3P91P7Xg9yRWSmDbhufKwsPcnPl6gr/jWlIp/q9HK3l7hrVWXnfi85T+n0wmlKHT5NXXXBr/PKuaS+/ChF7Q9rqwa3yobNGh06nqLD71HK4SWtErO8BYlhUguNSGSnsp0n/QeVv8bTWEtp3azhKXcCxUY1PaHgYDpciomGskYjAvyrDX3iW3NwkdxUGpkbfhChc2PexJqXxBXSEt8SBfpCa+b2WqXTNUz7ThBp75S2wvRAM0oWnT0/gPWWOyP+UoPQJ5Uie9/cCv3CtTDODPbaDlJVFT09PdA0re7kwWAQ2ex8uou+1+tFMplEJBIp9+84EqGWDvdENofHMHqFvLcuEx064LR1mcPhoFQqRdWi67r5jQHK3/v7+xeMjUajZr/TuXDujduc1HmMjPaj5MUfVykkBtiB8wpMIGtyAZQ+KeyVRXpSrP5AIGBrlJSGFpV2vaHTjjcphLHvKRF+P2prQDgcNifxeDxLBpcAWYB9fX1mm7ekpn7HKwmj4y1KYOwH0j88M7xIQVYikkgklhXdoi8esAyRbamn33Y4TB1H6d8m/qtO/rf4nmB3m3U8Hi/3SSBKQIpIsFUGlvwfGhoCewvpdBoulwv1xLTCgNokf+xuJMsAmazSAAEQqY5sMUy+SeTLmMpxdiKYigKlgVtZgkLVClbKCZAlklJ+fymPM5nMAn1JQRkj+lJz5KOeSCBypctBlHpid1fNd0F17lsrqzSMI95cvWyBuF62Q/rqGtC8VeG3TMZMw+tf6bR5k7ogSNjd5WCStpWCEtkibrd7kR6qsqc6/yuLdoxKaTh/EHUvUrLA7MQySCJfwKWNinNBRA4iO3A5iMSAR94mT9PsLCJ8FA8ed/vUkZvxBW7y+XyIxWLlgLSEQc0tkH5xuwRjZdBJu7e3l28+snX/lt1eDjso0zlcNDtufkfBJN+GO7Zpy8r51ZTmBzXae4IMvg1DZizIT6EBQan9pwax3rK9KyApKEG/8OpNXKLgyDdEr77oWdUK65W2PR7jGQ/R/pO0eKVyLbMBqWuf60b7OmwFP8no2Xd1o4svz0rc8pPs4OtKlomHa9MDauaDgSj4UYq1En6U4sBrMWLykmHf1z+jf7ee5SGdXjqy+u3Yud9D3fee5Ye85KjGsycm55mYNJSIydVYGF9cGMD4CojJge5BtGk9mC0gzRTOFbMhJjWP4ChTs5kW9DM16xMO+GM8jJ9+PYfRsVitIWjdoKJtuwP7nvNR+x63YlKzPFOzxvukZpUi5LSoIMD0ylsgkEx6azSmTPEVPjk9QUWDFGbEeGibAxu3aECTWmLLBZy7y+ArJqfVIvTcYHrOgepkstpVpufMhLno3M4IPeeTNZ6fQWS59Px/dTkfgD75lG4AAAAASUVORK5CYII=";

                using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(BASE64_DEFAULT_LOGO))) {
                    return Image.FromStream(stream);
                }
            }
        }
    }
}
