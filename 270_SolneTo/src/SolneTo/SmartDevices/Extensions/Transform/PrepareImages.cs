/*
 * At the root node, copies the model's images of type "I" from the web backend's Resources folder
 * into the target project's src/assets/resources. It then builds the app icons from the configured
 * web app icon in that folder, or from LoadDefaultImage when that file is absent. The icon is
 * resized through ResizeImage to 32, 192 and 512 pixel squares, which are saved under
 * src/assets/icons. Other nodes are ignored.
 */
using System;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.UC.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;
using static Jalnora.Generators.Metadata.WWSD.Common.Statement;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.BC.Common;
using System.Drawing;
using System.IO;
using CommonGenerator.Helpers;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class PrepareImages : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (path == "/")
			{
				KBModelMetadata md = o as KBModelMetadata;

				foreach (KBImageObject img in md.Images.FindAll(image => image.Type == "I"))
				{
					// Forward slashes in the URI become backslashes so the same relative path can
					// sit under both the source root and the target root. For example, "img/a.png"
					// becomes "img\a.png".
					string sImageRelativePath = img.Uri.Replace("/", "\\");
					string sSourceFileName = Path.Combine(md.WebBackendDirectory, "Resources", sImageRelativePath);
					string sTargetFileName = Path.Combine(md.TargetProjectDirectory, "src", "assets", "resources", sImageRelativePath);
					// A failed copy, such as a missing source file, is ignored, and the loop moves
					// on to the next image.
					try
					{
						FileHelpers.CopyFile(sSourceFileName, sTargetFileName);
					}
					catch (Exception)
					{
					}
				}

				// With no icon configured, the empty name makes this path the resources folder
				// itself. File.Exists returns false for a folder, so the default image is used.
				string appIconPath = Path.Combine(md.TargetProjectDirectory, "src", "assets", "resources", MainServices.AppDataManager.WebappIcon ?? "");

				// Image.FromFile keeps the file open until the image is disposed further below.
				Image appIcon = File.Exists(appIconPath) ? Image.FromFile(appIconPath) : LoadDefaultImage(md);

				string appIconsPath = Path.Combine(md.TargetProjectDirectory, "src", "assets", "icons");
				// Makes sure the target folder exists before the three saves below.
				Directory.CreateDirectory(appIconsPath);

				ResizeImage(appIcon, 32, 32).Save(Path.Combine(appIconsPath, "favicon.png"));
				ResizeImage(appIcon, 192, 192).Save(Path.Combine(appIconsPath, "icon-192x192.png"));
				ResizeImage(appIcon, 512, 512).Save(Path.Combine(appIconsPath, "icon-512x512.png"));

				appIcon.Dispose();
			}
			return false;
		}

		/// <summary>
		/// Draws the whole source image into a new bitmap of the given width and height, stretching
		/// it without keeping the aspect ratio. For example, a 64x32 source drawn at 32x32 is
		/// squeezed to half its width. The caller owns the returned bitmap.
		/// </summary>
		public static Bitmap ResizeImage(Image image, int width, int height)
		{
			var destRect = new Rectangle(0, 0, width, height);
			var destImage = new Bitmap(width, height);

			destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

			using (var graphics = Graphics.FromImage(destImage))
			{
				// SourceCopy writes the source pixels, including alpha, straight onto the empty
				// bitmap instead of blending them.
				graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
				graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

				using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
				{
					// TileFlipXY mirrors the image past its edges. This stops bicubic sampling at
					// the border from pulling in transparent pixels and leaving a faint halo.
					wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
					graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
				}
			}

			return destImage;
		}

		/// <summary>
		/// Falls back in order: first an icon-512x512.png already in the target project's
		/// src/assets/images, then the embedded base64 image, which is decoded in memory.
		/// </summary>
		public Image LoadDefaultImage(KBModelMetadata md)
		{
			// First, look for generic icon in concrete location 
			var coreIconPath = Path.Combine(md.TargetProjectDirectory, "src", "assets", "images", "icon-512x512.png");

			if (File.Exists(coreIconPath)) return Image.FromFile(coreIconPath);

			var gxLogoBase64 = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAACXBIWXMAAAsTAAALEwEAmpwYAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAUiSURBVHgBtVf/b1NVFP+8fQUReGYRNgT3FAKi4ooG4i+y1qi/aNL5BTEgaRdJ+HHtP0C3X/1lnf6gCdGWGIPGyIoooJi09RuY/dAmkMz91BYTYqbxdZsb69q+4zmvvK7rXruxLye5vbf3nXs/5557zr33o2CZEgqRijx6cga6C0U4cgVoc0WoXIPrbC6P9JyBZMFA7O4kLoaDSnY58ypLKQyHSMs3wMcgHgZWJ6aydGc8rWRuJ5E3gCKXxlYVjS0qtu9y4p5BmCsgPJPHQCSopFdkAAOrra0IMIgvXwT9NhJRLl8bwu0/k5iZqb24jk4nHn/ag0ef9JrGsMeC0woGYjU8YmtAdJi04hyivBLtl5EIzn7mx9//pHE/smmrhn3P91P7Xg9yRWSmDbhufKwsPcnPl6gr/jWlIp/q9HK3l7hrVWXnfi85T+n0wmlKHT5NXXXBr/PKuaS+/ChF7Q9rqwa3yobNGh06nqLD71HK4SWtErO8BYlhUguNSGSnsp0n/QeVv8bTWEtp3azhKXcCxUY1PaHgYDpciomGskYjAvyrDX3iW3NwkdxUGpkbfhChc2PexJqXxBXSEt8SBfpCa+b2WqXTNUz7ThBp75S2wvRAM0oWnT0/gPWWOyP+UoPQJ5Uie9/cCv3CtTDODPbaDlJVFT09PdA0re7kwWAQ2ex8uou+1+tFMplEJBIp9+84EqGWDvdENofHMHqFvLcuEx064LR1mcPhoFQqRdWi67r5jQHK3/v7+xeMjUajZr/TuXDujduc1HmMjPaj5MUfVykkBtiB8wpMIGtyAZQ+KeyVRXpSrP5AIGBrlJSGFpV2vaHTjjcphLHvKRF+P2prQDgcNifxeDxLBpcAWYB9fX1mm7ekpn7HKwmj4y1KYOwH0j88M7xIQVYikkgklhXdoi8esAyRbamn33Y4TB1H6d8m/qtO/rf4nmB3m3U8Hi/3SSBKQIpIsFUGlvwfGhoCewvpdBoulwv1xLTCgNokf+xuJMsAmazSAAEQqY5sMUy+SeTLmMpxdiKYigKlgVtZgkLVClbKCZAlklJ+fymPM5nMAn1JQRkj+lJz5KOeSCBypctBlHpid1fNd0F17lsrqzSMI95cvWyBuF62Q/rqGtC8VeG3TMZMw+tf6bR5k7ogSNjd5WCStpWCEtkibrd7kR6qsqc6/yuLdoxKaTh/EHUvUrLA7MQySCJfwKWNinNBRA4iO3A5iMSAR94mT9PsLCJ8FA8ed/vUkZvxBW7y+XyIxWLlgLSEQc0tkH5xuwRjZdBJu7e3l28+snX/lt1eDjso0zlcNDtufkfBJN+GO7Zpy8r51ZTmBzXae4IMvg1DZizIT6EBQan9pwax3rK9KyApKEG/8OpNXKLgyDdEr77oWdUK65W2PR7jGQ/R/pO0eKVyLbMBqWuf60b7OmwFP8no2Xd1o4svz0rc8pPs4OtKlomHa9MDauaDgSj4UYq1En6U4sBrMWLykmHf1z+jf7ee5SGdXjqy+u3Yud9D3fee5Ye85KjGsycm55mYNJSIydVYGF9cGMD4CojJge5BtGk9mC0gzRTOFbMhJjWP4ChTs5kW9DM16xMO+GM8jJ9+PYfRsVitIWjdoKJtuwP7nvNR+x63YlKzPFOzxvukZpUi5LSoIMD0ylsgkEx6azSmTPEVPjk9QUWDFGbEeGibAxu3aECTWmLLBZy7y+ArJqfVIvTcYHrOgepkstpVpufMhLno3M4IPeeTNZ6fQWS59Px/dTkfgD75lG4AAAAASUVORK5CYII=";

			// The MemoryStream stays open because GDI+ needs its source stream for the whole life
			// of the image.
			return Image.FromStream(new MemoryStream(Convert.FromBase64String(gxLogoBase64)));
		}
	}
}
