/*
 * Builds the iOS asset catalog for an app by clearing the local project's Content folder and then
 * copying app icons, launch images and iPad background images into folders under Images.xcassets,
 * writing a Contents.json for each image set. Generate drives the whole sequence. Every copy step
 * shares one HashSet of copied file names, and later steps use it to decide whether an image is
 * already present, which default images to fall back on and which entries to list in each
 * Contents.json. A success flag is passed by ref through the copy steps and returned at the end.
 * Missing or unsuitable images produce warning lines on the common output rather than exceptions.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Specifier.Helper;
using Jalnora.Udm.Framework;
using Jayrock.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace SolneTo.SmartDevices
{

	/// <summary>
	/// Copies the icon, launch and background images of an iOS main object. Members it uses but
	/// does not declare, such as m_Model, OS, CopyImageList, CheckRequired, GetImageWithSize and
	/// the IMAGES_PROPERTYNAMES_* arrays, reach it through CopyIOSBaseImages.
	/// </summary>
	internal class CopyIOSImages : CopyIOSBaseImages
	{
		public CopyIOSImages(KBModel model, ImageReferences imageRefs)
			: base(model, imageRefs)
		{
		}

		/// <summary>
		/// Runs the full image pass for one main object and returns the shared success flag. It
		/// throws ArgumentException when data and context cannot be turned into a MainData.
		/// </summary>
		public override bool Generate(object data, IDictionary<string, object> context)
		{
			var mainData = MainData.From(data, context);
			if (mainData == null)
			{
				throw new ArgumentException();
			}

			// Three target folders are derived from the local project path. Only the iTunes icons
			// go to projectPath, the main project path, instead.
			var model = m_Model.GetAs<BeldeLia>();
			string projectName = CreateIOSProjectFile.GetProjectName(mainData);
			string projectPath = CreateIOSProjectFile.GetMainProjectPath(model, projectName);
			string localProjectPath = CreateIOSProjectFile.GetLocalProjectPath(model, projectName);
			string imagesFolderUcaseUnit = Path.Combine(localProjectPath, "Images.xcassets");
			string imagesFolderXAML = Path.Combine(localProjectPath, "XAML");
			string contentFolder = Path.Combine(localProjectPath, "Content");

			// Step 1. Clean previous content folder if exists
			if (Directory.Exists(contentFolder))
				Directory.Delete(contentFolder, true);

			// Step 2. Make sure all images required for platform are there
			var imageCopied = new HashSet<string>();


			// iOS7ThemeKeys is used for images at iOS7 or +
			List<EntityKey> iOS7ThemeKeys;

			// Theme keys are gathered only for the iPhone device kind, and Distinct drops keys
			// repeated across platforms. Other kinds get an empty list rather than null, so
			// CopyImageListGroup still picks the flat or legacy platform name for them.
			string deviceKind = GetDeviceKind(mainData);
			if (deviceKind == SpyTargets.IPhone)
			{
				var ios7PlatfPatternElems = SDHelper.GetApplicableWorkWithDevicesPlatformsSortedByPreference(m_Model,
					OS, deviceKind, SpyTargets.IOSVersion, null, null);

				iOS7ThemeKeys = new List<EntityKey>(SDHelper.GetApplicableWorkWithDevicesPlatformsThemesKeys(m_Model, ios7PlatfPatternElems).Distinct());
			}
			else
			{
				iOS7ThemeKeys = new List<EntityKey>();
			}

			bool success = true;

			// Both flags stay false when the devices-family property is missing or not a string.
			// In that case the shared iPhone/iPad icon group is still copied, but no launch image
			// is copied and no background image is processed.
			bool isIPhone = false;
			bool isIPad = false;

			if (mainData.Data.GetPropertyValue<string>(ImagesDefinition.PROPERTYNAME_DEVICES_FAMILY) is string families)
			{
				// A universal family sets both flags. For example, UniversalFamily gives isIPhone
				// = true and isIPad = true.
				isIPhone = families == SpyTargets.IPhoneFamily || families == SpyTargets.UniversalFamily;
				isIPad = families == SpyTargets.IPadFamily || families == SpyTargets.UniversalFamily;
			}

			// Generate required files
			CopyImages(mainData, imageCopied, iOS7ThemeKeys, projectPath, imagesFolderUcaseUnit, isIPhone, ref success);
			// These steps run after CopyImages and share the same imageCopied set. The order
			// matters because the launch checks and defaults look up names that earlier steps may
			// already have added.
			CopyLaunchImage(mainData, imageCopied, iOS7ThemeKeys, imagesFolderUcaseUnit, isIPhone, isIPad, ref success);
			CopyBackgroundImage(mainData, imageCopied, iOS7ThemeKeys, imagesFolderUcaseUnit, isIPad, ref success);

			// Update the instance image list context with the copied images
			mainData.InternalContext[CopyImageListArguments.CONTEXT_IMAGE_COPIED] = imageCopied;
			// The copied set must be stored in the internal context before GenerateInstanceImages
			// runs, so that instance images can see what was already copied.
			GenerateInstanceImages(data, context);

			// Save used images
			GenerateUsedImages(mainData, imagesFolderUcaseUnit, mainData.Object.Key, isIPhone, isIPad);

			// Animations go to the XAML folder. The root Contents.json of Images.xcassets is
			// written last, after every image set folder exists.
			SaveAppUsedAnimations(mainData, imagesFolderXAML);
			GenerateContentsRoot(imagesFolderUcaseUnit);

			return success;
		}

		/// <summary>
		/// For each icon group it first calls CopyImageList for the group node and then
		/// CopyImageListGroup for that group's individual properties, all against the ICON_RESOURCE
		/// image list. Required-image checks run only after all groups are copied, so an image
		/// copied by either route counts.
		/// </summary>
		private void CopyImages(MainData mainData, HashSet<string> imageCopied, List<EntityKey> iOS7ThemeKeys, string projectPath, string imagesFolder, bool isIPhone, ref bool success)
		{
			// Create project folder if it does not exist...
			if (!Directory.Exists(projectPath))
			{
				// The project folder is created here because the iTunes icons are written straight
				// into it.
				Directory.CreateDirectory(projectPath);
			}

			string buildImagesFolder = Path.Combine(imagesFolder, "BuildImages");
			if (!Directory.Exists(buildImagesFolder))
			{
				Directory.CreateDirectory(buildImagesFolder);
			}

			ImageListReference imageListRef = new ImageListReference(mainData.Data, m_Model, ImagesDefinition.PROPERTYNAME_ICON_RESOURCE);

			// Step 1. Copy ICONRESOURCE element to ITunes group
			CopyImageList(imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_NOTUSED1, buildImagesFolder);

			// Unlike every other group, the iTunes images go to projectPath rather than
			// BuildImages.
			CopyImageListGroup(mainData, imageListRef, imageCopied, iOS7ThemeKeys, projectPath, IMAGES_PROPERTYNAMES_ITUNES, ref success);

			// Step 2. Copy ICONRESOURCE element to SEARCH group
			CopyImageList(imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_NOTUSED2, buildImagesFolder);

			CopyImageListGroup(mainData, imageListRef, imageCopied, iOS7ThemeKeys, buildImagesFolder, IMAGES_PROPERTYNAMES_SEARCH, ref success);

			// Step 3. Copy ICONRESOURCE element to SETTINGS group
			CopyImageList(imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_NOTUSED3, buildImagesFolder);

			CopyImageListGroup(mainData, imageListRef, imageCopied, iOS7ThemeKeys, buildImagesFolder, IMAGES_PROPERTYNAMES_SETTINGS, ref success);

			// Step 4. (will be resized images) Copy ICONRESOURCE element to APP_ICON group
			CopyImageList(imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_NOTUSED, buildImagesFolder);

			// Step 5. Copy ICONRESOURCE element to iPhone APP_ICON group
			if (isIPhone)
			{
				// The iPhone-only icon group is copied and later checked only when the family
				// includes iPhone.
				CopyImageList(imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_IPHONE_APPICON, buildImagesFolder);

				CopyImageListGroup(mainData, imageListRef, imageCopied, iOS7ThemeKeys, buildImagesFolder, IMAGES_PROPERTYNAMES_IPHONE_APPICON, ref success);
			}

			// Step 6. Copy ICONRESOURCE element to APP_ICON group
			CopyImageList(imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_IPHONE_IPAD_APPICON, buildImagesFolder);

			CopyImageListGroup(mainData, imageListRef, imageCopied, iOS7ThemeKeys, buildImagesFolder, IMAGES_PROPERTYNAMES_IPHONE_IPAD_APPICON, ref success);

			// Step 7. Check required images
			if (isIPhone)
				CheckRequired(mainData.Name, imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_IPHONE_APPICON);
			// The shared iPhone/iPad group and the iTunes group are checked whatever the device
			// family is.
			CheckRequired(mainData.Name, imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_IPHONE_IPAD_APPICON);
			CheckRequired(mainData.Name, imageCopied, imageListRef, ImagesDefinition.GROUP_NODENAME_NOTUSED1);

			// Step 8. Generate icon contents.json file
			GenerateApplicationIconContentsJson(imageCopied, imageListRef, buildImagesFolder, isIPhone);
		}

		/// <summary>
		/// Writes a single Contents.json in BuildImages that lists the copied icons. The iPhone
		/// entries come first, then the iPad entries, then the iTunes entry. The integer argument
		/// is passed unchanged to the append helper for each group.
		/// </summary>
		private static void GenerateApplicationIconContentsJson(HashSet<string> copied, ImageListReference imageListRef, string imagesFolder, bool isIPhone)
		{
			using (StreamWriter sw = new StreamWriter(Path.Combine(imagesFolder, "Contents.json")))
			using (JsonTextWriter wri = new JsonTextWriter(sw))
			{
				WriteContentsHeader(wri);

				// iPhone entries appear only for iPhone or universal apps. The iPad entries below
				// are always written, even for an iPhone-only family.
				if (isIPhone)
				{
					GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_NOTUSED2, 1, "iphone");
					GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_NOTUSED3, 1, "iphone");
					GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_NOTUSED, 1, "iphone");
					GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_IPHONE_APPICON, -1, "iphone");
				}

				GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_NOTUSED2, 3, "ipad");
				GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_NOTUSED3, 3, "ipad");
				GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_NOTUSED, 3, "ipad");
				GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_IPHONE_IPAD_APPICON, -1, "ipad");

				// The iTunes group is listed under its own idiom rather than iphone or ipad.
				GenerateApplicationIconContentsJson_Append(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_NOTUSED1, -1, ImagesDefinition.ITUNES_IDIOM);

				WriteContentsFooter(wri);
			}
		}

		/// <summary>
		/// The imagesFolder parameter is reassigned to the LaunchImage subfolder, so every copy and
		/// the Contents.json below target that folder. Launch images reuse the icon group node
		/// names, but read them from the IOS_LAUNCHIMAGE list reference.
		/// </summary>
		private void CopyLaunchImage(MainData mainData, HashSet<string> imageCopied, List<EntityKey> iOS7ThemeKeys, string imagesFolder, bool isIPhone, bool isIPad, ref bool success)
		{
			// Step 1. Create LaunchImage folder...
			imagesFolder = Path.Combine(imagesFolder, "LaunchImage");
			if (!Directory.Exists(imagesFolder))
			{
				Directory.CreateDirectory(imagesFolder);
			}

			ImageListReference launchImageRef = new ImageListReference(mainData.Data, m_Model, ImagesDefinition.PROPERTYNAME_IOS_LAUNCHIMAGE);

			// Step 2. Copy LAUNCHIMAGE element to iPhone group
			if (isIPhone)
			{
				CopyImageList(imageCopied, launchImageRef, ImagesDefinition.GROUP_NODENAME_IPHONE_APPICON, imagesFolder);
				CopyImageListGroup(mainData, launchImageRef, imageCopied, iOS7ThemeKeys, imagesFolder, IMAGES_PROPERTYNAMES_IPHONE_LAUNCHIMAGE, ref success);
			}

			// Step 3. Copy LAUNCHIMAGE element to iPad group
			if (isIPad)
			{
				CopyImageList(imageCopied, launchImageRef, ImagesDefinition.GROUP_NODENAME_IPHONE_IPAD_APPICON, imagesFolder);
				CopyImageListGroup(mainData, launchImageRef, imageCopied, iOS7ThemeKeys, imagesFolder, IMAGES_PROPERTYNAMES_IPAD_LAUNCHIMAGE, ref success);
			}

			// Step 4. Check required images, using the default ones where missing
			if (isIPhone)
			{
				// CheckRequired runs before the defaults are copied, so its warnings report the
				// user's missing images. CopyDefaultLaunchImages then fills the remaining iPhone
				// slots.
				CheckRequired(mainData.Name, imageCopied, launchImageRef, ImagesDefinition.GROUP_NODENAME_IPHONE_APPICON);
				CopyDefaultLaunchImages(mainData, imageCopied, launchImageRef, imagesFolder);
			}

			// iPad launch images are checked with a separate routine, and no defaults are copied
			// for them.
			if (isIPad)
				CheckLautchImageRequired(mainData, imageCopied, launchImageRef);

			// Contents.json is always written. With both flags false it holds only the header and
			// footer.
			GenerateLaunchImageContentsJson(imageCopied, launchImageRef, imagesFolder, isIPhone, isIPad);
		}

		/// <summary>
		/// Produces the iPad background image sets, landscape and portrait, each in its own
		/// subfolder named after its image property key. Nothing is copied for non-iPad families.
		/// </summary>
		private void CopyBackgroundImage(MainData mainData, HashSet<string> imageCopied, List<EntityKey> iOS7ThemeKeys, string imagesFolder, bool isIPad, ref bool success)
		{
			var backgroundImageRef = new ImageListReference(mainData.Data, m_Model, ImagesDefinition.PROPERTYNAME_IPAD_BACKGROUNDIMAGE);

			if (isIPad)
			{
				CopyImageListGroupLandscapePortrait(mainData,
					backgroundImageRef,
					imageCopied,
					iOS7ThemeKeys,
					imagesFolder,
					ImagesDefinition.ImagePropertyKeys.iPadBackLand,
					ImagesDefinition.GROUP_NODENAME_IPAD_LANDSCAPE,
					IMAGES_PROPERTYNAMES_IPAD_BACKIMAGE_LANDSCAPE,
					ref success);

				CopyImageListGroupLandscapePortrait(mainData,
					backgroundImageRef,
					imageCopied,
					iOS7ThemeKeys,
					imagesFolder,
					ImagesDefinition.ImagePropertyKeys.iPadBackPort,
					ImagesDefinition.GROUP_NODENAME_IPAD_PORTRAIT,
					IMAGES_PROPERTYNAMES_IPAD_BACKIMAGE_PORTRAIT,
					ref success);
			}
		}

		/// <summary>
		/// Creates the set folder, joining source folder and folder name with a backslash. It then
		/// copies the group node and the group's properties, and writes the set's Contents.json. It
		/// returns the ref success value as it stands after the copy.
		/// </summary>
		private bool CopyImageListGroupLandscapePortrait(MainData data, ImageListReference imgRef, HashSet<string> copied, IList<EntityKey> iOS7ThemeKeys, string sourceFolder, string folderName, string groupName, string[] imageListProperties, ref bool success)
		{
			string imagesFolder = string.Format("{0}\\{1}", sourceFolder, folderName);

			if (!Directory.Exists(imagesFolder))
			{
				Directory.CreateDirectory(imagesFolder);
			}

			CopyImageList(copied, imgRef, groupName, imagesFolder);

			CopyImageListGroup(data, imgRef, copied, iOS7ThemeKeys, imagesFolder, imageListProperties, ref success);

			// Runs after both copy calls, because it lists only names already present in the
			// copied set.
			GenerateLandscapePortraitImageSet(copied, imgRef, groupName, imagesFolder);

			return success;
		}

		// Writes the Contents.json of a landscape or portrait image set, if any of its images was copied
		private void GenerateLandscapePortraitImageSet(HashSet<string> copied, ImageListReference imageListRef, string groupName, string imagesFolder)
		{
			// The first scan only checks whether any image of the group was copied. When none was,
			// no Contents.json is written for the set.
			bool found = false;
			foreach (ImageMetadata meta in imageListRef.GetMetadata(groupName))
			{
				if (copied.Contains(meta.Name))
				{
					found = true;
					break;
				}
			}

			if (!found)
				return;

			using (StreamWriter sw = new StreamWriter(Path.Combine(imagesFolder, "Contents.json")))
			using (JsonTextWriter wri = new JsonTextWriter(sw))
			{
				WriteContentsHeader(wri);

				foreach (ImageMetadata meta in imageListRef.GetMetadata(groupName))
				{
					if (copied.Contains(meta.Name))
						WriteContentsImage(wri, "ipad", meta.Name, meta.Scale.ToString() + ImagesDefinition.ScaleSuffix);
				}

				WriteContentsFooter(wri);
			}
		}

		// role="Contents.json"
		private void GenerateLaunchImageContentsJson(HashSet<string> copied, ImageListReference imageListRef, string imagesFolder, bool isIPhone, bool isIPad)
		{
			// Writes the LaunchImage Contents.json with iPhone entries, iPad entries or both,
			// following the family flags.
			using (StreamWriter sw = new StreamWriter(Path.Combine(imagesFolder, "Contents.json")))
			using (JsonTextWriter wri = new JsonTextWriter(sw))
			{
				WriteContentsHeader(wri);

				if (isIPhone)
					WriteContentsLaunchImages(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_IPHONE_APPICON, "iphone");

				if (isIPad)
					WriteContentsLaunchImages(copied, imageListRef, wri, ImagesDefinition.GROUP_NODENAME_IPHONE_IPAD_APPICON, "ipad");

				WriteContentsFooter(wri);
			}
		}

		/// <summary>
		/// Every metadata entry of the group is passed on together with the copied set, so
		/// WriteContentsLaunch decides how an uncopied image is handled. A name containing the iPad
		/// landscape key is marked landscape, and every other name is marked portrait.
		/// </summary>
		private static void WriteContentsLaunchImages(HashSet<string> copied, ImageListReference imageListRef, JsonWriter wri, string groupName, string idiom)
		{
			foreach (ImageMetadata meta in imageListRef.GetMetadata(groupName))
			{
				string orientation = meta.Name.Contains(ImagesDefinition.ImagePropertyKeys.iPadBackLand) ? ImagesDefinition.ORIENTATION_LANDSCAPE : ImagesDefinition.ORIENTATION_PORTRAIT;
				WriteContentsLaunch(wri, orientation, idiom, copied, meta);
			}
		}

		/// <summary>
		/// Warns when neither the iPhone-sized nor the iPad-sized launch image was copied. For
		/// whichever of the two was copied, it then checks the related iOS7 and retina variants
		/// against their declared sizes.
		/// </summary>
		private void CheckLautchImageRequired(MainData mainData, HashSet<string> copied, ImageListReference launchImageRef)
		{
			// Checks one variant only when its definition carries both an image key flag and a
			// size flag. The os7 argument chooses between the iOS7 flag names and the plain ones.
			Action<PropDefinition, bool> checkOneRequired = delegate (PropDefinition propDef, bool os7)
			{
				string imageFileName;
				if (propDef.HasFlag(os7 ? ImagesDefinition.IOS7FLAG_IMAGEKEY : ImagesDefinition.IMAGE_KEY, out imageFileName))
				{
					string strSize;
					if (propDef.HasFlag(os7 ? ImagesDefinition.IOS7FLAG_IMAGESIZE : ImagesDefinition.IMAGESIZE_KEY, out strSize))
						CheckOneRequired(mainData.Name, copied, launchImageRef, imageFileName, GetSize(strSize));
				}
			};

			PropDefinition definitionI = mainData.Data.GetPropertyDefinition(ImagesDefinition.PROPERTYNAME_IOS_LAUNCHIMAGE_IPHONE);
			PropDefinition definitionU = mainData.Data.GetPropertyDefinition(ImagesDefinition.PROPERTYNAME_IOS_LAUNCHIMAGE_IPAD);

			string imageKeyI;
			string imageKeyU;

			// Nothing is checked unless both definitions exist and both carry an image key.
			if (definitionI != null && definitionU != null &&
				definitionI.HasFlag(ImagesDefinition.IMAGE_KEY, out imageKeyI) &&
				definitionU.HasFlag(ImagesDefinition.IMAGE_KEY, out imageKeyU))
			{
				bool hasImageI = copied.Contains(imageKeyI);
				bool hasImageU = copied.Contains(imageKeyU);

				// WarningAdded is set only in the no-image branch below. A missing image list is
				// therefore reported once per reference, while the one-of-two message can repeat.
				if (!hasImageI && !hasImageU && !launchImageRef.WarningAdded)
				{
					string message;

					if (launchImageRef.Image == null)
					{
						message = Strings.FormatImageIsRequired(mainData.Name, launchImageRef.DisplayName);
						launchImageRef.WarningAdded = true;
					}
					else
					{
						string useI = launchImageRef.GetUse(imageKeyI);
						string useU = launchImageRef.GetUse(imageKeyU);

						string sizeI;
						string sizeU;
						if (definitionI.HasFlag(ImagesDefinition.IMAGESIZE_KEY, out sizeI) && definitionU.HasFlag(ImagesDefinition.IMAGESIZE_KEY, out sizeU))
						{
							Size sI = GetSize(sizeI);
							Size sU = GetSize(sizeU);

							// When both definitions declare a size, the message includes both
							// sizes. For example, it can name width and height for the iPhone
							// image and then for the iPad image.
							message = Strings.FormatImageOneRequiredSize(mainData.Name, launchImageRef.Image.Name, useI, useU, sI.Width, sI.Height, sU.Width, sU.Height);
						}
						else
						{
							message = Strings.FormatImageOneRequired(mainData.Name, useI, useU);
						}
					}

					CommonServices.Output.AddWarningLine(message);
				}

				if (hasImageI)
				{
					PropDefinition retinaDefinitionI = mainData.Data.GetPropertyDefinition(ImagesDefinition.PROPERTYNAME_IOS_LAUNCHIMAGE_IPHONE_RETINA);
					// For the base definition only the iOS7 variant is checked, because its plain
					// image key is the one just found in the copied set. The retina definition is
					// checked in both variants.
					checkOneRequired(definitionI, true);
					checkOneRequired(retinaDefinitionI, false);
					checkOneRequired(retinaDefinitionI, true);
				}

				if (hasImageU)
				{
					PropDefinition retinaDefinitionU = mainData.Data.GetPropertyDefinition(ImagesDefinition.PROPERTYNAME_IOS_LAUNCHIMAGE_IPAD_RETINA);
					checkOneRequired(definitionU, true);
					checkOneRequired(retinaDefinitionU, false);
					checkOneRequired(retinaDefinitionU, true);
				}
			}
		}

		/// <summary>
		/// For each of four iPhone launch slots, copies the default image from the startup folder
		/// when neither the slot's name nor its _ALT name was copied. Slot 1 has no alternate name
		/// to check. Each copied default overwrites any existing file, is added to the copied set
		/// so that Contents.json lists it, and produces a warning.
		/// </summary>
		private static void CopyDefaultLaunchImages(MainData mainData, HashSet<string> copied, ImageListReference launchImageRef, string imagesFolder)
		{
			Action<string, string> copyDefaultImage = delegate (string imageFileName, string defaultImageRelativePath)
			{
				string targetFile = Path.Combine(imagesFolder, imageFileName);
				File.Copy(Path.Combine(PathHelper.StartupPath, defaultImageRelativePath), targetFile, true);
				copied.Add(imageFileName);

				string message = Strings.FormatImageRequiredDefaultUsed(mainData.Name, launchImageRef.GetUse(imageFileName));
				CommonServices.Output.AddWarningLine(message);
			};

			if (!copied.Contains(ImagesDefinition.IPHONE_LAUNCHIMAGE_1))
				copyDefaultImage(ImagesDefinition.IPHONE_LAUNCHIMAGE_1, ImagesDefinition.IPHONE_LAUNCHIMAGE_1_DEFAULT);

			if (!copied.Contains(ImagesDefinition.IPHONE_LAUNCHIMAGE_2_ALT) && !copied.Contains(ImagesDefinition.IPHONE_LAUNCHIMAGE_2))
				copyDefaultImage(ImagesDefinition.IPHONE_LAUNCHIMAGE_2, ImagesDefinition.IPHONE_LAUNCHIMAGE_2_DEFAULT);

			if (!copied.Contains(ImagesDefinition.IPHONE_LAUNCHIMAGE_3_ALT) && !copied.Contains(ImagesDefinition.IPHONE_LAUNCHIMAGE_3))
				copyDefaultImage(ImagesDefinition.IPHONE_LAUNCHIMAGE_3, ImagesDefinition.IPHONE_LAUNCHIMAGE_3_DEFAULT);

			if (!copied.Contains(ImagesDefinition.IPHONE_LAUNCHIMAGE_4) && !copied.Contains(ImagesDefinition.IPHONE_LAUNCHIMAGE_4_ALT))
				copyDefaultImage(ImagesDefinition.IPHONE_LAUNCHIMAGE_4, ImagesDefinition.IPHONE_LAUNCHIMAGE_4_DEFAULT);
		}

		/// <summary>
		/// For each property name, reads its definition and the image it references, then tries the
		/// legacy variant and the iOS7 variant in that order. A variant is skipped when there is no
		/// image reference or when its size or file-name flag is missing.
		/// </summary>
		private void CopyImageListGroup(MainData data, ImageListReference imgRef, HashSet<string> copied, IList<EntityKey> iOS7ThemeKeys, string imagesFolder, string[] imageListProperties, ref bool success)
		{
			Func<PropDefinition, KBObjectReference, bool, bool> copyImageListItem = delegate (PropDefinition propDef, KBObjectReference imageRef, bool os7)
			{
				if (imageRef != null)
				{
					string strSize;
					if (propDef.HasFlag(os7 ? ImagesDefinition.IOS7FLAG_IMAGESIZE : ImagesDefinition.IMAGESIZE_KEY, out strSize))
					{
						string imageFileName;
						if (propDef.HasFlag(os7 ? ImagesDefinition.IOS7FLAG_IMAGEKEY : ImagesDefinition.IMAGE_KEY, out imageFileName))
						{
							Size size = GetSize(strSize);
							// The iOS7 suffix is added only to the name shown in warning messages,
							// not to the file written.
							string completeFileName = propDef.DisplayName + (os7 ? ImagesDefinition.IOS7FLAG : "");

							Genexus.Common.Objects.Image baseImage = imageRef.GetKBObject(m_Model) as Genexus.Common.Objects.Image;
							if (baseImage == null)
							{
								string message = Strings.FormatImageNotFound(completeFileName, imageRef.GetName(m_Model), size.Width, size.Height);
								CommonServices.Output.AddWarningLine(message);
							}
							else if (copied.Contains(imageFileName))
							{
								if ((imgRef == null) || (!baseImage.Equals(imgRef.Image)))
								{
									string message = Strings.FormatImageNotUsed(data.Name, completeFileName, baseImage.Name, size.Width, size.Height);
									CommonServices.Output.AddWarningLine(message);
								}
							}
							else
							{
								bool bestProportion = false;
								// The platform is empty only for a null key list. Generate always
								// supplies a list, so here it is the flat name for iOS7 and the
								// legacy name otherwise.
								string platform = iOS7ThemeKeys == null ? "" : os7 ? FLAT_DEVICE_NAME : LEGACY_DEVICE_NAME;

								SingleImage foundImage = GetImageWithSize(baseImage, platform, size, iOS7ThemeKeys, ref bestProportion);

								if (foundImage == null)
								{
									string message = Strings.FormatImageInvalidFormatSize(completeFileName, baseImage.Name, size.Width, size.Height);
									CommonServices.Output.AddWarningLine(message);
								}
								else
								{
									CopyImage(copied, imagesFolder, imageFileName, Size.Empty, baseImage, foundImage);
								}
							}
						}
					}
				}
				return true;
			};
			foreach (string groupName in imageListProperties)
			{
				PropDefinition propDef = data.Data.GetPropertyDefinition(groupName);
				KBObjectReference imageRef = data.Data.GetPropertyValue<KBObjectReference>(groupName);

				// The iOS7 variant runs only when the legacy call returns true. The & with success
				// keeps a false from an earlier group.
				success = (copyImageListItem(propDef, imageRef, false) && copyImageListItem(propDef, imageRef, true)) & success;
			}
		}

		/// <summary>
		/// Returns early when the object uses no images, so the themes map is built only when there
		/// is something to save.
		/// </summary>
		private void GenerateUsedImages(MainData mainData, string imagesFolder, EntityKey objectKey, bool isIPhone, bool isIPad)
		{
			var usedImages = GetUsedImages(mainData, objectKey);
			if (!usedImages.Any())
				return;

			SaveUsedImages(imagesFolder, usedImages, GetThemesMap(mainData, isIPhone, isIPad));
		}
	}
}
