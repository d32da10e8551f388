/*
 * Produces the Android-specific images and metadata for a Smart Devices generation. Generate first
 * calls ConfigureMain, which stores the output roots in MainPath and FullPlatformImagePath for the
 * later steps. It then copies icon metadata, deletes stale drawable folders and saves animations
 * before handing over to the base generator. The per-item SaveImages overload sorts an image's
 * items into density-specific folders, keeping one item per folder and using the density-less item
 * as a fallback for one of them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using System.IO;
using Jalnora.Architecture.Common.Objects; 
using Jalnora.Common.Helpers.IO;
using System.Runtime.CompilerServices;

namespace SolneTo.SmartDevices
{
	internal class CopyAndroidMetadata : SDApplicationImageGenerator, ICustomImageFileExtractor
	{
		/// <summary>
		/// Five of the six destination folders used by the per-item SaveImages. Generate deletes
		/// matching files in each of them under FullPlatformImagePath. The sixth destination folder
		/// is not listed here.
		/// </summary>
		private static readonly string[] RemoveDrawables = { btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14794), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14824), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14854), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14884), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14916) };

		/// <summary>
		/// GetApplicationImages returns this static list itself, not a copy, so any change a caller
		/// makes is seen by every instance. Only the first entry is built with the extra true flag,
		/// and the last two entries share their first argument.
		/// </summary>
		private static List<AppImageDefinition> AppImageList = new List<AppImageDefinition>
		{
			new AppImageDefinition(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14986), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15018), true),
			new AppImageDefinition(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15036), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15084)),
			new AppImageDefinition(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15122), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15188)),
			new AppImageDefinition(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15244), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15294)),
			new AppImageDefinition(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15244), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15338))
		};

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool PlatformUseNinePatch()
		{
			// Nine-patch handling is switched on for every image of this platform.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override MainData ConfigureMain(object data, IDictionary<string, object> context)
		{
			MainData mData = MainData.From(data, context);

			// When the data cannot be turned into MainData, the path fields keep their previous
			// values and null is returned.
			if (mData != null)
			{
				BeldeLia beldeLia = Model.GetAs<BeldeLia>(); 
				// The output root is the mobile target path, then the OS folder, then the
				// qualified path. The image path lies below that root, in the Android resources
				// directory.
				MainPath = Path.Combine(Path.Combine(beldeLia.MobileTargetFullPath, OS), mData.QualifiedPath);
				FullPlatformImagePath = Path.Combine(MainPath, mData.AndroidResourcesDir);
			}

			return mData;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Generate(object data, IDictionary<string, object> context)
		{
			// ConfigureMain must run first, because the cleanup and animation steps below read the
			// MainPath and FullPlatformImagePath values it sets.
			MainData mData = ConfigureMain(data, context);
			if (mData == null)
			{
				throw new ArgumentException();
			}

			// Copy the application icons
			string imagesDirName = Path.Combine(mData.AndroidResourcesDir, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14732));
			// Icon metadata goes into a subfolder of the resources directory. The per-item
			// SaveImages writes to the same subfolder for items whose names end with its fixed
			// suffix.
			ModelHelper.CopyMetadata(mData.GetKBObject(), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3250), imagesDirName);

			// Cleanup Smart Devices specific Image folders that could be left from a previous Smart Devices Generation because already exists in Android Image Folders Structure.
			foreach (string removeDrawable in RemoveDrawables)
				FileHelper.DeleteFiles(Path.Combine(FullPlatformImagePath, removeDrawable), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10206));

			SaveAppUsedAnimations(mData, Path.Combine(MainPath, mData.AndroidAssetsDir) );

			// The base generation runs last, after the cleanup and animation steps, and its result
			// is returned unchanged.
			return base.Generate(data, context);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void SaveImages(string folder, KBModel model, IEnumerable<Image> images, IEnumerable<Theme> applicableThemes, string fixedName, bool forceSave)
		{
			// Passes this instance as the ICustomImageFileExtractor argument, so the base routine
			// can reach the per-item overload below.
			base.SaveImages(folder, model, images, applicableThemes, fixedName, forceSave, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override List<AppImageDefinition> GetApplicationImages()
		{
			return AppImageList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveImages(string folder, Image image, List<ImageItem> items, Language lang, Theme theme, bool forceSave, string fixedName)
		{
			ImageItem defaultImageItem = null;
			string destinationDirectory = string.Empty;
			// Maps each destination folder name to the single item that will be written there.
			Dictionary<string, ImageItem> imageListDrawableFolder = new Dictionary<string, ImageItem>();


			foreach (ImageItem item in items)
			{
				// This check comes before the density test. A matching item is therefore also
				// saved to the icon subfolder when its density is empty or unrecognised.
				if (item.Image.Name.ToLower().EndsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14742)))
					SaveImageToFile(image, Path.Combine(folder, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14732)), item, fixedName, null, lang, theme, forceSave);

				// An item with an empty density is kept as the fallback. If several items have an
				// empty density, the last one wins.
				if (item.Density == "")
				{
					defaultImageItem = item;
					continue;
				}

				if (item.Density == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14754))
					destinationDirectory = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14794);
				else if (item.Density == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6076))
					destinationDirectory = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14824);
				else if (item.Density == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14770))
					destinationDirectory = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14854);
				else if (item.Density == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6086))
					destinationDirectory = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14884);
				else if (item.Density == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6096))
					destinationDirectory = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14916);
				else if (item.Density == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14784))
					destinationDirectory = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14950);
				else
					continue;

				// Only the first item for a folder is kept. For example, if two items both have
				// the first density value, the earlier one stays in the map.
				if (!imageListDrawableFolder.ContainsKey(destinationDirectory))
					imageListDrawableFolder.Add(destinationDirectory, item);
			}

			// Only the third folder receives the density-less item, and only when no item with a
			// density was mapped to it.
			if (!imageListDrawableFolder.ContainsKey(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14854)) && defaultImageItem != null)
				imageListDrawableFolder.Add(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14854), defaultImageItem);

			// One save is made per map entry, with the entry's folder name joined below the given
			// folder.
			foreach (KeyValuePair<string, ImageItem> keyValuePair in imageListDrawableFolder)
				SaveImageToFile(image, Path.Combine(folder, keyValuePair.Key), keyValuePair.Value, fixedName, null, lang, theme, forceSave);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string GetSaveImageFileNameWithoutExtension(string fileName, string fileExtension)
		{
			// Replaces each occurrence of one fixed substring in the extension, then appends the
			// extension to the file name. The extension text therefore stays part of the returned
			// name.
			return fileName + fileExtension.Replace(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(290), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(296));
		}
	}
}
