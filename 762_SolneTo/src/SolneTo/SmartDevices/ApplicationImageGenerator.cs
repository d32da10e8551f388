/*
 * Writes the knowledge base's images into a folder as files, one file for each variant an image
 * has. Generate builds MainData from the input and, when there is one, passes the subclass's
 * folder, the used images and the applicable themes to SaveImages. SaveImages picks the theme and
 * language combinations from each image's dependency flags. It hands every variant either to an
 * optional ICustomImageFileExtractor or to SaveImageToFile, which names the file, keeps an
 * existing file unless it is older than the image or saving is forced, and adds or strips
 * nine-patch borders to match the platform. Subclasses supply the folder and may override naming,
 * nine-patch use, themes and images.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Types;
using Jalnora.Elderen.Common.Objects;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Specifier.Helper;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Wiki;

namespace SolneTo.SmartDevices
{
	internal abstract partial class ApplicationImageGenerator : ICustomGenerator
	{
		/// <summary>
		/// Model used by the default GetUsedImages and GetApplicableThemes; SaveImages works on the
		/// model passed to it instead.
		/// </summary>
		protected readonly KBModel m_Model;

		/// <summary>
		/// Receives the raw data given to Generate, not the MainData built from it.
		/// </summary>
		protected abstract string GetImagesFolder(object data);

		public ApplicationImageGenerator(KBModel model, string os)
		{
			m_Model = model;
			OS = os;
		}

		protected KBModel Model { get { return m_Model; } }
		public virtual string OS { get; private set; }

		protected virtual string GetDeviceKind(MainData mainData)
		{
			return "Phone";
		}

		/// <summary>
		/// Returns true even when MainData.From gives null and nothing is written.
		/// </summary>
		public virtual bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);

			if (mainData != null)
			{
				// A null fixed name lets each file take the image's own name, and forceSave false
				// keeps files that are already up to date.
				SaveImages(GetImagesFolder(data), m_Model, GetUsedImages(mainData, mainData.Object.Key), GetApplicableThemes(mainData), null, false);
			}
			return true;
		}

		protected virtual IEnumerable<KeyValuePair<string, WikiFileKBObject>> GetUsedFiles(MainData mainData)
		{
			yield break;
		}

		/// <summary>
		/// The default ignores both arguments and returns every image in the model.
		/// </summary>
		protected virtual IEnumerable<Image> GetUsedImages(MainData mainData, EntityKey mainKey)
		{
			return ModelHelper.GetAllImages(m_Model);
		}

		internal virtual IEnumerable<Theme> GetApplicableThemes(MainData mainData)
		{
			return Theme.GetAll(m_Model);
		}

		/// <summary>
		/// Uses every theme of the given model, not the filtered list that Generate builds.
		/// </summary>
		public void SaveImages(string folder, KBModel model, IEnumerable<Image> images, string fixedFilename, bool forceSave)
		{
			this.SaveImages(folder, model, images, Theme.GetAll(model), fixedFilename, forceSave);
		}

		public virtual void SaveImages(string folder, KBModel model, IEnumerable<Image> images, IEnumerable<Theme> applicableThemes, string fixedFilename, bool forceSave)
		{
			this.SaveImages(folder, model, images, applicableThemes, fixedFilename, forceSave, null);
		}

		public void SaveImages(string folder, KBModel model, IEnumerable<Image> images, IEnumerable<Theme> themes, string fixedFilename, bool forceSave, ICustomImageFileExtractor fileExtractor)
		{
			// An empty image set returns before the folder is created.
			if (!images.Any())
				return;

			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);

			// Fetched once per call and reused for every language-dependent image.
			IEnumerable<Language> languages = Language.GetAll(model);

			foreach (Image img in images)
			{
				// An image that varies by neither theme nor language gets a single file with no
				// language or theme.
				if (!img.ThemeDependant && !img.LanguageDependant)
				{                    
                    if (fileExtractor != null)
                    {                        
                        // The extractor receives every item of the variant and does its own
                        // saving; the fallback path writes only the single item.
                        fileExtractor.SaveImages(folder, img, img.GetImagesFor(null, null), null, null, forceSave, fixedFilename);
                    }
                    else 
                    {
                        this.SaveImageToFile(img, folder, img.GetImage(), fixedFilename, null, null, null, forceSave);
                    }                    
				}
				else
				{
					// Theme-only images get one file per theme.
					if (!img.LanguageDependant && img.ThemeDependant)
					{
						foreach (Theme theme in themes)
						{							
                            if (fileExtractor != null)
                            {                                
                                fileExtractor.SaveImages(folder, img, img.GetImagesForTheme(theme.Key), null, theme, forceSave, fixedFilename);
                            }
                            else 
                            {
                                this.SaveImageToFile(img, folder, img.GetImageForTheme(theme.Key), fixedFilename, null, null, theme, forceSave);
                            }							
						}
					}
					else
					{
						// Language-only images get one file per language.
						if (img.LanguageDependant && !img.ThemeDependant)
						{
							foreach (Language lang in languages)
							{								
                                if (fileExtractor != null)
                                {                                   
                                    fileExtractor.SaveImages(folder, img, img.GetImagesForLanguage(lang.Key), lang, null, forceSave, fixedFilename);
                                }
                                else 
                                {
                                    this.SaveImageToFile(img, folder, img.GetImageForLanguage(lang.Key), fixedFilename, null, lang, null, forceSave);
                                }
							}
						}
						else
						{
							// Images that depend on both get one file per pair, so 2 languages and
							// 3 themes give 6 saves for that image.
							foreach (Language lang in languages)
							{
								foreach (Theme theme in themes)
								{
									if (fileExtractor != null)
                                    {                                        
                                        fileExtractor.SaveImages(folder, img, img.GetImagesFor(theme.Key, lang.Key), lang, theme, forceSave, fixedFilename);
                                    }
                                    else 
                                    {
                                        this.SaveImageToFile(img, folder, img.GetImageFor(theme.Key, lang.Key), fixedFilename, null, lang, theme, forceSave);
                                    }
								}
							}
						}
					}
				}
			}
		}
		
		protected bool SaveImageToFile(Image img, string folder, ImageItem item, string fixedName, Func<string, string> convertName, Language lang, Theme theme, bool forceSave)
		{
			string imageName;
			// Saves at full scale and discards the resulting file name.
			return this.SaveImageToFile(img, folder, item, fixedName, convertName, lang, theme, forceSave, 1.0, out imageName);
		}

		protected bool SaveImageToFile(Image img, string folder, ImageItem item, string fixedName, Func<string, string> convertName, Language lang, Theme theme, bool forceSave, out string imageName)
		{
			return SaveImageToFile(img, folder, item, fixedName, convertName, lang, theme, forceSave, 1.0, out imageName);
		}

		/// <summary>
		/// Returns true when nothing needs writing, which covers a null item, an external image and
		/// an up-to-date file; imageName stays null unless a local image is named.
		/// </summary>
		protected bool SaveImageToFile(Image img, string folder, ImageItem item, string fixedName, Func<string, string> convertName, Language lang, Theme theme, bool forceSave, double scalePercentage, out string imageName)
		{
			imageName = null;
			bool success = true;

			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);
			if (item != null)
			{
				try
				{
					SingleImage image = item.Image;
					if (!image.IsExternal)
					{
						string realName = img.GetImageName(convertName, lang, theme);
						// The extension is lowercased, so "Logo.PNG" gives ".png".
						string realExtension = new FileInfo(image.Name).Extension.ToLower();
						if (SDHelper.UseNinePatch(image) && PlatformUseNinePatch())
						{
							// The nine-patch prefix goes in front of the extension, so it ends up
							// between the base name and the extension.
							realExtension = GetImageFileNamePrefixForNinePatch() + realExtension;
						}

						imageName = GetSaveImageFileNameWithoutExtension(realName, realExtension);
						// A fixed name replaces only the base name; the extension is still
						// appended, so the fixed name should not carry one.
						if (fixedName != null)
							imageName = fixedName;

						imageName = imageName + realExtension;
						string imageFileName = Path.Combine(folder, imageName);
                        
						// Writes when forced, when the file is missing, or when the file's last
						// write time is earlier than the image timestamp.
						if (forceSave || !File.Exists(imageFileName) || File.GetLastWriteTimeUtc(imageFileName) < img.Timestamp)
						{
							// Removes any old file first; File.Delete does not throw for a missing
							// file.
							File.Delete(imageFileName);
                            // Borders are converted only when the source's nine-patch state
                            // differs from what the platform uses.
                            if (SDHelper.UseNinePatch(image) && SingleImageNinePatchReadonlyResolver.IsNinePatchFile(image.Source) != PlatformUseNinePatch())
                            {
                                // Border conversion is done only at full size; a scaled request
                                // returns false and writes nothing.
                                if (scalePercentage == 1)
                                {
                                    if (PlatformUseNinePatch())
                                    {
                                        SDHelper.AddNinePatchBorderAndSave(image, imageFileName);
                                    }
                                    else
                                    {
                                        SDHelper.RemoveNinePatchBorderAndSave(image, imageFileName);
                                    }
                                }
                                else
                                {
                                    success = false;
                                }
                            }
                            else
                            {
								image.SaveToFile(imageFileName, img.Timestamp, scalePercentage);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// The error is logged and reported as false, and SaveImages ignores that
					// result, so the remaining images are still saved.
					ExceptionManager.LogException(ex);
					success = false;
				}
			}
			return success;
		}

		/// <summary>
		/// By default the platform does not use nine-patch files, so nine-patch sources get their
		/// border removed.
		/// </summary>
		protected virtual bool PlatformUseNinePatch()
		{
			return false;
		}

		/// <summary>
		/// Naming hook that gets the extension too; the default returns the name unchanged.
		/// </summary>
		protected virtual string GetSaveImageFileNameWithoutExtension(string fileName, string fileExtension)
		{
			return fileName;
		}
	}
}
