/*
 * Holds the image items of an image object and stores them as UTF-8 XML inside a binary stream.
 * FromBinaryStream parses that XML into ImageItem objects and appends them. ToByteArray writes the
 * same layout: an Images root with one ImageItem element per item. Each ImageItem holds the
 * image's own XML followed by ThemeReference and LanguageReference elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public class ImagesCollection : BaseCollection<ImageItem>
	{
		/// <summary>
		/// Shared converter that turns stored entity key strings back into KBObjectReference
		/// values.
		/// </summary>
		internal TypeConverter Converter { get; } = TypeDescriptor.GetConverter(typeof(KBObjectReference));

		public ImagesCollection()
		{
		}

		public ImagesCollection(IEnumerable<ImageItem> items) : base(items)
		{
		}

		public void AddFromFile(KBModel kBModel, string fileName)
		{
			SingleImage.FromFile(kBModel, fileName);
		}

		internal void FromBinaryStream(Objects.Image parent, BinaryStream data)
		{
			// Null or empty data leaves the collection unchanged. Existing items are not cleared
			// here, so parsed items are added after them.
			if (data == null || data.Length <= 0)
				return;

			using (Stream stream = data.GetStream())
			using (StreamReader strReader = new StreamReader(stream, Encoding.UTF8))
			using (XmlReader reader = XmlReader.Create(strReader))
			{
				// The parent image object goes into the context handed to the reference converter.
				ITypeDescriptorContext context = new TypeDescriptorContext(null, parent);
				if (reader.ReadToDescendant("Images"))
				{
					do
					{
						if (reader.ReadToDescendant("ImageItem"))
						{
							do
							{
								using (XmlReader subReader = reader.ReadSubtree())
								{
									// The image is set before the references are read, so the
									// reference setters store their values straight on the image.
									ImageItem item = new ImageItem(parent.Model)
									{
										Image = SingleImage.FromXml(parent.Model, subReader)
									};

									while (!subReader.EOF)
									{
										if (subReader.NodeType == XmlNodeType.Element)
										{
											if (subReader.Name == "LanguageReference")
											{
												item.LanguageReference = Converter.ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(subReader.ReadElementContentAsString())) as KBObjectReference;
											}
											else if (subReader.Name == "ThemeReference")
											{
												item.ThemeReference = Converter.ConvertFrom(context, CultureInfo.InvariantCulture, new StringStorage(subReader.ReadElementContentAsString())) as KBObjectReference;
											}
											else
											{
												reader.Read();
											}
										}
										else
										{
											subReader.Read();
										}
									}

									// Every ImageItem element yields one item, even when it has no
									// reference elements.
									Add(item);
								}
							} while (reader.ReadToNextSibling("ImageItem"));
						}
					} while (reader.ReadToNextSibling("Images"));
				}
			}
		}

		internal byte[] ToByteArray()
		{
			var tempFile = Path.GetTempFileName();
			try
			{
				using (var writer = new XmlTextWriter(tempFile, new UTF8Encoding()))
				{
					writer.WriteStartDocument();
					writer.WriteStartElement("Images");

					foreach (var imgItem in this)
					{
						writer.WriteStartElement("ImageItem");
						imgItem.Image.ToXml(writer);
						// A missing reference is written as an empty element, so every item always
						// has both elements.
						writer.WriteElementString("ThemeReference", imgItem.ThemeReference?.EntityKey?.ToString() ?? "");
						writer.WriteElementString("LanguageReference", imgItem.LanguageReference?.EntityKey?.ToString() ?? "");
						writer.WriteEndElement();
					}

					writer.WriteEndElement();
					writer.WriteEndDocument();
				}

				return File.ReadAllBytes(tempFile);
			}
			finally
			{
				// The temporary file is removed even when writing or reading it fails.
				File.Delete(tempFile);
			}
		}
	}
}
