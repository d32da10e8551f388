/*
 * Generates theme images for a smart device target on one OS. Before the base generation runs, it
 * builds the output folder from the model's mobile target path, the OS, the target's qualified
 * path and the images folder name. It then saves each image referenced by a descriptor-named
 * property of the target's data into that folder. Subclasses supply the descriptors through
 * GetColorDataForOS. GetAdditionalImages merges image references from applicable themes into the
 * per-OS set given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Specifier.Helper;
using SolneTo.SmartDevices;

namespace SmartDevices.Images
{
	internal class ThemeImageGenerator : SmartDeviceGenerator
	{
		/// <summary>
		/// Pairs a property name on the target's data with the name its referenced image is saved
		/// under, plus whether that image is required; the two-argument constructor makes it not
		/// required.
		/// </summary>
		protected class ImageDescriptor
		{
			private string propertyName;
			private bool isRequired;

			public string GetPropertyName()
			{
				return propertyName;
			}
			private void SetPropertyName(string value)
			{
				propertyName = value;
			}
			public string ImageName{
				get;
				private set;
			}
			public bool GetIsRequired()
			{
				return isRequired;
			}
			public void SetIsRequired(bool value)
			{
				isRequired = value;
			}
			#region Constructors
			public ImageDescriptor(string propertyName, string imageName)
			    : this(propertyName, imageName, false)
			{
			}
			public ImageDescriptor(string propertyName, string imageName, bool required)
			{
				SetPropertyName(propertyName);
				this.ImageName = imageName;
				SetIsRequired(required);
			}
			#endregion
		}

		/// <summary>
		/// Maps an OS name to image keys; it is the caller's dictionary, so keys added by
		/// GetAdditionalImages stay in the caller's sets across calls.
		/// </summary>
		private IDictionary<string, HashSet<EntityKey>> templateThemes;

		protected string ImagesFolderName
		{
			get;
			set;
		}
		protected string ThemesOutputPath
		{
			get;
			set;
		}

		public ThemeImageGenerator(KBModel model, string name, string folderName, IDictionary<string, HashSet<EntityKey>> themes)
		    : base(model, name)
		{
			ImagesFolderName = folderName;
			templateThemes = themes;
		}
		/// <summary>
		/// Returns the path last stored by GetMainData, so it is null until GetMainData has run.
		/// </summary>
		protected override string GetImagesFolder(object target)
		{
			return ThemesOutputPath;
		}
		protected override IEnumerable<Theme> GetApplicableThemes()
		{
			foreach (KeyValuePair<string, Theme> kp in SDHelper.GetApplicableThemes(Model, OS))
				yield return kp.Value;
		}

		public override bool Generate(object target, IDictionary<string, object> parms)
		{
			GenerateEntityThemeColor(target, parms);
			return base.Generate(target, parms);
		}

		protected void GenerateEntityThemeColor(object target, IDictionary<string, object> parms)
		{
			MainData md = GetMainData(target, parms);
			List<ImageDescriptor> colorInfo = GetColorDataForOS();
			if (colorInfo != null)
			{
				foreach (ImageDescriptor info in colorInfo)
				{
					SetThemeColorData(md.Data, info);
				}
			}
		}

		protected MainData GetMainData(object target, IDictionary<string, object> parms)
		{
			MainData md = MainData.Parse(target, parms);
			Jalnora.Elderen.Common.BeldeLia model = Model.GetAs<Jalnora.Elderen.Common.BeldeLia>();
			// For example, target path "C:\out", OS "Android", qualified path "Main" and folder
			// "img" give "C:\out\Android\Main\img".
			ThemesOutputPath = Path.Combine(Path.Combine(Path.Combine(model.MobileTargetFullPath, OS), md.QualifiedPath), ImagesFolderName);
			return md;
		}
		protected IEnumerable<Image> GetAdditionalImages(string platformOS)
		{
			HashSet<EntityKey> osAddtionalImages;
			// An OS with no entry yields no images.
			if (templateThemes.TryGetValue(platformOS, out osAddtionalImages))
			{
				foreach (var theme in GetApplicableThemes())
				{
					foreach (var imageRef in theme.GetReferences())
					{
						if (imageRef.To.Type == ObjClass.Image)
						{
							if (!osAddtionalImages.Contains(imageRef.To))
							{
								osAddtionalImages.Add(imageRef.To);
							}
						}
					}
				}
				foreach (var imageRef in osAddtionalImages)
				{
					// Keys with no matching image in VirtualKB are skipped.
					var img = Image.Get(VirtualKB, imageRef.Id);
					if (img != null)
						yield return img;
				}
			}
		}
		/// <summary>
		/// The default null makes GenerateEntityThemeColor save nothing.
		/// </summary>
		protected virtual List<ImageDescriptor> GetColorDataForOS()
		{
			return null;
		}
		private void SetThemeColorData(KBObject data, ImageDescriptor info)
		{
			KBObjectReference imageRef = data.GetPropertyValue<KBObjectReference>(info.GetPropertyName());
			// A property with no reference, or a reference to an image that no longer exists,
			// saves nothing.
			if (imageRef != null)
			{
				var img = Image.Get(data.Model, imageRef.EntityKey.Id);
				if (img != null)
				{
					List<Image> images = new List<Image>();
					images.Add(img);
					SaveImages(ThemesOutputPath, data.Model, images, GetApplicableThemes(), info.ImageName, info.GetIsRequired());
				}
			}
		}
	}
}
