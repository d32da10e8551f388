/*
 * Imports and creates image objects. Deserialize merges image items from a part's XML, replacing
 * existing items with the same language, theme and density. SetImage and Create find or create an
 * image object for a source path. GetFileSource resolves that path against the import folder, then
 * the KB's IMAGE_PATH, then the path itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.KMW
{
	public class LocalizableImages
	{
		internal static void Deserialize(LocalizableImagePart part, XPathNavigator nav, ImportOptions options, OutputMessages output)
		{
			// Only ReplaceImages clears the part; other options merge into the existing items.
			if (options.ImageOptions == ImportOptions.ImagesOptions.ReplaceImages)
			{
				part.Images.Clear();
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.Load(nav.ReadSubtree());
			TypeConverter converter = part.Images.Converter;
			ITypeDescriptorContext context = new Jalnora.Common.Properties.TypeDescriptorContext(null, part.KBObject.Model);
			List<ImageItem> list = new List<ImageItem>();
			foreach (XmlNode xmlNode in xmlDocument.SelectNodes("Part/Images/ImageItem"))
			{
				if (xmlNode.SelectSingleNode("Image") is XmlElement)
				{
					SingleImage singleImage = LocalizableImages.ReadSingleImage(part, xmlNode as XmlElement);
					ImageItem imageItem = new ImageItem(part.KBObject.Model);
					if (singleImage != null)
					{
						imageItem.Image = singleImage;
						string reference;
						KBObjectReference kBObjectReference;
						// Resolution fails only under ReplaceImages; the item is then reported and
						// skipped, and matching existing items stay.
						if (!LocalizableImages.ConvertReference(converter, context, options, xmlNode, "LanguageReference", ObjClass.Language, out reference, out kBObjectReference))
						{
							output.Add(new OutputError(Resources.Messages.FormatMissingLanguageReferencedByImage(reference, part.Image.Name)));
							continue;
						}
						imageItem.LanguageReference = kBObjectReference;
						string reference2;
						if (!LocalizableImages.ConvertReference(converter, context, options, xmlNode, "ThemeReference", ObjClass.Theme, out reference2, out kBObjectReference))
						{
							output.Add(new OutputError(Resources.Messages.FormatMissingThemeReferencedByImage(reference2, part.Image.Name)));
							continue;
						}
						imageItem.ThemeReference = kBObjectReference;
					}
					// Matches are copied to a list before removal so the collection is not changed
					// while enumerated. New items are added only after the loop, so matches come
					// from images already in the part, not from earlier items of this import.
					foreach (ImageItem item in LocalizableImages.GetMatchingImages(part, imageItem).ToList<ImageItem>())
					{
						part.Images.Remove(item);
					}
					list.Add(imageItem);
				}
			}
			part.Images.AddRange(list);
		}

		private static IEnumerable<ImageItem> GetMatchingImages(LocalizableImagePart part, ImageItem item)
		{
			foreach (ImageItem toCompare in part.Images)
			{
				// Items match when both references are equal by == and either neither has an image
				// or both images have the same Density string.
				if (toCompare.LanguageReference == item.LanguageReference && toCompare.ThemeReference == item.ThemeReference && ((item.Image == null && toCompare.Image == null) || (item.Image != null && toCompare.Image != null && item.Image.GetPropertyValueString("Density") == toCompare.Image.GetPropertyValueString("Density"))))
				{
					yield return toCompare;
				}
			}
			yield break;
		}

		private static SingleImage ReadSingleImage(LocalizableImagePart part, XmlElement singleImageNode)
		{
			SingleImage result;
			// The node passed in is the ImageItem element. A FromSource value becomes a
			// file-backed image when the file is found and an external one otherwise, named after
			// the value's file name; any other image is read from the XML.
			if (singleImageNode.SelectSingleNode("Image/Data/FromSource") != null)
			{
				string text = singleImageNode.SelectSingleNode("Image/Data/FromSource").InnerText;
				string fileSource;
				if (LocalizableImages.GetFileSource(part.Model, text, out fileSource))
				{
					result = SingleImage.FromFile(part.Model, fileSource);
				}
				else
				{
					result = SingleImage.FromExternal(part.Model, text);
				}
				result.Name = FileHelper.GetFileName(text);
			}
			else
			{
				result = SingleImage.FromXml(part.Model, singleImageNode);
			}
			return result;
		}

		private static bool ConvertReference(TypeConverter converter, ITypeDescriptorContext context, ImportOptions options, XmlNode node, string name, Guid objType, out string propValue, out KBObjectReference tReturn)
		{
			propValue = null;
			XmlNode xmlNode = node.SelectSingleNode(name);
			if (xmlNode != null)
			{
				propValue = xmlNode.InnerText;
				tReturn = (KBObjectReference)converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, new KMString(propValue));
				// A missing node, or a failed conversion under other options, yields true with a
				// null reference. Under ReplaceImages a failure returns false, with the leading
				// type guid and dash removed from propValue for the message.
				if (tReturn == null && options.ImageOptions == ImportOptions.ImagesOptions.ReplaceImages)
				{
					string oldValue = objType.ToString() + "-";
					if (propValue.StartsWith(oldValue))
					{
						propValue = propValue.Substring(oldValue.Length);
					}
					return false;
				}
			}
			else
			{
				tReturn = null;
			}
			return true;
		}

		private static bool GetFileSource(KBModel model, string src, out string fileSource)
		{
			if (src.StartsWith("file:///"))
			{
				src = src.Substring(8);
			}
			string text = null;
			if (BLServices.KnowledgeManager.GetIsImporting(model.KB))
			{
				text = BLServices.KnowledgeManager.GetCurrentImport(model.KB).Filename;
			}
			if (text != null)
			{
				string text2 = FileHelper.GetFolderName(text);
				// When the import's ConvertingFrom90 setting is true the search starts one folder
				// up: with import folder C:\exp, "img\a.png" is tried as C:\exp\..\img\a.png.
				if (((PropertiesObject)BLServices.KnowledgeManager.GetCurrentImport(model.KB).Options.Settings).GetPropertyValue<bool>("ConvertingFrom90"))
				{
					text2 = Path.Combine(text2, "..\\");
				}
				fileSource = Path.Combine(text2, src);
				if (File.Exists(fileSource))
				{
					return true;
				}
			}
			string propertyValue = ((PropertiesObject)model.KB.Properties).GetPropertyValue<string>("IMAGE_PATH");
			if (propertyValue != null)
			{
				fileSource = Path.Combine(propertyValue, src);
				if (File.Exists(fileSource))
				{
					return true;
				}
			}
			// Last resort is the path as given, with a relative path resolved against the current
			// directory; on failure fileSource is empty.
			if (File.Exists(src))
			{
				fileSource = src;
				return true;
			}
			fileSource = string.Empty;
			return false;
		}

		internal static Image CreateEmpty(KBModel model, string name)
		{
			Image image = Image.CreateEmpty(model, name);
			image.Name = name;
			if (!model.IsVirtual)
			{
				image.Save();
			}
			return image;
		}

		public static Image SetImage(KBModel model, string src)
		{
			// Create returns null only when no image has that name and the model disallows saving.
			EntityKey entityKey = LocalizableImages.Create(model, src);
			if (entityKey == null)
			{
				return null;
			}
			Image image = Image.Get(model, entityKey.Id);
			string fileSource;
			SingleImage singledata;
			if (LocalizableImages.GetFileSource(model, src, out fileSource))
			{
				singledata = SingleImage.FromFile(model, fileSource);
			}
			else
			{
				singledata = SingleImage.FromExternal(model, src);
			}
			ImageItem imageItem = new ImageItem(model);
			imageItem.Image = singledata;
			// Replaces every item with one built from the source and saves, even when the image
			// already existed.
			image.LocalizableImagePart.Images.Clear();
			image.LocalizableImagePart.Images.Add(imageItem);
			image.Save();
			return image;
		}

		public static EntityKey Create(KBModel model, string src)
		{
			// "C:\img\logo.png" looks for an image named logo, with invalid characters removed.
			string name = FileHelper.RemoveInvalidChars(FileHelper.GetFileNameWithoutExtension(src));
			EntityKey entityKey = Image.GetKey(model, name);
			if (entityKey == null)
			{
				entityKey = model.GetObjects<Image>().GetKeysByName(name).FirstOrDefault<EntityKey>();
			}
			if (entityKey == null && model.AllowSave)
			{
				string fileSource;
				Image image;
				if (LocalizableImages.GetFileSource(model, src, out fileSource))
				{
					image = Image.CreateFromFile(model, fileSource);
				}
				else
				{
					image = Image.CreateExternal(model, src);
				}
				image.Name = name;
				try
				{
					image.Save();
				}
				catch (Jalnora.Udm.Framework.Exceptions.EntityInvalidNameException)
				{
					// An invalid name falls back to the provider's default name; if the second
					// save fails, the exception propagates.
					KBObjectDescriptor kBObjectDescriptor = KBObjectDescriptor.Get(image.Type);
					image.Name = kBObjectDescriptor.Provider.GetDefaultName(image.Model, kBObjectDescriptor);
					image.Save();
				}
				entityKey = image.Key;
			}
			return entityKey;
		}
	}
}
