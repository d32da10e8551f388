/*
 * Writes the images for a Windows app. Generate copies the main object's metadata into a
 * "Metadata" folder under OS, then runs the base image generation. It prints a progress line first
 * and "Done" at the end, even when an exception is thrown. GetApplicationImages supplies the fixed
 * list of app image definitions. The base class calls back the per-item SaveImages overload to
 * write each image item under a density-suffixed file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class CopyWindowsImages : SDApplicationImageGenerator, ICustomImageFileExtractor
	{
		public override bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainDatum = MainData.From(data, context);
			if (mainDatum == null)
			{
				throw new ArgumentException();
			}
			CommonServices.Output.AddText(Strings.WinCopyingImages);
			try
			{
				// mainDatum cannot be null here, since a null value has already thrown above.
				if (mainDatum != null)
				{
					ModelHelper.CopyMetadata(mainDatum.Data, OS, "Metadata");
				}
				return base.Generate(data, context);
			}
			finally
			{
				CommonServices.Output.AddLine(Strings.Done);
			}
		}

		/// <summary>
		/// Maps a density code to a suffix and returns "&lt;name&gt;.scale-180.&lt;suffix&gt;",
		/// leaving the extension to the caller. The empty code and "SD" both give ldpi; for example
		/// ("logo", "HD") gives "logo.scale-180.hdpi". Any unknown code returns the name unchanged.
		/// </summary>
		private string GetCorrectImageFilename(string filename, string imageDensity)
		{
			string str = "";
			string str1 = imageDensity;
			switch (str1)
			{
				case "":
				case "SD":
				{
					str = "ldpi";
					break;
				}
				case "MD":
				{
					str = "mdpi";
					break;
				}
				case "HD":
				{
					str = "hdpi";
					break;
				}
				case "DENSITY_HIGH":
				{
					str = "xhdpi";
					break;
				}
				case "XHD":
				{
					str = "xxhdpi";
					break;
				}
				default:
				{
					return filename;
				}
			}
			return String.Format("{0}.scale-180.{1}", filename, str);
		}

		protected override List<SDApplicationImageGenerator.AppImageDefinition> GetApplicationImages()
		{
			return new List<SDApplicationImageGenerator.AppImageDefinition>()
			{
				new SDApplicationImageGenerator.AppImageDefinition("auMJWzqFS13buI0L2L4", "xAmmCBxiOd"),
				new SDApplicationImageGenerator.AppImageDefinition("iRgNNJU4f05P8xf2H5g", "ifgXXz87qH.scale-180.jpg"),
				new SDApplicationImageGenerator.AppImageDefinition("4HbgjPIoRn586ommuIm", "GaZz5pmToH.scale-180.jpg"),
				new SDApplicationImageGenerator.AppImageDefinition("DGR5fubJpD6ZxpI7d8F", "oQEcAA57K7.scale-180.jpg"),
				new SDApplicationImageGenerator.AppImageDefinition("PDbItaY9oc5JSQ37LI3", "XZxSHCu1CO.scale-180.jpg"),
				new SDApplicationImageGenerator.AppImageDefinition("uxr7xPNDPa8Sblbm4pj", "ETxtBF4FSP.scale-180.png"),
				new SDApplicationImageGenerator.AppImageDefinition("TWJqsjEQ989SJhUH02U", "xSYv4T2XMG.scale-180.png")
			};
		}

		public override void SaveImages(string folder, KBModel model, IEnumerable<Image> images, IEnumerable<Theme> applicableThemes, string fixedFilename, bool forceSave)
		{
			// Passes this as the extractor, so that the base class calls back the per-item
			// SaveImages overload below.
			base.SaveImages(folder, model, images, applicableThemes, fixedFilename, forceSave, this);
		}

		public void SaveImages(string folder, Image image, List<ImageItem> items, Language lang, Theme theme, bool forceSave, string fixedName)
		{
			foreach (ImageItem item in items)
			{
				// All items of one image share the same base name, built from the image, language
				// and theme; only the density suffix and the extension differ.
				string imageName = image.GetImageName(null, lang, theme);
				FileInfo fileInfo = new FileInfo(item.Image.Name);
				string str = imageName;
				// An item whose source name has no extension is saved under the bare image name,
				// with no density suffix.
				if (!String.IsNullOrEmpty(fileInfo.Extension))
				{
					str = GetCorrectImageFilename(imageName, item.Density);
					// The extension is lower-cased and appended, e.g. "logo.scale-180.hdpi" plus
					// ".PNG" gives "logo.scale-180.hdpi.png".
					str = String.Concat(str, fileInfo.Extension.ToLower());
				}
				item.Image.SaveToFile(Path.Combine(folder, str), image.Timestamp);
			}
		}

		/// <summary>
		/// Accepts an image only when it is non-null and its key is one of the entity keys held in
		/// this list.
		/// </summary>
		private class ImageCollectionWrapper : List<EntityKey>, CopyWindowsImages.IImageValidator
		{
			public ImageCollectionWrapper()
			{
			}

			public bool IsValid(Image image)
			{
				if (image == null)
				{
					return false;
				}
				return base.Contains(image.Key);
			}
		}

		private interface IImageValidator
		{
			bool IsValid(Image image);
		}
	}
}
