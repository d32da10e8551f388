/*
 * Produces the image assets for a watchOS app and its extension, building on the shared iOS
 * image-copying base class. Generate checks that the data carries a valid watch app, then works
 * out an asset-catalog directory under the watch app path and one under the extension path. It
 * fills the app's launcher-icon catalog from the app's image list for both watch device kinds,
 * then writes instance images, then saves the images the extension uses. A single set of generated
 * file names is shared by the icon copy, the required-image check and the icon contents writer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Udm.Framework;
using Antlr4.StringTemplate;
using SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel;
using SolneTo.SmartDevices.ApplePlatforms.WatchOS;
using Jalnora.Generators.Metadata.WWSD;
using System.Drawing;
using Jalnora.Architecture.Common.Services;
using Jalnora.Generators.Metadata.SDTheme;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Generators.Tools;
using Jalnora.Generators.Metadata.Dashboard;
using Jayrock.Json;

namespace SolneTo.SmartDevices
{
	/// <summary>
	/// Generates a set of images for iOS.
	/// </summary>
	class CopyIOSWatchImages : CopyIOSBaseImages
	{
		public CopyIOSWatchImages(KBModel model, ImageReferences imageRefs)
			: base(model, imageRefs)
		{
		}

		/// <summary>
		/// Watch generation needs a watch app, so anything else is rejected; when one exists,
		/// WatchOS38 is reported as the device kind.
		/// </summary>
		protected override string GetDeviceKind(MainData mainData)
		{
			if (!mainData.HasWatchOSApp)
			{
				throw new System.ArgumentException();
			}

			return FilterDeviceKind.WatchOS38;
		}

		public override bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			if (mainData == null || !mainData.HasWatchOSApp)
			{
				throw new ArgumentException();
			}

			// A failed validation stops the run with false before any directory or file is
			// touched.
			if (!CreateIOSProjectFile.ValidateWatchMain(mainData))
			{
				return false;
			}

			BeldeLia beldeLia = m_Model.GetAs<BeldeLia>();
			string appResourcesDirectory = Path.Combine(CreateIOSProjectFile.GetLocalWatchAppPath(beldeLia, mainData), PathHelper.AssetsPath);
			string extensionResourcesDirectory = Path.Combine(CreateIOSProjectFile.GetLocalWatchExtensionPath(beldeLia, mainData), PathHelper.AssetsPath);

			// One set serves both device kinds, so the contents file can list the icons of both
			// sizes.
			HashSet<string> generatedFileNames = new HashSet<string>();
			bool result = true;
			GenerateWatchAppImages(mainData, generatedFileNames, appResourcesDirectory, ref result);

			// Runs between the app and extension passes, so instance images are written after the
			// launcher icons and before the extension assets.
			this.GenerateInstanceImages(data, context);

			GenerateWatchExtensionImages(mainData, extensionResourcesDirectory, ref result);

			return result;
		}

		/// <summary>
		/// The image list is the object referenced by the app's APP property. The icon catalog
		/// directory is created first, because the copy and the contents writer both write into it.
		/// Both copy passes run before either required-image check, and the contents file is
		/// written last, after the set has been passed through every earlier step.
		/// </summary>
		private void GenerateWatchAppImages(MainData mainData, HashSet<string> generatedFileNames, string appResourcesDirectory, ref bool result)
		{
			KBObject imagesListObject = mainData.GetPropertyValue<KBObjectReference>(Properties.APP.Name).GetKBObject(m_Model);

			string appLauncherIconDirectory = Path.Combine(appResourcesDirectory, PathHelper.AppIconCatalogDirectory);
			if (!Directory.Exists(appLauncherIconDirectory))
			{
				Directory.CreateDirectory(appLauncherIconDirectory);
			}

			ImageListReference imageReferences = new ImageListReference(imagesListObject, m_Model, PathHelper.ImagesFolderName);

			CopyImageList(generatedFileNames, imageReferences, FilterDeviceKind.WatchOS38, appLauncherIconDirectory);
			CopyImageList(generatedFileNames, imageReferences, FilterDeviceKind.WatchOS42, appLauncherIconDirectory);
			CheckRequired(imagesListObject.Name, generatedFileNames, imageReferences, FilterDeviceKind.WatchOS38);
			CheckRequired(imagesListObject.Name, generatedFileNames, imageReferences, FilterDeviceKind.WatchOS42);
			GenerateAppIconsContents(generatedFileNames, imageReferences, appLauncherIconDirectory);
			GenerateContentsRoot(appResourcesDirectory);
		}

		/// <summary>
		/// Writes the catalog's contents JSON: a header, the WatchOS38 entries with their scale,
		/// the WatchOS42 entries with theirs, then a footer. The nested using blocks dispose the
		/// JSON writer before the underlying stream writer.
		/// </summary>
		private static void GenerateAppIconsContents(HashSet<string> generatedFileNames, ImageListReference imageReferences, string appLauncherIconDirectory)
		{
			using (StreamWriter file = new StreamWriter(Path.Combine(appLauncherIconDirectory, PathHelper.IMAGES_ICONS_CONTENTS_FNAME)))
			{
				using (JsonTextWriter writer = new JsonTextWriter(file))
				{
					WriteContentsHeader(writer);
					GenerateApplicationIconContentsJson_Append(generatedFileNames, imageReferences, writer, FilterDeviceKind.WatchOS38, -1, WATCH38_SCALE);
					GenerateApplicationIconContentsJson_Append(generatedFileNames, imageReferences, writer, FilterDeviceKind.WatchOS42, -1, WATCH42_SCALE);
					WriteContentsFooter(writer);
				}
			}
		}

		private void GenerateWatchExtensionImages(MainData mainData, string extensionResourcesDirectory, ref bool result)
		{
			KBObject imagesListObject = mainData.GetPropertyValue<KBObjectReference>(Properties.APP.Name).GetKBObject(m_Model);
			// Images are looked up by the key of the app's image list, and they are saved only
			// when at least one is found.
			System.Collections.Generic.IEnumerable<Jalnora.Elderen.Common.Objects.Image> usedImages = this.GetUsedImages(mainData, imagesListObject.Key);
			if (usedImages.Any())
			{
				this.SaveUsedImages(extensionResourcesDirectory, usedImages, this.GetThemesMap(mainData, false, false));
			}
			// The directory is created even when no image was saved, so the root contents file
			// always has somewhere to go.
			if (!Directory.Exists(extensionResourcesDirectory))
			{
				Directory.CreateDirectory(extensionResourcesDirectory);
			}

			GenerateContentsRoot(extensionResourcesDirectory);
		}
	}
}
