/*
 * Image objects in a model hold one or more image items, each tying a SingleImage to an optional
 * theme and language plus a density, layer and options. Static factories build a new Image from a
 * bitmap, a file, a zip of density variants or an external source, adding one item per SingleImage
 * to the LocalizableImagePart. Flat ImageItemDescriptor records summarise those items; in LoadKB
 * mode they are read from a stored XML property, so the part need not be loaded. Lookups weigh
 * theme, language and density to choose a descriptor, then map it back to its ImageItem with
 * GetItem. Further helpers emit an images-token stylesheet, copy theme or language items, and
 * build image names.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using System.Runtime.InteropServices;
using System.Linq;
using Jalnora.Common.IPC;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Diagnostics;
using Antlr4.StringTemplate;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.Objects
{
	/// <summary>
	/// The Guid attribute supplies typeof(Image).GUID, which the constructor passes to the base
	/// class as the object type.
	/// </summary>
	[Guid("9FB193D9-64A4-4d30-B129-FF7C76830F7E")]
	[KBObjectDescriptor("{E3107CF3-3729-4885-9CA8-6F7877697DD0}", "Image", "Image", "Jalnora.Elderen.Common.Resources.Images, Image", Namespace = "Images", Flags = ObjectTypeFlags.IsReorganizationInvolved | ObjectTypeFlags.IsGenerable, ModuleAssociation = ModuleAssociation.None, CacheType = ObjectCacheType.Stub)]
	[KBObjectComposition(true, typeof(Parts.LocalizableImagePart), typeof(Parts.DocumentationPart))]
	[ObjectPropertyDefinition("IMAGE",
						  DefinitionLoader = "Jalnora.Elderen.Resolvers.IMAGEDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class Image : KBObject, ICallableInfo
	{
		/// <summary>
		/// Built in Initialize, which the constructor calls, and used by the two signature methods.
		/// </summary>
		private ObjectInterfaceHelper m_InterfaceHelper;
		/// <summary>
		/// Descriptor cache written by the ImageDescriptors getter; GetItem also reads it for its
		/// index fallback, so its order must match LocalizableImagePart.Images.
		/// </summary>
		private List<ImageItemDescriptor> m_Descriptors = null;
		/// <summary>
		/// True only while m_Descriptors came from the stored property and has not yet been
		/// compared with the loaded part.
		/// </summary>
		private bool m_CheckDescriptors = false;
		/// <summary>
		/// Serialized form of an empty descriptor list; the getter treats it like missing metadata
		/// and recalculates.
		/// </summary>
		private const string EMPTY_DESCRIPTOR_LIST_XML = 
@"<ArrayOfImageItemDescriptor />";

		#region Factory Methods

		/// <summary>
		/// NoImage gives the item no picture; the name is the source, so the SingleImage is named
		/// from it if it has no name.
		/// </summary>
		public static Image CreateEmpty(KBModel model, string name)
		{
			SingleImage si = SingleImage.NoImage(model);
			return CreateImage(model, name, si, null, null);
		}

		/// <summary>
		/// The file name is only used as the source for naming the item; the picture comes from the
		/// bitmap.
		/// </summary>
		public static Image CreateFromBitmap( KBModel model, System.Drawing.Bitmap bitmap, string fileName )
		{
			SingleImage si = SingleImage.FromBitmap( model, bitmap );
			return CreateImage( model, fileName, si, null, null );
		}

		public static Image CreateFromFile( KBModel model, string fileName )
		{
			return CreateFromFile( model, fileName, null, null );
		}

		public static Image CreateFromFile( KBModel model, string fileName , Theme theme )
		{
			return CreateFromFile( model, fileName, theme, null );
		}

		public static Image CreateFromFile( KBModel model, string fileName , Language language)
		{
			return CreateFromFile( model, fileName, null, language);
		}

		/// <summary>
		/// A ".zip" file can yield several items, one per extracted image; any other file yields
		/// exactly one.
		/// </summary>
		public static Image CreateFromFile( KBModel model, string fileName , Theme theme, Language language)
		{
			IEnumerable<SingleImage> singleImages = GetSingleImagesFromFile(model, fileName);
			return CreateImage(model, fileName, singleImages, theme, language);
		}

		/// <summary>
		/// The ".zip" check ignores case, so "Icons.ZIP" is read as an archive.
		/// </summary>
		private static List<SingleImage> GetSingleImagesFromFile(KBModel model, string filename)
		{
			List<SingleImage> singleImages = new List<SingleImage>();

			if (filename != null && ".zip".Equals(System.IO.Path.GetExtension(filename), StringComparison.InvariantCultureIgnoreCase))
			{
				// Any exception from opening the archive or from processing its entries is wrapped
				// in a GxException that keeps the original as the inner exception.
				try
				{
					using (System.IO.Compression.ZipArchive archive = System.IO.Compression.ZipFile.OpenRead(filename))
					{
						singleImages.AddRange(GetSingleImagesFromZipArchive(model, archive));
					}
				}
				catch (Exception ex)
				{
					throw new GxException($"Error while processing '{filename}'. Is it a valid archive?", ex);
				}
			}
			else
			{
				// A null file name is not a zip and goes straight to SingleImage.FromFile.
				singleImages.Add(SingleImage.FromFile(model, filename));
			}

			return singleImages;
		}

		/// <summary>
		/// Returns the images sorted by DensityFactor, lowest first.
		/// </summary>
		private static List<SingleImage> GetSingleImagesFromZipArchive(KBModel model, System.IO.Compression.ZipArchive archive)
		{
			List<SingleImage> singleImages = new List<SingleImage>();

			// is it android-generated zip?
			if (archive.Entries.Any(entry => entry.FullName.Contains(@"android/drawable-"))) 
			{
				// Once any entry path has "android/drawable-", only such entries are read; files
				// elsewhere in the archive are skipped.
				foreach (var archiveEntry in archive.Entries)
				{
					// An empty Name marks a folder entry; "ldrtl" folders hold right-to-left
					// variants and are left out.
					if (!string.IsNullOrEmpty(archiveEntry.Name) && archiveEntry.FullName.Contains(@"android/drawable-") && !archiveEntry.FullName.Contains("ldrtl"))
					{
						// Entries are extracted under their bare file name into the temp folder,
						// so entries with the same name in different folders write to the same
						// path, each overwriting the last.
						string extractedEntryName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), archiveEntry.Name);
						System.IO.Compression.ZipFileExtensions.ExtractToFile(archiveEntry, extractedEntryName, overwrite: true);
						SingleImage si = SingleImage.FromFile(model, extractedEntryName );
						// For "res/android/drawable-xhdpi/icon.png", the start index lands just
						// after "drawable-" and the end index at the last slash, so the qualifier
						// is "xhdpi" and Density becomes "_2x".
						int int1 = archiveEntry.FullName.LastIndexOf(@"android/drawable-") + @"android/drawable-".Length; // posición inicio calificadores
						int int2 = archiveEntry.FullName.LastIndexOf("/"); // posición fin calificadores
						string strQualifiers = archiveEntry.FullName.Substring(int1, int2-int1);
						si.SetPropertyValue("Density", ParseDensityFromAndroidQualifier(strQualifiers));
						singleImages.Add(si);
					}
				}
			}
			else
			{
				// No Android layout: every entry with a listed image extension is taken, whatever
				// folder it sits in, and no Density is set.
				foreach (var archiveEntry in archive.Entries)
				{
					string[] supportedExtensions = { ".gif", ".bmp", ".jpg", ".ico", ".png" };
					string entryExtension = System.IO.Path.GetExtension(archiveEntry.Name);
					if (supportedExtensions.Any(ext => ext.Equals(entryExtension, StringComparison.InvariantCultureIgnoreCase)))
					{
						string extractedEntryName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), archiveEntry.Name);
						System.IO.Compression.ZipFileExtensions.ExtractToFile(archiveEntry, extractedEntryName, overwrite: true);
						SingleImage si = SingleImage.FromFile(model, extractedEntryName);
						singleImages.Add(si);
					}
				}
			}

			// List.Sort is not stable, so items with equal DensityFactor may come out in any
			// order.
			singleImages.Sort((si1, si2) =>
			{
				// sort in ascending order
				return si1.DensityFactor.CompareTo(si2.DensityFactor);
			});

			return singleImages;
		}

		/// <summary>
		/// Only a bare density qualifier matches; combined ones such as "hdpi-v4" and unknown ones
		/// fall to the default and give "".
		/// </summary>
		private static string ParseDensityFromAndroidQualifier(string qualifier)
		{
			switch (qualifier.ToLowerInvariant())
			{
				case "ldpi":
					return "_0.75x";
				case "mdpi":
					return "_1x";
				case "hdpi":
					return "_1.5x";
				case "xhdpi":
					return "_2x";
				case "xxhdpi":
					return "_3x";
				case "xxxhdpi":
					return "_4x";
				default:
					return "";
			}
		}

		public static Image CreateExternal( KBModel model, string source)
		{
			return CreateExternal( model, source, null, null);
		}

		public static Image CreateExternal( KBModel model, string source , Theme theme)
		{
			return CreateExternal( model, source , theme, null);
		}

		public static Image CreateExternal( KBModel model, string source , Language language)
		{
			return CreateExternal( model, source , null, language);
		}

		/// <summary>
		/// The source string is kept on the SingleImage and also names it when it has no name of
		/// its own.
		/// </summary>
		public static Image CreateExternal( KBModel model, string source , Theme theme, Language language)
		{
			SingleImage si = SingleImage.FromExternal( model, source );
			return CreateImage( model, source, si, theme, language );
		}
		
		private static Image CreateImage(KBModel model, string source, SingleImage singleImage, Theme theme, Language language)
		{
			return CreateImage(model, source, new SingleImage[] {singleImage}, theme, language);
		}

		/// <summary>
		/// Creates the Image and fills its LocalizableImagePart; nothing is saved here.
		/// </summary>
		private static Image CreateImage(KBModel model, string source, IEnumerable<SingleImage> singleImages, Theme theme, Language language)
		{
			Image img = Image.Create(model);
			foreach (SingleImage si in singleImages)
			{
				ImageItem imageItem = Image.CreateImageItem(model, si, source, theme, language);
				img.LocalizableImagePart.Images.Add(imageItem);
			}
			return img;
		}

		private static ImageItem CreateImageItem(KBModel model, SingleImage si, string source, Theme theme, Language language)
		{
			ImageItem imgItem = new ImageItem(model);
			imgItem.Image = si;

			// For a zip, every unnamed image takes the name of the zip file itself.
			if (string.IsNullOrEmpty(si.Name))
			{
				si.Name = FileHelper.GetFileName(source);
			}

			// Null theme or language leaves the reference unset, which descriptors later show as
			// id 0.
			if (theme != null)
			{
				imgItem.ThemeReference = new KBObjectReference(theme);
			}

			if (language != null)
			{
				imgItem.LanguageReference = new KBObjectReference(language);
			}
			
			return imgItem;
		}

		#endregion

		/// <summary>
		/// ImageDescriptors is declared as a string property so the stored value is the XML that
		/// the getter deserializes.
		/// </summary>
		protected override void ExtendObjectPropertyDefinition(Jalnora.Common.Properties.PropertiesDefinition props)
		{
			base.ExtendObjectPropertyDefinition(props);

			var imageDescriptorProp = props.GetPropDefinition("ImageDescriptors");
			
			if (imageDescriptorProp != null)
			{
				imageDescriptorProp.IsDirect = false;
				imageDescriptorProp.TypeName = typeof (string).AssemblyQualifiedName;
			}
		}
		
		/// <summary>
		/// Lazy: one descriptor per item, in part order, built only while the caller enumerates. A
		/// missing theme or language becomes id 0, and a missing theme type defaults to the Theme
		/// class id formatted "N" (32 digits, no hyphens).
		/// </summary>
		private IEnumerable<ImageItemDescriptor> CalculateImagesDescriptors()
		{
			foreach (ImageItem elem in LocalizableImagePart.Images)
			{
				ImageItemDescriptor ImageDescriptor = new ImageItemDescriptor
				{
					Density = elem.Density, 
					Layer = elem.Layer,
					Options = elem.Options,
					Description = elem.Image.Description,
					Name = elem.Image.Name,
					Theme = (ImageItemDescriptor.KeyId)(elem.ThemeReference?.EntityKey?.Id ?? 0),
					ThemeType = elem.ThemeReference?.EntityKey?.Type.ToString("N") ?? ObjClass.Theme.ToString("N"),
					Language = (ImageItemDescriptor.KeyId)(elem.LanguageReference?.EntityKey?.Id ?? 0),
					IsExternal = elem.Image.IsExternal,
					SourceFile = elem.Image.Source,
					RenderingMode = elem.Image.GetPropertyValue<string>("RenderingMode"),
					FlipsForRTL = elem.Image.GetPropertyValue<bool>("FlipsForRightToLeft"),
					Scalable = elem.Image.GetPropertyValue<bool>("ScalableImage"),
					ScalableAreaTop = elem.Image.GetPropertyValue<int>("ScalableAreaTop"),
					ScalableAreaBottom = elem.Image.GetPropertyValue<int>("ScalableAreaBottom"),
					ScalableAreaRight = elem.Image.GetPropertyValue<int>("ScalableAreaRight"),
					ScalableAreaLeft = elem.Image.GetPropertyValue<int>("ScalableAreaLeft"),
					FillAreaTop = elem.Image.GetPropertyValue<int>("FillAreaTop"),
					FillAreaBottom = elem.Image.GetPropertyValue<int>("FillAreaBottom"),
					FillAreaRight = elem.Image.GetPropertyValue<int>("FillAreaRight"),
					FillAreaLeft = elem.Image.GetPropertyValue<int>("FillAreaLeft"),
					DensityFactor = elem.Image.DensityFactor,
					Height = elem.Image.Height,
					Width = elem.Image.Width,
				};
				yield return ImageDescriptor;
			}
		}

		/// <summary>
		/// List of descriptors for all of the images in this object. Note this property has different
		/// behaviors depending on the mode (LoadKB vs others).
		/// </summary>
		[Browsable(false)]
		public IReadOnlyCollection<ImageItemDescriptor> ImageDescriptors
		{
			get
			{
				// In LoadKB mode the list is cached; in every other mode it is rebuilt from the
				// part on each read.
				if (Mode == Jalnora.Common.Mode.LoadKB)
				{
					//In LoadKB mode we want to minimize this Part load, only image metadata is required 
					//The LocalizableImagePart is loaded only if needed
					if (m_Descriptors == null)
					{
						string imageDescriptors;
						// Stored metadata is used only if the property exists and is not the
						// empty-list XML; anything else forces the part to load.
						if (Model.Objects.GetPropertyValue(Key, "ImageDescriptors", out imageDescriptors) && imageDescriptors != EMPTY_DESCRIPTOR_LIST_XML)
						{
							m_Descriptors = Jalnora.Common.Helpers.Generics.XmlSerializer<List<ImageItemDescriptor>>.DeserializeFromString(imageDescriptors);
							m_CheckDescriptors = true;
						}
						else //Empty, legacy or buggy metadata was found: calculate descriptors (we are loading the LocalizableImagePart)
						{
							m_Descriptors = CalculateImagesDescriptors().ToList();
							m_CheckDescriptors = false;
						}
					}
					else if (m_CheckDescriptors && Parts.IsPartReady(PartType.LocalizableImagePart))
					{
						//m_Descriptors was loaded from AttributeMap, check that it has consistency with LocalizableImagePart
						m_CheckDescriptors = false;
						// The check compares counts only; a stored list with the right count but
						// other contents is kept.
						if (LocalizableImagePart.Images.Count != m_Descriptors.Count) //If not
						{
							m_Descriptors = CalculateImagesDescriptors().ToList();
						}
					}
					return m_Descriptors;
				}
				else
				{
					// Refreshing m_Descriptors here keeps GetItem's index fallback in line with
					// the current part.
					m_Descriptors = CalculateImagesDescriptors().ToList();
					return m_Descriptors;
				}
			}
		}

		/// <summary>
		/// True when any descriptor has a language id other than None.
		/// </summary>
		public bool LanguageDependant
		{
			get
			{
				return ImageDescriptors.Any(imgDesc => imgDesc.Language != ImageItemDescriptor.KeyId.None);
			}
		}

		public bool ThemeDependant
		{
			get
			{
				return ImageDescriptors.Any(imgDesc => imgDesc.Theme != ImageItemDescriptor.KeyId.None);
			}
		}
		
		public bool HasExternals
		{
			get
			{
				return ImageDescriptors.Any(imgDesc => imgDesc.IsExternal);
			}
		}
		
		/// <summary>
		/// Returns the first descriptor with neither language nor theme, or null when every item
		/// has one; theme type is not compared.
		/// </summary>
		public ImageItemDescriptor DefaultImageReferenceDescriptor
		{
			get
			{
				foreach(ImageItemDescriptor fld in ImageDescriptors)
				{		
					if (fld.Language == ImageItemDescriptor.KeyId.None && fld.Theme == ImageItemDescriptor.KeyId.None)
					{
						return fld;
					}
				}
				return null;
			}
		}

		public ImageItem DefaultImageReference
		{
			get
			{
				return GetItem(DefaultImageReferenceDescriptor);
			}
		}

		/// <summary>
		/// A Theme or Language argument is used as the key directly. Otherwise the theme comes from
		/// the object's TRN theme, then the model default theme, and the language from the KB
		/// language. A null object leaves both keys null, which picks the item with no theme and no
		/// language.
		/// </summary>
		public ImageItemDescriptor GetDescriptorImageFor(KBObject obj)
		{
			EntityKey themeKey = null;
			EntityKey languageKey = null;
			if (obj != null)
			{
				if (obj is Jalnora.Elderen.Common.Objects.Theme)
				{
					themeKey = obj.Key;
				}
				else
				{
					themeKey = Jalnora.Elderen.Common.Properties.TRN.GetTheme(obj)?.EntityKey ??
							   Jalnora.Elderen.Common.Properties.MODEL.GetDefaultTheme(obj.Model)?.EntityKey;
				}

				if (obj is Jalnora.Elderen.Common.Objects.Language)
				{
					languageKey = obj.Key;
				}
				else
				{
					languageKey = Jalnora.Elderen.Common.Properties.KB.GetKbLanguage(obj.KB.Properties)?.ObjKey;
				}
			}
			return GetDescriptorImageFor(themeKey, languageKey);
		}

		#region Get Image
		/// <summary>
		/// Retrieves the best image in all available for a theme and language given a theme and a language.
		/// </summary>
		public ImageItem GetImageFor(EntityKey theme, EntityKey language, string density)
		{
			SortedDictionary<int, ImageItem> sorted = new SortedDictionary<int, ImageItem>();
            
			int sortingIndex = 0;
			foreach (ImageItem imgItem in LocalizableImagePart.Images)
			{
				int weigth = 0;

				if ((imgItem.LanguageReference == null && language == null) || (imgItem.LanguageReference != null && imgItem.LanguageReference.EntityKey == language))
				{
					weigth = weigth + 1000;
				}

				if (imgItem.LanguageReference != null && language != null && imgItem.LanguageReference.EntityKey != language)
				{
					weigth = weigth - 1000;
				}

				if ((imgItem.ThemeReference == null && theme == null) || (imgItem.ThemeReference != null && imgItem.ThemeReference.EntityKey == theme))
				{
					weigth = weigth + 100;
				}

				if (imgItem.ThemeReference != null && theme != null && imgItem.ThemeReference.EntityKey != theme)
				{
					weigth = weigth - 100;
				}

				if (imgItem.Density == density)
				{
					weigth += 10;
				}
				if (imgItem.Density != "" && imgItem.Density != density)
				{
					weigth -= 10;
				}
				// The first item always sets the index, so it tracks the highest score even when
				// every score is negative.
				if (weigth > sortingIndex || sorted.Count == 0)
				{
					sortingIndex = weigth;
				}
				// Items with equal scores share a key, so the later one in part order wins.
				sorted[weigth] = imgItem;
			}

			//if we didn't find a suitable image use the default
			if(!sorted.ContainsKey(sortingIndex))
			{
				return DefaultImageReference;
			}
			return sorted[sortingIndex];
		}

        /// <summary>
        /// Retrieves the best image descriptor in all available for a theme, language, nad density given a theme, language, and density.
        /// </summary>
        public ImageItemDescriptor GetDescriptorImageFor(EntityKey theme, EntityKey language, string density, string layer)
        {
            ImageItemDescriptor bestDescriptor = null;

            foreach (ImageItemDescriptor imgItem in GetDescriptorImagesFor(theme, language))
            {
                bestDescriptor = imgItem;
                if (imgItem.Density == density && imgItem.Layer == layer)
                {
                    return imgItem;
                }
            }
            return bestDescriptor;
        }

        /// <summary>
        /// Retrieves the best image descriptor in all available for a theme and language given a theme and a language.
        /// </summary>
        public ImageItemDescriptor GetDescriptorImageFor(EntityKey theme, EntityKey language)
        {
			ImageItemDescriptor _default = null;
			ImageItemDescriptor _nonDefault = null; // when there are other densities, only the "_1x" is considered as "originals"
            foreach (ImageItemDescriptor imgItem in GetDescriptorImagesFor(theme, language))
            {
                switch (imgItem.Density)
                {
                    case "":
                        return imgItem;
                    case "_1x":
                        _default = imgItem;
						break;
                    default:
                        _nonDefault = imgItem;
						break;
                }
            }
            return _default ?? _nonDefault;
        }


		/// <summary>
		/// A null reference counts as id 0; only ids are compared, so theme type is checked
		/// separately by the caller.
		/// </summary>
		private static bool SameReference(KBObjectReference objRef, ImageItemDescriptor.KeyId keyId)
		{
			return (objRef?.EntityKey.Id ?? 0) == (int)keyId;
		}

		/// <summary>
		/// Retrieves an ImageItem image from the LocalizableImagePart that best matches the given ImageItemDescriptor.
		/// </summary>
		public ImageItem GetItem(ImageItemDescriptor descriptor)
		{
			if (descriptor != null)
			{
				foreach (ImageItem imgItem in GetImages())
				{
					string imgThemeType = imgItem.ThemeReference?.Type.ToString("N");

					if (imgItem.Image.Name == descriptor.Name &&
						imgItem.DensityFactor == descriptor.DensityFactor &&
						ImageItemDescriptor.OptionsAreEqual(imgItem.Options, descriptor.Options) &&
						imgThemeType == descriptor.ThemeType &&
						SameReference(imgItem.ThemeReference, descriptor.Theme) &&
						SameReference(imgItem.LanguageReference, descriptor.Language))
					{
						return imgItem;
					}
				}

				//If we haven't found it, maybe the metadata is broken (e.g. an old KB with missing recent info)
				//Fallback: try to find the ImageItem by index (only if there is no ambiguity)
				if (m_Descriptors != null)
				{
					// IndexOf uses the descriptor type's equality, so this finds the descriptor
					// only if it is in the cached list; the item at the same position is returned.
					int index = m_Descriptors.IndexOf(descriptor);
					if (index != -1)
					{
						ImagesCollection allImages = LocalizableImagePart.Images;
						if (allImages.Count > index)
						{
							return allImages[index];
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Retrieves a list of ImageItem images from the LocalizableImagePart that best match
		/// the given ImageItemDescriptors.
		/// </summary>
		public List<ImageItem> GetItems(IEnumerable<ImageItemDescriptor> descriptors)
		{

			List<ImageItem> res = new List<ImageItem>();
			List<string> imagesNames = descriptors.Select(descriptor => descriptor.Name).ToList();

			foreach (ImageItem imgItem in GetImages())
			{
				if (imagesNames.Contains(imgItem.Image.Name))
				{
					res.Add(imgItem);
				}
			}
			return res;
		}

		public IEnumerable<ImageItemDescriptor> GetDescriptorImagesFor(EntityKey themeDS, EntityKey language)
		{
			return GetDescriptorImagesFor(themeDS, language, false);
		}

		/// <summary>
		/// Obtains all the ImageItemDescriptors that best match simultaneously the given language and theme, prioritizing (to break ties) 
		/// those matches with non-default options (the ones with empty options). 
		/// Furthermore, if the default options are not required, such images are added too.
		/// </summary>
		public IEnumerable<ImageItemDescriptor> GetDescriptorImagesFor(EntityKey themeDS, EntityKey language, bool anyImage)
		{
			int themeDSId = themeDS?.Id ?? 0;
			string themeType = themeDS?.Type.ToString("N") ?? ObjClass.Theme.ToString("N");
			int languageId = language?.Id ?? 0;
			foreach(ImageItemDescriptor imgItem in ImageDescriptors)
			{
				// Step one yields exact theme, theme type and language matches; null keys mean id
				// 0, so null/null picks items with no theme and no language.
				if (imgItem.Theme == themeDSId &&
					imgItem.ThemeType == themeType && 
					imgItem.Language == languageId)
				{
					// Only an exact match with empty options marks the request as satisfied;
					// matches with options are still yielded.
					if (ImageItemDescriptor.OptionsAreEmpty(imgItem.Options))
					{
						anyImage = true;
					}
					yield return imgItem;
				}
			}
			// The language-only and theme-only pass runs only when both a theme and a language
			// were given and step one found no item with empty options.
			if (!anyImage && themeDSId != 0 && languageId != 0)
			{
				foreach (ImageItemDescriptor imgItem in ImageDescriptors)
				{
					//look for Language only
					if (imgItem.Theme == 0 &&
						languageId != 0 &&
						languageId == imgItem.Language)
					{
						anyImage = true;
						yield return imgItem;
					}
					//look for Theme only
					if (imgItem.Language == 0 &&
						themeDSId != 0 &&
						imgItem.Theme == themeDSId &&
						imgItem.ThemeType == themeType)
					{
						if (ImageItemDescriptor.OptionsAreEmpty(imgItem.Options))
						{
							anyImage = true;
						}
						yield return imgItem;
					}
				}
			}
			// With nothing satisfying, the default descriptor is appended, even after items with
			// options were yielded.
			if (!anyImage)
			{
				ImageItemDescriptor defaultImage = DefaultImageReferenceDescriptor;
                if (defaultImage != null)
				    yield return defaultImage;
			}
		}

		
		/// <summary>
		/// Rows passed to the template as "images"; StringTemplate looks fields up by name, so
		/// renaming them changes what the template can read.
		/// </summary>
		public class ImageData
		{
			public string Name;
			public string Url;
			public string Url_prefix;
			public string Language;
		}

		internal static (string fullfileName, string imagesCssContent) GenerateAnyStylesImagesTokensCSS(KBModel model) 
        {
			return GenerateAnyStylesImagesTokensCSS(model, null, false);
        }

        /// <summary>
        /// Returns the target file path and the rendered CSS; the file itself is not written here.
        /// The return sits inside the language loop, so only the first language from
        /// Language.GetAll is processed, and a model with no languages gives (null, null).
        /// </summary>
        internal static (string filePath, string content) GenerateAnyStylesImagesTokensCSS(KBModel model, string basePath, bool saveImages)
        {
			foreach (Language lang in Language.GetAll(model))
			{
				List<ImageData> images = new List<ImageData>();

				KBEnvironment envr = model.Environment;

				string imagePath = basePath;
				// Without a base path, files go under the KB's target Web/Resources folder, one
				// subfolder per language.
				if (imagePath == null || imagePath == "")
					imagePath = System.IO.Path.Combine(envr.KB.Location, envr.TargetModel.TargetPath, "Web", "Resources", lang.Name);
				else
					imagePath = System.IO.Path.Combine(basePath, lang.Name);

                // The language folder is created even when images are not saved.
                if (!System.IO.Directory.Exists(imagePath))
				{
					System.IO.Directory.CreateDirectory(imagePath);
				}

				string fileName = System.IO.Path.Combine(imagePath, "AnyStyles.ImagesTokens.css");

				foreach (Image img in GetAll(model))
				{
					// A null theme asks for items with no theme for this language, falling back to
					// the default descriptor.
					foreach (ImageItemDescriptor descriptor in img.GetDescriptorImagesFor(null, lang.Key).ToList())
					{
                        ImageData imageData = new ImageData();
                        imageData.Name = img.QualifiedNameString.Replace(".", "_");
                        
                        if (descriptor.IsExternal)
                        {
                            imageData.Url = $"{SingleImage.GetCalculatedSource(model, descriptor.IsExternal, descriptor.SourceFile)}";
						}
                        else
                        {
                            String x = "";
                            String imageURL, urlPrefix;
						    String LanguageName = "";
                            // Language-specific items get the language folder name;
                            // language-independent ones get the "../" prefix instead.
                            if(descriptor.Language.Id != 0)
                            {
                                LanguageName =  lang.Name;
                                LanguageName = (LanguageName == "") ? "" : LanguageName + "/";
                                urlPrefix = "";
                            }
                            else
                            {
                                //the "../" are for the convention to versioned file names
                                urlPrefix = "../";
                            }
                            
                            // With x empty, Combine returns just the qualified name plus the
                            // item's extension, e.g. "Module.Logo" and "logo.png" give
                            // "Module.Logo.png".
                            imageURL = System.IO.Path.Combine(x, img.QualifiedNameString + FileHelper.GetExtension(descriptor.Name));
                            
                            string urlPrefix2 = "";
							// A second character of ':' marks a drive path, which is turned into a
							// file URI.
							if (!string.IsNullOrEmpty(imageURL) && imageURL.Length > 2 && imageURL[1] == ':')
							{
								urlPrefix2 = "file:///";
							}
							string path = urlPrefix2 + imageURL.Replace("\\", "/");

                            imageData.Url = Uri.EscapeUriString(path);
                            imageData.Url_prefix = urlPrefix;
                            imageData.Language = LanguageName;
                            
                            if (saveImages)
                            {
                                // For language-independent items the "../" prefix places the saved
                                // file in the parent of the language folder.
                                string imagePath2 = imagePath + "\\" + urlPrefix + path;

                                ImageItem imgitem = img.GetItem(descriptor);
                                imgitem.Image.SaveToFile(imagePath2);
                            }
                        }
						images.Add(imageData);
					}
				}

				// The template group is read from the startup folder with '$' as both delimiters;
				// "generate_images" must exist in it.
				TemplateGroup tg = new TemplateGroupFile(System.IO.Path.Combine(PathHelper.StartupPath, "ImagesTokensGenerator.stg"), '$', '$');
				Antlr4.StringTemplate.Template t = tg.GetInstanceOf("generate_images");

				t.Add("images", images);
				string imageTokenGenerated = t.Render();
				return (fileName, imageTokenGenerated);
			}

            return (null, null);
        }

        /// <summary>
        /// Obtain the default instance of the image in the image all the languages and themes.
        /// </summary>
        public ImageItem GetImage()
		{
			return DefaultImageReference;
		}
		#endregion

		#region Getters

		/// <summary>
		/// The string is treated as the name within the Image object class.
		/// </summary>
		public static new EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<Image>().GetKey(new QualifiedName(ObjClass.Image, name));
		}
		public static new Image Get(KBModel model, string name)
		{
			return model.GetObjects<Image>().Get(new QualifiedName(ObjClass.Image, name));
		}

		public IEnumerable<ImageItem> GetImages()
		{
			return LocalizableImagePart.Images;
		}

		/// <summary>
		/// Non-alphanumeric characters become "_", and a name not starting with a letter gets "Img"
		/// in front. Example: "3 icons.png" gives "3_icons_png", then "Img3_icons_png"; if that
		/// exists, "Img3_icons_png1", "Img3_icons_png2" and so on. An empty name gives "Img".
		/// </summary>
		public static string CreateValidNameFrom( KBModel model, string name )
		{
			name = System.Text.RegularExpressions.Regex.Replace( name, @"[^A-Za-z0-9_]", "@" );
			name = name.Replace( "@", "_" );
			if ( String.IsNullOrEmpty( name ) || !Char.IsLetter( name[0] ) )
				name = "Img" + name;
			String retValue = name;
			int i = 1;
			// Without a model no uniqueness check is made.
			if ( model != null )
				while ( Image.Get( model, new QualifiedName( ObjClass.Image, retValue ) ) != null )
					retValue = name + ( i++ );

			return retValue;
		}

		#endregion


		#region Copy Image References	
		
		public static void CopyReferences(Theme from, Theme to)
		{
			// Get all the images in the model and filter out the ones that are not theme dependant
			List<Image> referencesToSave = new List<Image>();
			foreach (Image localImage in Image.GetAll(from.Model))
			{
				if (localImage.ThemeDependant)
				{
					// When the image has no item for the source theme, this lookup falls back to
					// the default descriptor, so the default item is cloned for the target theme.
					ImageItemDescriptor localImageRef = localImage.GetDescriptorImageFor(from.Key, null);
					if (localImageRef != null)
					{
						ImageItem cloned = localImage.GetItem(localImageRef).Clone();
						cloned.ThemeReference = new KBObjectReference(to);
						// Each image gets at most one new item; all saves happen only after every
						// image has been updated.
						localImage.LocalizableImagePart.Images.Add(cloned);
						referencesToSave.Add(localImage);
					}
				}
			}

			// Save
			foreach (Image img in referencesToSave)
			{
				img.Save();
			}
			
		}

		public static void CopyReferences(Language from, Language to)
		{
			// Get all the images in the model and filter out the ones that are not language dependant
			List<Image> referencesToSave = new List<Image>();
			foreach (Image localImage in Image.GetAll(from.Model))
			{
				if (localImage.LanguageDependant)
				{
					// As with themes, an image lacking the source language gets its default item
					// cloned for the target language.
					ImageItemDescriptor localImageRef = localImage.GetDescriptorImageFor(null, from.Key);
					if (localImageRef == null)
						continue;
					ImageItem cloned = localImage.GetItem(localImageRef).Clone();
					cloned.LanguageReference = new KBObjectReference(to);
					localImage.LocalizableImagePart.Images.Add(cloned);
					referencesToSave.Add(localImage);
				}
			}

			// Save
			foreach (Image img in referencesToSave)
			{
				img.Save();
			}
		}
		#endregion

		/// <summary>
		/// Example: image "Mod.Logo", theme "Carmine", language "English", no converter gives
		/// "english_carmine_mod.logo"; dots are replaced only in the theme name.
		/// </summary>
		public string GetImageName(Func<string, string> convertName, Language lang, KBObject themeDS)
		{
			string imageName = base.QualifiedNameString.ToLower();
			// The converter sees the lower-cased qualified name before theme and language prefixes
			// are added.
			if (convertName != null)
				imageName = convertName(imageName);
			if (themeDS != null)
			{
				string themeDSName = themeDS.QualifiedNameString.ToLower().Replace('.', '_');
				imageName = string.Format("{0}_{1}", themeDSName, imageName);
			}
			if (lang != null)
			{
				string languageName = lang.Name.ToLower();
				imageName = string.Format("{0}_{1}", languageName, imageName);
			}

			return imageName;
		}

		#region Interface

		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		public IEnumerable<EntityKey> GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}
		#endregion

		/// <summary>
		/// error: true makes any call to this method a compile error; it returned only the CSS
		/// content.
		/// </summary>
		[Obsolete("Deprecated, please use SaveImagesTo from DesignTokensPart as needed", error: true)]
		internal static string GenerateAnyImageCSSTokens(KBModel model, string basePath, bool saveImages)
		{
			return GenerateAnyStylesImagesTokensCSS(model, basePath, saveImages).Item2;
		}

		#region Constructor
		public Image(KBModel model)
			: base(model, typeof(Image).GUID)
		{
			Initialize();
		}

		void Initialize()
		{
			m_InterfaceHelper = new ObjectInterfaceHelper(this);
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// These statics hide the KBObject versions so they return Image and search only Image
		/// objects.
		/// </summary>
		public static new Image Create(KBModel model)
		{
			return Create<Image>(model);
		}
		public static new Image Get(KBModel model, int id)
		{
			return model.GetObjects<Image>().Get(id);
		}

		public static new Image Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Image>().Get(name);
		}

		public static new EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Image>().GetKey(name);
		}

		/// <summary>
		/// Returns null when the name does not resolve from that module.
		/// </summary>
		public static new Image ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			if (fromModule.Model.GetObjects<Image>().ResolveName(fromModule, name, out result))
				return (Image)result.Match;
			return null;
		}

		public static new EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<Image>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static new Image Get(KBModel model, Guid guid)
		{
			return model.GetObjects<Image>().Get(guid);
		}

		public static new IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Image>().GetKeys();
		}

		public static IEnumerable<Image> GetAll(KBModel model)
		{
			return model.GetObjects<Image>();
		}

		public static new IEnumerable<Image> GetAll(Module module)
		{
			return module.Model.GetObjects<Image>().GetAll(module);
		}
		
		#endregion
		#region KBObjectPart Accessors
		/// <summary>
		/// Returns null if the part under this type is not a LocalizableImagePart.
		/// </summary>
		public Parts.LocalizableImagePart LocalizableImagePart
		{
			get{ return Parts[PartType.LocalizableImagePart] as Parts.LocalizableImagePart;}
		}

		public Parts.DocumentationPart Documentation
		{
			get{ return Parts[PartType.Documentation] as Parts.DocumentationPart;}
		}

		#endregion

	}

}
