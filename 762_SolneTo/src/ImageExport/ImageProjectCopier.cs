/*
 * Copies a project's images into the output directory as one generation step. Generate prints a
 * progress message, exports the main data's images into "images" for the current OS when main data
 * exists, and then runs the base generator. The done line is printed even if an exception escapes.
 * The public SaveImages override passes this copier to SaveAllImages as the copy context. The
 * per-image overload builds each file name from the image's default name, a density qualifier and
 * the source file's lowercased extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using SolneTo.SmartDevices;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using SmartDevices.Images;

namespace ImageExport
{
	internal class ImageProjectCopier : ThemeImageGenerator, IImageCopyContext
	{
		public ImageProjectCopier(KBModel model, string outputDirectory, string prefix, IDictionary<string, HashSet<EntityKey>> imageDictionary)
			: base(model, outputDirectory, prefix, imageDictionary)
		{
		}

		public override bool Generate(object data, IDictionary<string, object> context)
		{
			CommonServices.Output.AddText(Strings.Win8CopyingImages);
			try
			{
				MainData mainData = MainData.FromContext(data, context);

				if (mainData != null)
					ProjectImageHelper.ImageExporter.ExportImages(mainData.Data, OS, "images");

				return base.Generate(data, context);
			}
			finally
			{
				CommonServices.Output.AddLine(Strings.Done);
			}
		}

		/// <summary>
		/// Only the three known scale values add a qualifier, and an empty density counts as
		/// scale-100. For example, "logo" with "" or "scale-100" gives "logo.scale-100", and
		/// "scale-140" gives "logo.scale-140". Any other density, such as "scale-240", returns
		/// "logo" unchanged.
		/// </summary>
		private string GetImageName(string imageName, string density)
		{
			string densityString = "";

			switch (density)
			{
				case "":
				case "scale-100": densityString = "scale-100"; break;
				case "scale-140": densityString = "scale-140"; break;
				case "scale-180": densityString = "scale-180"; break;

				default: return imageName;
			}

			return string.Format("{0}.{1}", imageName, densityString);
		}

		/// <summary>
		/// Only the icon images for the current OS count as used.
		/// </summary>
		protected override IEnumerable<Image> GetUsedImages()
		{
			return GetIconImages(OS);
		}

		public override void SaveImages(String path, KBModel targetModel, IEnumerable<Image> images, IEnumerable<Theme> themes, String targetOS, bool replaceActivityIndicator)
		{
			SaveAllImages(path, targetModel, images, themes, targetOS, replaceActivityIndicator, this);
		}

		public void SaveImages(string path, Image image, List<ImageItem> images, Language language, Theme theme, bool replaceActivityIndicator, string osPath)
		{
			var defaultImageName = image.GetImageName(null, language, theme);

			foreach (ImageItem imgItem in images)
			{
				// The source file name is used only for its extension and has no effect on the
				// target name.
				FileInfo tempFileInfo = new FileInfo(imgItem.Image.Name);
				string imageName = defaultImageName;

				// An item whose file name has no extension keeps the bare default name, so several
				// such items target the same path. For example, default "logo" with item "x.PNG"
				// at "scale-180" gives "logo.scale-180.png".
				if (!string.IsNullOrEmpty(tempFileInfo.Extension))
					imageName = GetImageName(defaultImageName, imgItem.Density) + tempFileInfo.Extension.ToLower();

				SingleImage tempImage = imgItem.Image;
				// Each file is written with the owning image's timestamp.
				tempImage.SaveToFile(Path.Combine(path, imageName), image.Timestamp);
			}
		}

		#region UsedImageFilter

		/// <summary>
		/// Accepts an image only if it is non-null and its key is in this list.
		/// </summary>
		private class UsedImageFilter : List<EntityKey>, IImageFilter
		{
			public bool IsValid(Image image)
			{
				return image != null && this.Contains(image.Key);
			}
		}

		#endregion

		#region IImageFilter

		private interface IImageFilter
		{
			bool IsValid(Image image);
		}

		#endregion
	}
}
