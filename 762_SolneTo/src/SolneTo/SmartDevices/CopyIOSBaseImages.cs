/*
 * Copies iOS image resources into Xcode asset-catalog folders and writes the JSON contents files
 * that describe them. ImageListReference turns comma-separated flag lists on a property definition
 * into image metadata, grouped by a "required" key. CopyImageList picks an image variant for each
 * entry through GetImageWithSize and writes it with CopyImage, which records each file name in a
 * caller-supplied copied set. CheckRequired then warns for entries missing from that set.
 * SaveUsedImages and SaveImages write one .imageset per image and per theme/language combination,
 * using the theme-to-idiom map built by GetThemesMap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Jayrock.Json;
using System.Drawing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;
using Jalnora.Specifier.Helper;
using Jalnora.Common.Helpers;
using System.Globalization;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Patterns;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Common.Diagnostics;
using System.Linq;
using Jalnora.Common;
using Image = Jalnora.Elderen.Common.Objects.Image;

namespace SolneTo.SmartDevices
{
	/// <summary>
	/// Abstract generator base; m_Model and OS are not declared here, so they come from
	/// SDApplicationImageGenerator.
	/// </summary>
	abstract class CopyIOSBaseImages : SDApplicationImageGenerator
	{
		/// <summary>
		/// Flag names read from a property definition; each *List flag holds comma-separated values
		/// aligned by index with the FileNameList values.
		/// </summary>
		protected abstract class ImagesFlag
		{
			public const string ImageSizeList = "ImageSizeList";

			public const string FileNameList = "ImageNameList";

			public const string OSVersionList = "ImageOSVersionList";

			public const string ScaleList = "ImageScaleList";

			public const string UseList = "ImageUseList";

			public const string RequiredList = "ImageRequiredList";

			public const string RoleList = "ImageRoleList";

			public const string SubtypeList = "ImageSubtypeList";

			public const string UseSuffix = "ImageUseSuffix";

			public const string ImageSize = "ImageSize";

			public const string FileName = "ImageName";

			public const string ImageSize7 = "ImageSize7";

			public const string FileName7 = "ImageName7";
		}

		/// <summary>
		/// Group keys for metadata; GetImageWithSize also tests a key's ending against the OS7
		/// values here.
		/// </summary>
		protected abstract class ImagesRequired
		{
			public const string iOSAppStore = "iOS App Store";
			public const string Search = "Search";
			public const string Settings = "Settings";
			public const string iPhone = "iPhone";
			public const string iPad = "iPad";
			public const string Notifications = "Notifications";
			public const string Watch = "Watch";
			public const string WatchAppStore = "Watch App Store";
			public const string SplitLandscape = "SplitLandscape";
			public const string SplitPortrait = "SplitPortrait";
			public const string iOS6 = "OS6";
			public const string iOS7 = "OS7";
			public const string iPhoneOS6 = "iPhoneOS6";
			public const string iPhoneOS7 = "iPhoneOS7";
		}

		public abstract class ImagesFileName
		{
			public const string AppLaunch_iPhone5 = "Default_iOS7-568h@2x.png";
			public const string AppLaunch_iPhone6_Landscape = "Default-Landscape-4_7@2x.png";
			public const string AppLaunch_iPhone6_Portrait = "Default-Portrait-4_7@2x.png";
			public const string AppLaunch_iPhone6Plus_Landscape = "Default-Landscape-5_5@3x.png";
			public const string AppLaunch_iPhone6Plus_Portrait = "Default-Portrait-5_5@3x.png";
			public const string AppLaunch_iPhoneX_Portrait = "Default-Portrait-5_8@3x.png";
			public const string AppLaunch_iPhoneX_Landscape = "Default-Landscape-5_8@3x.png";
		}

		/// <summary>
		/// Relative paths of the default launch images, written with Windows-style separators.
		/// </summary>
		protected abstract class ImagesDefault
		{
			public const string AppLaunch_iPhone5 = @"iOS\Default_Black-568h@2x.png";
			public const string AppLaunch_iPhone6_Portrait = @"iOS\Default_Black-667h@2x.png";
			public const string AppLaunch_iPhone6Plus_Portrait = @"iOS\Default_Black-736h@3x.png";
			public const string AppLaunch_iPhoneX_Portrait = @"iOS\Default_Black-2436h@3x.png";
		}

		/// <summary>
		/// Size strings in "WxH" form, the same form GetSize parses.
		/// </summary>
		protected static string[] IMAGES_PROPERTYNAMES_IPHONE_APPICON = { "1024x1024", "180x180" };
		protected static string[] IMAGES_PROPERTYNAMES_IPHONE_LAUNCHIMAGE = { "320x480", "640x960", "640x1136" };
		protected static string[] IMAGES_PROPERTYNAMES_IPHONE_IPAD_APPICON = { "1024x1024", "167x167" };
		protected static string[] IMAGES_PROPERTYNAMES_IPAD_LAUNCHIMAGE = { "1024x768", "1024x748", "768x1024", "768x1004" };
		protected static string[] IMAGES_PROPERTYNAMES_IPAD_BACKIMAGE_LANDSCAPE = { "1024x768", "1024x704" };
		protected static string[] IMAGES_PROPERTYNAMES_IPAD_BACKIMAGE_PORTRAIT = { "768x1024", "768x960" };
		protected static string[] IMAGES_PROPERTYNAMES_ITUNES = { "512x512", "1024x1024" };
		protected static string[] IMAGES_PROPERTYNAMES_SEARCH = { "40x40", "80x80" };
		protected static string[] IMAGES_PROPERTYNAMES_SETTINGS = { "29x29", "58x58" };

		/// <summary>
		/// One entry of a property's image lists; Scale stays 0 unless the scale list gives a
		/// parseable value for that index.
		/// </summary>
		public class ImageMetadata
		{
			public string Name;
			public Size Size;
			public int Scale;
			public string Role;
			public string Subtype;
			public string OSVersion;
		}

		public class ImageListReference
		{
			/// <summary>
			/// Set by CheckOneRequired after the "image is required" warning so that warning
			/// appears at most once per reference; missing-size warnings leave it unchanged.
			/// </summary>
			public bool WarningAdded;

			public Image Image { get; private set; }

			public string DisplayName { get; private set; }

			/// <summary>
			/// Metadata lists keyed by required value; this stays null when the size or file list
			/// is absent or their lengths differ, and GetMetadata then yields nothing.
			/// </summary>
			private IDictionary<string, IList<ImageMetadata>> _metadata;
			/// <summary>
			/// Maps a file name to the use text of its first occurrence in the lists.
			/// </summary>
			private IDictionary<string, string> _uses;
			private string _useSuffix;
			/// <summary>
			/// Resolves the referenced Image and parses the property's flag lists; Image is null
			/// when the property has no reference or it resolves to something other than an Image.
			/// </summary>
			public ImageListReference(PropertiesObject mainObj, KBModel model, string pName)
			{
				KBObjectReference reference = mainObj.GetPropertyValue<KBObjectReference>(pName);
				if (reference != null)
					Image = reference.GetKBObject(model) as Image;

				PropDefinition propDef = mainObj.GetPropertyDefinition(pName);
				if (propDef != null)
				{
					DisplayName = propDef.DisplayName;
					string[] iSizes;
					string[] iFiles;
					// Sizes and file names are both mandatory and must match in count after
					// trailing blanks are trimmed; the other lists are optional and may be
					// shorter.
					if (ReadStringList(propDef, ImagesFlag.ImageSizeList, out iSizes) && ReadStringList(propDef, ImagesFlag.FileNameList, out iFiles) && iSizes.Length == iFiles.Length)
					{
						string[] iOSVersions;
						ReadStringList(propDef, ImagesFlag.OSVersionList, out iOSVersions);
						string[] iScales;
						ReadStringList(propDef, ImagesFlag.ScaleList, out iScales);
						string[] iUses;
						ReadStringList(propDef, ImagesFlag.UseList, out iUses);
						string[] iRequireds;
						ReadStringList(propDef, ImagesFlag.RequiredList, out iRequireds);
						string[] iRoles;
						ReadStringList(propDef, ImagesFlag.RoleList, out iRoles);
						string[] iSubtypes;
						ReadStringList(propDef, ImagesFlag.SubtypeList, out iSubtypes);

						propDef.HasFlag(ImagesFlag.UseSuffix, out _useSuffix);

						_metadata = new Dictionary<string, IList<ImageMetadata>>();
						_uses = new Dictionary<string, string>();
						for (int i = 0; i < iFiles.Length; i++)
						{
							string fileName = iFiles[i];
							string required;
							if (iRequireds == null || i >= iRequireds.Length)
							{
								required = null;
							}
							else
							{
								required = iRequireds[i];
							}

							IList<ImageMetadata> metadatas;
							// Entries with the same required value share one list, kept in the
							// order they appear in the flags.
							if (_metadata.TryGetValue(required, out metadatas) == false)
							{
								metadatas = new List<ImageMetadata>();

								_metadata.Add(required, metadatas);
							}

							ImageMetadata meta = new ImageMetadata { Name = fileName, Size = GetSize(iSizes[i]) };
							metadatas.Add(meta);

							if (iScales != null && i < iScales.Length)
							{
								int iScale;
								string sScale = iScales[i];
								// Drops the last character before parsing, so "2x" becomes "2" and
								// gives Scale 2; "@2x" would fail to parse and leave Scale at 0.
								sScale = sScale.Substring(0, sScale.Length - 1);
								if (int.TryParse(sScale, out iScale))
								{
									meta.Scale = iScale;
								}
							}

							// When a file name appears more than once, only its first use text is
							// kept.
							if (iUses != null && i < iUses.Length && ! _uses.ContainsKey(fileName))
								_uses.Add(fileName, iUses[i]);

							if (iOSVersions != null && i < iOSVersions.Length)
							{
								meta.OSVersion = iOSVersions[i];
							}

							if (iRoles != null && i < iRoles.Length)
								meta.Role = iRoles[i];

							if (iSubtypes != null && i < iSubtypes.Length)
								meta.Subtype = iSubtypes[i];
						}
					}
				}
			}

			/// <summary>
			/// Returns true whenever the flag exists, even if trimming leaves an empty array; for
			/// example, "a, b, ," yields ["a", "b"].
			/// </summary>
			private bool ReadStringList(PropDefinition p, string flag, out string[] data)
			{
				data = null;
				string s;
				if (p.HasFlag(flag, out s))
				{
					List<string> list = new List<string>();
					foreach (string sub in s.Split(','))
					{
						list.Add(sub.Trim());
					}

					TrimStringList(list);
					data = list.ToArray();
					return true;
				}
				else
				{
					return false;
				}
			}

			/// <summary>
			/// Removes only trailing null or empty entries: ["a", "", "b", "", ""] becomes ["a",
			/// "", "b"], and a list that is entirely blank is cleared.
			/// </summary>
			private void TrimStringList(List<string> list)
			{
				int i = list.Count - 1;
				for (; i >= 0 && string.IsNullOrEmpty(list[i]); i--)
				{
				}

				if (i < 0)
				{
					list.Clear();
					return;
				}

				i++;
				if (i < list.Count)
				{
					list.RemoveRange(i, list.Count - i);
				}
			}

			/// <summary>
			/// Returns an empty sequence when no metadata was parsed or the key has no group.
			/// </summary>
			public IEnumerable<ImageMetadata> GetMetadata(string required)
			{
				IList<ImageMetadata> metadata;
				if (_metadata != null && _metadata.TryGetValue(required, out metadata))
					return metadata;
				return Enumerable.Empty<ImageMetadata>();
			}

			/// <summary>
			/// Concatenation treats a null _useSuffix as empty, so a use of "Home" with no suffix
			/// flag returns "Home". An unknown file name is returned unchanged as its own use.
			/// </summary>
			public string GetUse(string fileName)
			{
				string s;
				if (_uses != null && _uses.TryGetValue(fileName, out s))
				{
					return s + _useSuffix ?? "";
				}
				return fileName;
			}
		}

		/// <summary>
		/// Asset folder names and the idiom values written to the "idiom" member of contents
		/// entries.
		/// </summary>
		protected const string APPICON_ASSET = "GxAppIcon.appiconset";
		protected const string LAUNCH_ASSET = "GxLaunchImage.launchimage";
		protected const string IDIOM_IPHONE = "iphone";
		protected const string IDIOM_IPAD = "ipad";
		protected const string IDIOM_WATCH = "watch";
		protected const string IDIOM_TV = "tv";
		protected const string IDIOM_UNIVERSAL = "universal";
		protected const string IDIOM_IOS_MARKETING = "ios-marketing";
		protected const string IDIOM_WATCH_MARKETING = "watch-marketing";
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string GetDeviceKind(MainData mainData)
		{
			return mainData.iOSDeviceKindValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static Size GetSize(string sizeStr)
		{
			int w = 0;
			int h = 0;
			string[] sizes = sizeStr.Split('x');
			if (sizes.Length != 2 || int.TryParse(sizes[0], out w) == false || int.TryParse(sizes[1], out h) == false)
			{
				return Size.Empty;
			}
			return new Size(w, h);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void CopyImage(HashSet<string> copied, string imageFolder, string imageFileName, Size resize, Image img, SingleImage si)
		{
			string destinationPath = Path.Combine(imageFolder, imageFileName);
			if (File.Exists(destinationPath) == false || File.GetLastWriteTimeUtc(destinationPath) < img.Timestamp)
			{
				if (resize.Width == 0)
				{
					si.SaveToFile(destinationPath, img.Timestamp);
				}
				else
				{
					si.SaveToFile(destinationPath, img.Timestamp, resize);
				}
			}
			copied.Add(imageFileName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void CopyImageList(HashSet<string> copied, ImageListReference imgRef, string required, string imagesFolder)
		{
			Image img = imgRef.Image;
			if (img != null)
			{
				foreach (ImageMetadata meta in imgRef.GetMetadata(required))
				{
					if (!copied.Contains(meta.Name))
					{
						bool resize = true;
						// resize starts true, which allows a larger image to be chosen and scaled
						// to meta.Size; GetImageWithSize clears it when an exact match exists, so
						// that image is saved as-is. Null theme keys skip the iOS 7 theme
						// selection.
						SingleImage si = GetImageWithSize(img, required, meta.Size, null, ref resize);
						if (si != null)
						{
							CopyImage(copied, imagesFolder, meta.Name, resize ? meta.Size : Size.Empty, img, si);
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void CheckOneRequired(string objName, HashSet<string> copied, ImageListReference imgRef, string fileName, Size sz)
		{
			if (imgRef.WarningAdded == false && ! copied.Contains(fileName))
			{
				string warning;
				if (imgRef.Image == null)
				{
					warning = Strings.FormatImageIsRequired(objName, imgRef.DisplayName);
					imgRef.WarningAdded = true;
				}
				else
				{
					string use = imgRef.GetUse(fileName);
					warning = Strings.FormatImageMissingSize(objName, imgRef.Image.Name, use, sz.Width, sz.Height);
				}

				CommonServices.Output.AddWarningLine(warning);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void CheckRequired(string objName, HashSet<string> copied, ImageListReference imgRef, string required)
		{
			foreach (ImageMetadata meta in imgRef.GetMetadata(required))
			{
				CheckOneRequired(objName, copied, imgRef, meta.Name, meta.Size);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static SingleImage GetImageWithSize(Image img, string required, Size reqSize, IList<EntityKey> iOS7ThemeKeys, ref bool resize)
		{
			Dictionary<Size, ImageItem> bestImages = resize ? new Dictionary<Size, ImageItem>() : null;
			List<ImageItem> items = new List<ImageItem>();
			foreach (ImageItem item in img.GetImages())
			{
				SingleImage si = item.Image;
				if (si.Source == null || new FileInfo(si.Source).Extension.ToLower().Equals(".svg"))
				{
					Size imgSize;
					using (ImageWrapper actual = si.GetImage())
					{
						if (actual.IsEmpty || actual.Image.Size.Equals(reqSize))
						{
							bestImages = null; //! resize only for lack of images with the correct size!
							items.Add(item);
							continue;
						}
						imgSize = actual.Image.Size;
					}

					// Only the first item seen for each pixel size is kept.
					if (bestImages != null && bestImages.ContainsKey(imgSize) == false)
 					{
						bestImages[imgSize] = item;
					}
				}
			}

			if (items.Count == 0)
			{
				if (bestImages != null)
				{
					// The second pass adds items with non-svg sources, which can therefore serve
					// only as resize sources, never as exact matches.
					foreach (ImageItem item in img.GetImages())
					{
						SingleImage si = item.Image;
						if (si.Source != null && new FileInfo(si.Source).Extension.ToLower().Equals(".svg") == false)
						{
							using (ImageWrapper actual = si.GetImage())
							{
								if (bestImages.ContainsKey(actual.Image.Size) == false)
								{
									bestImages[actual.Image.Size] = item;
								}
							}
						}
					}

					//! tenta ampliar redimensionando maior que o necessário mas na mesma proporção
					double maxRatio = 0;
					Size maxRatioSize = Size.Empty;
					ImageItem maxRatioImage = null;
					// Candidates smaller than reqSize in either dimension are skipped, so this
					// never enlarges. For 180x180, a 360x360 item gives ratio 0.5/0.5 = 1, while a
					// 400x300 item gives 0.45/0.6 = 0.75, so the square one wins.
					foreach (KeyValuePair<Size, ImageItem> pair in bestImages)
					{
						if (pair.Key.Width < reqSize.Width || pair.Key.Height < reqSize.Height)
							continue;

						double wRatio = (double)reqSize.Width / (double)pair.Key.Width;
						double hRatio = (double)reqSize.Height / (double)pair.Key.Height;
						double ratio;
						if (wRatio > hRatio)
						{
							ratio = hRatio / wRatio; //! deve ser <= 1
						}
						else
						{
							ratio = wRatio / hRatio; //! deve ser também <= 1
						}

						// A candidate replaces the current choice only if its ratio is higher, or
						// the ratio is equal and it is wider.
						if (ratio <= maxRatio && (ratio != maxRatio || pair.Key.Width <= maxRatioSize.Width))
							continue; //! escolhe a maior imagem em relação ao tamanho mínimo requerido e com a maior proporção possível

						maxRatio = ratio;
						maxRatioSize = pair.Key;
						maxRatioImage = pair.Value;
					}

					if (maxRatioImage != null)
					{
						return maxRatioImage.Image;
					}
				}
				return null;
			}

			// Tells the caller that the returned image already has the requested size.
			resize = false;
			if (items.Count == 1)
			{
				return items[0].Image;
			}

			// A key ending in "iPhoneOS7" also ends in "OS7", so both flags are true for such
			// keys.
			bool isIOS7 = required.EndsWith(ImagesRequired.iOS7);
			bool isIphone7 = required.EndsWith(ImagesRequired.iPhoneOS7);

			if ((isIOS7 || isIphone7) && iOS7ThemeKeys != null)
			{
				// For an "OS7" key that does not end in "iPhoneOS7", the first candidate whose
				// theme is not among iOS7ThemeKeys is returned; if every candidate uses such a
				// theme, the code falls through to items[0].
				foreach (ImageItem item in items)
				{
					if (item.ThemeReference == null || !iOS7ThemeKeys.Contains(item.ThemeReference.EntityKey))
					{
						if (!isIOS7)
							continue;

						return item.Image;
					}
					
					if (isIphone7)
					{
						return item.Image;
					}
				}
			}
			return items[0].Image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void SaveUsedImages(string folder, IEnumerable<Image> images, Dictionary<Theme, string> themesMap)
		{
			IEnumerable<Language> allLanguages = Language.GetAll(m_Model);
			foreach (Image image in images)
			{
				if (!image.ThemeDependant && !image.LanguageDependant)
				{
					SaveImages(folder, image, image.GetImagesFor(null, null), null, null, null);
				}
				else if (!image.LanguageDependant && image.ThemeDependant)
				{
					foreach (Theme theme in themesMap.Keys)
					{
						SaveImages(folder, image, image.GetImagesForTheme(theme.Key), null, theme, themesMap[theme]);
					}
				}
				else if (image.LanguageDependant && !image.ThemeDependant)
				{
					foreach (Language language in allLanguages)
					{
						SaveImages(folder, image, image.GetImagesForLanguage(language.Key), language, null, null);
					}
				}
				else
				{
					foreach (Language language in allLanguages)
					{
						foreach (Theme theme in themesMap.Keys)
						{
							SaveImages(folder, image, image.GetImagesFor(theme.Key, language.Key), language, theme, themesMap[theme]);
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected Dictionary<Theme, string> GetThemesMap(MainData mainData, bool copyIPhone, bool copyIPad)
		{
			Dictionary<Theme, string> map = new Dictionary<Theme, string>();
			string SPLASH_DEFINITION_PATH = Path.Combine(PathHelper.StartupPath, @"dotnet\customizations\SplashScreen.ini");

			string xmlText = File.ReadAllText(SPLASH_DEFINITION_PATH);
			string deviceKind = GetDeviceKind(mainData);
			foreach (string line in xmlText.Split('\n'))
			{
				int p = line.IndexOf('=');
				if (p != -1)
				{
					string idiom = line.Substring(0, p);
					// iPhone keeps Default-Portrait only when copyIPad is set and
					// Default-Landscape only when copyIPhone is set; iPad keeps only
					// Default-Portrait; Both keeps only Default-Landscape; any other device kind
					// keeps every line.
					if (deviceKind == SD.iOSDeviceKind.iPhone)
					{
						if (idiom == "Default-Portrait")
						{
							if (copyIPad == false)
								continue;
						}
						else if (idiom != "Default-Landscape" || copyIPhone == false)
						{
							continue;
						}
					}
					else if (deviceKind == SD.iOSDeviceKind.iPad)
					{
						if (idiom != "Default-Portrait")
							continue;
					}
					else if (deviceKind == SD.iOSDeviceKind.Both && idiom != "Default-Landscape")
					{
						continue;
					}

					string[] sizes = line.Substring(p + 1).Split(',');
					foreach (string strSize in sizes)
					{
						// Trim also removes a trailing '\r' left by splitting CRLF text on '\n';
						// malformed sizes come back as Size.Empty and are ignored.
						Size size = GetSize(strSize.Trim());
						if (size != Size.Empty)
						{
							Theme th = SDHelper.GetApplicableTheme(m_Model, OS, deviceKind, size.Width, size.Height);
							if (th != null)
							{
								string idi;
								if (map.TryGetValue(th, out idi))
								{
									if (idiom != idi && idi != null)
									{
										map[th] = null;
									}
								}
								else
								{
									map[th] = idiom;
								}
							}
						}
						
					}
				}
			}
			return map;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveImages(string folder, Image image, List<ImageItem> items, Language lang, Theme theme, string idiom)
		{
			string imageName = image.GetImageName(null, lang, theme);

			folder = Path.Combine(folder, string.Format(@"{0}.imageset", imageName));
			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);

			bool iphone = false;
			ImageItem defaultImage = null, image2x = null, image3x = null, bestImage = null;
			double bestDensity = 0;
			foreach (ImageItem item in items)
			{
				switch (item.Density)
				{
				// "x1" always takes the 1x slot, while "" takes it only if the slot is still
				// empty; a later item with the same density overwrites an earlier one.
				case "x1":
					defaultImage = item;
					break;

				case "":
					if (defaultImage != null)
					{
						break;
					}
					defaultImage = item;
					break;

				case "x2":
					image2x = item;
					break;

				case "x3":
					image3x = item;
					break;
				}

				double density;
				// Only densities longer than two characters are parsed, from the text between the
				// first and last characters; the highest value is kept as a scaling source.
				if (item.Density.Length > 2 && double.TryParse(item.Density.Substring(1, item.Density.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out density) && density > bestDensity)
				{
					bestDensity = density;
					bestImage = item;
				}
			}

			if (image2x == null)
			{
				// Falls back to a separate image whose name ends in "x2"; for example, "Logo"
				// looks up "Logox2".
				Image image2 = Image.Get(image.Model, image.Name + "x2");
				if (image2 != null)
				{
					image2x = image2.GetImageFor(theme != null ? theme.Key : null, lang != null ? lang.Key : null);
				}
			}

			string pathDefaultName = null;
			if (defaultImage != null)
			{
				SaveImageToFile(image, folder, defaultImage, null, null, lang, theme, iphone, out pathDefaultName);
			}
			else if (bestImage != null && bestDensity > 1)
			{
				// With no 1x item, the highest-density item is scaled down by 1/density; for
				// example, a density of 4 gives 0.25, and the 2x fallback below would use 2/4 =
				// 0.5. There is no such fallback for 3x.
				SaveImageToFile(image, folder, bestImage, null, null, lang, theme, iphone, 1 / bestDensity, out pathDefaultName);
			}

			string path2xName = null;
			if (image2x != null)
			{
				SaveImageToFile(image, folder, image2x, null, delegate(string n) { return n + "@2x"; }, lang, theme, iphone, out path2xName);
			}
			else if (bestImage != null && bestDensity > 2)
			{
				SaveImageToFile(image, folder, bestImage, null, delegate(string n) { return n + "@2x"; }, lang, theme, iphone, 2 / bestDensity, out path2xName);
			}

			string path3xName = null;
			if (image3x != null)
			{
				SaveImageToFile(image, folder, image3x, null, delegate(string n) { return n + "@3x"; }, lang, theme, iphone, out path3xName);
			}

			// No contents file is written when none of the three variants was saved.
			GenerateContentsJson(folder, idiom, pathDefaultName, path2xName, path3xName);
		}
 
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void GenerateContentsJson(string path, string idiom, string pathDefaultName, string path2xName, string path3xName)
		{
			if (pathDefaultName == null && path2xName == null && path3xName == null)
				return;
			
			if (idiom == null)
				idiom = IDIOM_UNIVERSAL;

			using (StreamWriter w = new StreamWriter(Path.Combine(path, KBStructureHelper.Cont)))
			{
				using (JsonTextWriter writer = new JsonTextWriter(w))
				{
					WriteContentsHeader(writer);
					if (pathDefaultName != null)
					{
						WriteContentsImage(writer, idiom, pathDefaultName, "1x");
					}
					if (path2xName != null)
					{
						WriteContentsImage(writer, idiom, path2xName, "2x");
					}
					if (path3xName != null)
					{
						WriteContentsImage(writer, idiom, path3xName, "3x");
					}
					WriteContentsFooter(writer);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void GenerateApplicationIconContentsJson_Append(HashSet<string> copied, ImageListReference appIconRef, JsonWriter writer, string required, int skipScale, string idiom)
		{
			foreach (ImageMetadata meta in appIconRef.GetMetadata(required))
			{
				if (meta.Scale != skipScale)
					WriteContentsApplicationIcon(writer,
						idiom,
						copied,
						meta);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void WriteContentsImage(JsonWriter writer, string idiom, string filename, string scale)
		{
			writer.WriteStartObject();
			writer.WriteStringMember("idiom", idiom);
			writer.WriteStringMember("filename", filename);
			writer.WriteStringMember("scale", scale);
			writer.WriteEndObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void WriteContentsApplicationIcon(JsonWriter writer, string idiom, HashSet<string> copied, ImageMetadata meta)
		{
			writer.WriteStartObject();
			// Converts pixels to points with invariant formatting: 180x180 at scale 3 gives
			// "60x60", and 167x167 at scale 2 gives "83.5x83.5".
			writer.WriteStringMember("size", string.Format(CultureInfo.InvariantCulture, "{0}x{1}", (float)meta.Size.Width / meta.Scale, (float)meta.Size.Height / meta.Scale));
			writer.WriteStringMember("idiom", idiom);
			// An icon that was not copied still gets an entry, but without "filename".
			if (copied.Contains(meta.Name))
			{
				writer.WriteStringMember("filename", meta.Name);
			}
			writer.WriteStringMember("scale", string.Format("{0}x", meta.Scale));
			if (!string.IsNullOrEmpty(meta.Role))
			{
				writer.WriteStringMember("role", meta.Role);
			}
			if (!string.IsNullOrEmpty(meta.Subtype))
			{
				writer.WriteStringMember("subtype", meta.Subtype);
			}
			writer.WriteEndObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void WriteContentsLaunch(JsonWriter writer, string orientation, string idiom, HashSet<string> copied, ImageMetadata meta)
		{
			writer.WriteStartObject();
			writer.WriteStringMember("orientation", orientation);
			writer.WriteStringMember("idiom", idiom);
			writer.WriteStringMember("extent", "full-screen");
			writer.WriteStringMember("minimum-system-version", meta.OSVersion);
			if (copied.Contains(meta.Name))
			{
				writer.WriteStringMember("filename", meta.Name);
			}
			if (!string.IsNullOrEmpty(meta.Subtype))
			{
				writer.WriteStringMember("subtype", meta.Subtype);
			}
			writer.WriteStringMember("scale", string.Format("{0}x", meta.Scale));
			writer.WriteEndObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void WriteContentsHeader(JsonTextWriter writer)
		{
			writer.PrettyPrint = true;
			writer.WriteStartObject();
			writer.WriteMember("images");
			writer.WriteStartArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void WriteContentsFooter(JsonWriter writer)
		{
			writer.WriteEndArray();
			WriteContentsAuthor(writer);
			writer.WriteEndObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void WriteContentsAuthor(JsonWriter writer)
		{
			writer.WriteMember("info");
			writer.WriteStartObject();
			writer.WriteMember("version");
			writer.WriteNumber(1);
			writer.WriteMember("author");
			writer.WriteString("xcode");
			writer.WriteEndObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void GenerateContentsRoot(string path)
		{
			if (!Directory.Exists(path))
				return;

			path = Path.Combine(path, KBStructureHelper.Cont);
			using (StreamWriter w = new StreamWriter(path))
			{
				using (JsonTextWriter writer = new JsonTextWriter(w))
				{
					writer.PrettyPrint = true;
					writer.WriteStartObject();
					WriteContentsAuthor(writer);
					writer.WriteEndObject();
				}
			}
		}
	}
}
