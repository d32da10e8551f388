/*
 * Generates the images and animation files a smart-device application needs for one platform, on
 * top of a base image generator. Generate first writes per-application images listed by
 * GetApplicationImages, then runs the base generation. ConfigureMain builds MainPath and
 * FullPlatformImagePath from the model's mobile target path, the OS and the main object's
 * qualified path. ProcessProperties and GetImagesFolder both use FullPlatformImagePath, so
 * ConfigureMain has to run first. Used files join the base files with animation styles from the
 * applicable themes. Used images join keys from the image references with image references found
 * in those themes.
 */
using System;
using SolneTo.SmartDevices.Helpers;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Specifier.Helper;
using System.IO;
using Jalnora.Common.Helpers.IO;
using Path = Jalnora.Common.Helpers.IO.Path;
using Jalnora.Elderen.Common.Wiki;

namespace SolneTo.SmartDevices
{
	internal class SDApplicationImageGenerator : ApplicationImageGenerator
	{
		ImageReferences m_imageRefs;

		public SDApplicationImageGenerator(KBModel model, string platform, string platformImagePath, ImageReferences imageRefs)
			: base(model, platform)
		{
			this.PlatformImagePath = platformImagePath;
			this.m_imageRefs = imageRefs;
		}

		protected string PlatformImagePath { get; set; }
		protected string MainPath { get; set; }
		protected string FullPlatformImagePath { get; set; }

		protected override string GetImagesFolder(object data)
		{
			return this.FullPlatformImagePath;
		}

		internal override IEnumerable<Theme> GetApplicableThemes(MainData mainData)
		{
			// The helper returns pairs. Null themes are dropped and duplicates are removed, so a
			// theme that appears in several pairs is processed only once.
			return SDHelper.GetApplicableThemes(this.Model, this.OS, GetDeviceKind(mainData)).Select(pair => pair.Value).
				Where(t => t != null).Distinct();
		}
		public override bool Generate(object data, IDictionary<String, Object> context)
		{
			// This call runs ConfigureMain, which sets FullPlatformImagePath. GetImagesFolder
			// returns that path during the base generation.
			GenerateInstanceImages(data, context);

			return base.Generate(data, context);
		}

		protected void GenerateInstanceImages(object data, IDictionary<string, object> context)
		{
			MainData mainData = ConfigureMain(data, context);

			List<AppImageDefinition> appImages = GetApplicationImages();

			// This class's GetApplicationImages returns null, so nothing is processed here unless
			// a subclass overrides it.
			if (appImages != null)
			{
				foreach (AppImageDefinition item in appImages)
				{
					ProcessProperties(mainData, mainData.Data, item);
				}
			}
		}

		protected virtual MainData ConfigureMain(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);

			BeldeLia beldeLia = this.Model.GetAs<BeldeLia>();

			// Example: a target path T, an OS value X and a qualified path Q give T/X/Q as
			// MainPath. Images then go to T/X/Q joined with PlatformImagePath.
			this.MainPath = System.IO.Path.Combine(System.IO.Path.Combine(beldeLia.MobileTargetFullPath, OS), mainData.QualifiedPath);
			this.FullPlatformImagePath = System.IO.Path.Combine(this.MainPath, this.PlatformImagePath);

			return mainData;
		}

		protected void SaveAppUsedAnimations(MainData mainData, string folder)
		{
			KeyValuePair<string, WikiFileKBObject>[] usedFiles = GetUsedFiles(mainData).ToArray();
			// Returning on an empty set means the folder is not created when there are no files to
			// write.
			if (!usedFiles.Any())
				return;

			EnsureDirectoryAndSaveUsedFiles(folder, usedFiles);
		}

		void EnsureDirectoryAndSaveUsedFiles(string folder, IEnumerable<KeyValuePair<string, WikiFileKBObject>> usedFiles)
		{
			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);

			foreach (var animation in usedFiles)
			{
				// Each file is named by its lowercased key plus ".json", so a style named "FadeIn"
				// is written as "fadein.json". Force copies the file even when one already exists.
				BlobKBObjectHelper.SaveWikiBlobPartFile(animation.Value.BlobPart, System.IO.Path.Combine(folder, animation.Key.ToLower() + ".json"), Jalnora.Elderen.Common.Wiki.CopyCondition.Force);
			}
		}

		protected override IEnumerable<KeyValuePair<string, WikiFileKBObject>> GetUsedFiles(MainData mainData)
		{
			foreach (KeyValuePair<string, WikiFileKBObject> file in base.GetUsedFiles(mainData))
				yield return file;

			//Application used animations
			foreach (Theme theme in GetApplicableThemes(mainData))
			{
				foreach (ThemeStyle style in theme.ThemeStyles.GetAllStyles("Animations"))
				{
					KBObjectReference animationReference = style.GetPropertyValue<KBObjectReference>(GxThemeElementProperty.Reference);
					if (animationReference != null)
					{
						WikiFileKBObject wikiFile = animationReference.GetKBObject(this.m_Model) as WikiFileKBObject;
						if (wikiFile != null)
						{
							yield return new KeyValuePair<string, WikiFileKBObject>(style.Name, wikiFile);
						}
					}
				}

				// This only applies when the SET style's Animations property holds exactly one
				// reference. That entity's name selects another theme style, and the file
				// referenced by that style is returned under the key "SETAnimation".
				var setAnimation = theme.ThemeStyles.GetStyle("SET").GetPropertyValue<AnimationThemeClassReference>("Animations");
				if (setAnimation != null && setAnimation.Count == 1)
				{
					var animation = setAnimation[0].GetEntity(mainData.Model);
					var animationSetTypeStyle = theme.ThemeStyles.GetStyle(animation.Name);
					if (animationSetTypeStyle != null)
					{
						KBObjectReference animationReference = animationSetTypeStyle.GetPropertyValue<KBObjectReference>(GxThemeElementProperty.Reference);
						if (animationReference != null)
						{
							WikiFileKBObject wikiFile = animationReference.GetKBObject(this.m_Model) as WikiFileKBObject;
							if (wikiFile != null)
							{
								yield return new KeyValuePair<string, WikiFileKBObject>("SET" + "Animation", wikiFile);
							}
						}
					}
				}
			}
		}

		protected override IEnumerable<Image> GetUsedImages(MainData mainData, EntityKey mainKey)
		{
			var imageKeys = this.m_imageRefs.GetImageKeys(this.OS, mainKey, GetUsedImagesExtraReferences(mainData, mainKey));

			// With no keys, the method yields nothing, and theme images are not collected either.
			if (imageKeys == null)
				yield break;

			foreach (Theme theme in this.GetApplicableThemes(mainData))
			{
				foreach (EntityReference themeRef in theme.GetReferences())
				{
					// Only references to Image objects are taken from the themes. A key that is
					// already listed is not added again.
					if (themeRef.To.Type == Jalnora.Elderen.Common.ObjClass.Image && !imageKeys.Contains(themeRef.To))
						imageKeys.Add(themeRef.To);
				}
			}

			foreach (EntityKey imageKey in imageKeys)
			{
				// Keys that do not resolve to an image in the model are skipped.
				Image image = Image.Get(this.m_Model, imageKey.Id);
				if (image != null)
					yield return image;
			}
		}

		protected virtual IEnumerable<EntityKey> GetUsedImagesExtraReferences(MainData mainData, EntityKey mainKey)
		{
			// The application shortcuts object, when one is set, is passed as an extra root to
			// ImageReferences. Otherwise no extra keys are given.
			var applicationShortcutsReference = mainData.ApplicationShortcutsObjectReference;

			if (applicationShortcutsReference != null)
			{
				yield return applicationShortcutsReference.EntityKey;
			}

		}

		protected virtual List<AppImageDefinition> GetApplicationImages()
		{
			return null;
		}

		/// <summary>
		/// Each definition maps a property of the main object that holds an image reference to the
		/// name the image is saved under. Force is passed through to SaveImages, and the
		/// two-argument constructor sets it to false.
		/// </summary>
		protected class AppImageDefinition
		{
			public string PropertyName { get; private set; }
			public string ImageName { get; private set; }
			public bool Force { get; set; }

			public AppImageDefinition(string propName, string imageName)
				: this(propName, imageName, false)
			{ }

			public AppImageDefinition(string propName, string imageName, bool force)
			{
				this.PropertyName = propName;
				this.ImageName = imageName;
				this.Force = force;
			}
		}

		private void ProcessProperties(MainData mainData, KBObject obj, AppImageDefinition definition)
		{
			// If the reference is missing, or the image cannot be found in the model, nothing is
			// saved. Otherwise the single image is saved to FullPlatformImagePath for every
			// applicable theme.
			KBObjectReference imageReference = obj.GetPropertyValue<KBObjectReference>(definition.PropertyName);
			if (imageReference != null)
			{
				Image image = Image.Get(obj.Model, imageReference.EntityKey.Id);
				if (image != null)
				{
					List<Image> images = new List<Image>();
					images.Add(image);
					SaveImages(FullPlatformImagePath, obj.Model, images, GetApplicableThemes(mainData), definition.ImageName, definition.Force);
				}
			}
		}
	}
}
