/*
 * Holds one image for a knowledge-base model and loads, saves and measures it, either as embedded
 * bytes or as a reference to an external file or URL. Image metadata lives in the inherited
 * property store, while the bytes sit in a BinaryStream that a nested coordinator shares between
 * instances with identical small content, using reference counts. Every change of the bytes goes
 * through the private Data setter, which registers the new stream, releases the old one and clears
 * the cached dimensions. XML reading and writing use an Image element followed by a sibling
 * Properties element; the nested Serializer writes the same XML into a KMW writer.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.XPath;

namespace Jalnora.Elderen.Common.Objects
{
	[ObjectPropertyDefinition("SINGLEIMAGE", "SINGLEIMAGEDefinition.xml")]
	public class SingleImage : PropertiesObject, IDescriptive, IModelable
	{
		/// <summary>
		/// Deduplicates image byte streams across instances. m_UsedContent counts how many holders
		/// use each shared stream, and m_ContentBySize groups registered streams by length so that
		/// only same-length candidates are compared byte by byte.
		/// </summary>
		private static class ImageContentCoordinator
		{
			private const int BUFFER_SIZE = 0x1000;

			private static readonly Dictionary<BinaryStream, (int Usages, int Size)> m_UsedContent = new Dictionary<BinaryStream, (int, int)>();

			private static readonly Dictionary<int, List<BinaryStream>> m_ContentBySize = new Dictionary<int, List<BinaryStream>>();

			/// <summary>
			/// Returns the stream the caller should keep, which is either an equal stream already
			/// registered or the argument itself, and counts one more use of it. Streams that are
			/// null or 85000 bytes or longer are returned untouched and never counted. Each result
			/// must later be passed to Release exactly once.
			/// </summary>
			public static BinaryStream Get(BinaryStream content)
			{
				if (content == null || content.Length >= 85000)
				{
					return content;
				}
				int num = (int)content.Length;
				List<BinaryStream> value;
				// Fast path: this exact stream is already registered, so only its count rises.
				lock (m_UsedContent)
				{
					if (m_UsedContent.TryGetValue(content, out var value2))
					{
						m_UsedContent[content] = (Usages: value2.Usages + 1, value2.Size);
						return content;
					}
				}
				// The dictionary lock is held only while the bucket is fetched or created;
				// comparisons then lock just that bucket, so different lengths do not block each
				// other.
				lock (m_ContentBySize)
				{
					if (!m_ContentBySize.TryGetValue(num, out value))
					{
						value = new List<BinaryStream>();
						m_ContentBySize.Add(num, value);
					}
				}
				lock (value)
				{
					bool flag = false;
					if (value.Count > 0)
					{
						// The two buffers are allocated once and reused for every candidate
						// comparison in the bucket.
						byte[] buffer = new byte[BUFFER_SIZE];
						byte[] buffer2 = new byte[BUFFER_SIZE];
						foreach (BinaryStream item in value)
						{
							if (SameContent(content, item, buffer, buffer2))
							{
								content = item;
								flag = true;
								break;
							}
						}
					}
					// When no equal stream exists, the argument becomes the shared one for its
					// length.
					if (!flag)
					{
						value.Add(content);
					}
				}
				// If an equal stream was found, content now refers to the registered instance, so
				// the existing count is bumped; a new stream starts at 1 and records its size for
				// Release.
				lock (m_UsedContent)
				{
					if (m_UsedContent.TryGetValue(content, out var value3))
					{
						m_UsedContent[content] = (Usages: value3.Usages + 1, value3.Size);
						return content;
					}
					m_UsedContent.Add(content, (Usages: 1, Size: num));
					return content;
				}
			}

			/// <summary>
			/// Decrements the use count; at the last use the stream is dropped from the count map
			/// and its size bucket. Streams that were never counted, including large ones, are
			/// ignored.
			/// </summary>
			public static void Release(BinaryStream content)
			{
				if (content == null)
				{
					return;
				}
				bool flag = false;
				(int Usages, int Size) value;
				lock (m_UsedContent)
				{
					if (!m_UsedContent.TryGetValue(content, out value))
					{
						return;
					}
					if (value.Usages == 1)
					{
						m_UsedContent.Remove(content);
						flag = true;
					}
					else
					{
						m_UsedContent[content] = (Usages: value.Usages - 1, value.Size);
					}
				}
				if (!flag)
				{
					return;
				}
				lock (m_ContentBySize)
				{
					if (m_ContentBySize.TryGetValue(value.Size, out var value2))
					{
						if (value2.Count == 0)
						{
							m_ContentBySize.Remove(value.Size);
						}
						else
						{
							value2.Remove(content);
						}
					}
				}
			}

			/// <summary>
			/// Compares both streams in 4096-byte chunks and stops at the first differing read
			/// length or byte. Equal lengths are checked first so that most mismatches never open a
			/// stream.
			/// </summary>
			private static bool SameContent(BinaryStream content1, BinaryStream content2, byte[] buffer1, byte[] buffer2)
			{
				if (content1.Length != content2.Length)
				{
					return false;
				}
				using (Stream stream = content1.GetStream())
				{
					using (Stream stream2 = content2.GetStream())
					{
						int num;
						do
						{
							num = stream.Read(buffer1, 0, BUFFER_SIZE);
							int num2 = stream2.Read(buffer2, 0, BUFFER_SIZE);
							if (num != num2)
							{
								return false;
							}
							for (int num3 = 0; num3 < num; num3++)
							{
								if (buffer1[num3] != buffer2[num3])
								{
									return false;
								}
							}
						}
						while (num > 0);
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Item whose theme and language references back the Theme and Language properties; it must
		/// be set through SetOwner before those properties are used.
		/// </summary>
		private ImageItem m_Owner;

		private BinaryStream m_Data;

		/// <summary>
		/// Cached pixel size, filled lazily by EnsureLoadDimensions and reset to null whenever Data
		/// changes.
		/// </summary>
		private int? m_Width;

		private int? m_Height;

		private bool m_Readonly;

		KBModel IModelable.Model => Model;

		public KBModel Model { get; }

		[Browsable(true)]
		public KBObjectReference Theme
		{
			get
			{
				return m_Owner.ThemeReference;
			}
			set
			{
				m_Owner.ThemeReference = value;
			}
		}

		[Browsable(true)]
		public KBObjectReference Language
		{
			get
			{
				return m_Owner.LanguageReference;
			}
			set
			{
				m_Owner.LanguageReference = value;
			}
		}

		public SingleImage(KBModel model)
		{
			Model = model;
		}

		/// <summary>
		/// Assigning null runs the Data setter, which returns this instance's use of a shared
		/// stream to the coordinator.
		/// </summary>
		~SingleImage()
		{
			Data = null;
		}

		internal void SetOwner(ImageItem owner)
		{
			m_Owner = owner;
		}

		/// <summary>
		/// Properties are copied through an XML round trip, and the bytes are shared rather than
		/// copied: assigning Data registers one more use of the same stream.
		/// </summary>
		internal SingleImage Clone()
		{
			SingleImage singleImage = new SingleImage(Model);
			singleImage.SetOwner(m_Owner);
			singleImage.Name = Name;
			singleImage.Description = Description;
			singleImage.Source = Source;
			singleImage.IsExternal = IsExternal;
			singleImage.DeserializeFromXml(SerializeToXml());
			singleImage.Data = Data;
			return singleImage;
		}

		/// <summary>
		/// Encodes the bitmap as GIF in memory and stores the buffer as the image bytes, under a
		/// fixed generated name.
		/// </summary>
		public static SingleImage FromBitmap(KBModel model, Bitmap bitmap)
		{
			SingleImage singleImage = new SingleImage(model);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				bitmap.Save(memoryStream, ImageFormat.Gif);
				singleImage.Data = BinaryStream.FromBytes(memoryStream.GetBuffer());
			}
			singleImage.Name = "generated.gif";
			singleImage.Source = "generated.gif";
			return singleImage;
		}

		public static SingleImage FromFile(KBModel model, string fileName)
		{
			SingleImage singleImage = new SingleImage(model);
			singleImage.LoadFile(fileName);
			singleImage.Source = fileName;
			singleImage.CheckNinePatch();
			return singleImage;
		}

		/// <summary>
		/// Stores no bytes; the image is resolved from Source each time through GetImage.
		/// CheckNinePatch therefore has to read the external file or URL.
		/// </summary>
		public static SingleImage FromExternal(KBModel model, string source)
		{
			SingleImage singleImage = new SingleImage(model)
			{
				IsExternal = true,
				Source = source
			};
			singleImage.CheckNinePatch();
			return singleImage;
		}

		/// <summary>
		/// Returns the placeholder subclass, which always shows the built-in error image.
		/// </summary>
		public static SingleImage NoImage(KBModel model)
		{
			return new StandardImage(model);
		}

		public virtual string Name
		{
			get
			{
				return GetPropertyValue<string>("Name");
			}
			set
			{
				SetPropertyValue("Name", value);
			}
		}

		public virtual string Description
		{
			get
			{
				return GetPropertyValue<string>("Description");
			}
			set
			{
				SetPropertyValue("Description", value);
			}
		}

		public virtual bool IsExternal
		{
			get
			{
				return GetPropertyValue<bool>("IsExternalImage");
			}
			set
			{
				SetPropertyValue("IsExternalImage", value);
			}
		}

		public virtual string Source
		{
			get
			{
				return GetPropertyValue<string>("ImageOriginalFullPath");
			}
			set
			{
				SetPropertyValue("ImageOriginalFullPath", value);
			}
		}

		/// <summary>
		/// Accepts a node whose Properties element is a direct child or sits under Image, and
		/// expects an Image child carrying the name and description attributes. A base64 payload
		/// that fails to decode makes the method return the placeholder image instead of a partly
		/// filled one.
		/// </summary>
		public static SingleImage FromXml(KBModel model, XmlNode xml)
		{
			SingleImage singleImage = new SingleImage(model);
			XmlNode xmlNode = xml.SelectSingleNode("Properties") ?? xml.SelectSingleNode("Image/Properties");
			if (xmlNode != null)
			{
				singleImage.DeserializeFromXml(xmlNode.OuterXml);
			}
			XmlNode xmlNode2 = xml.SelectSingleNode("Image");
			if (xmlNode2.Attributes["name"] != null)
			{
				singleImage.Name = xmlNode2.Attributes["name"].Value;
			}
			if (xmlNode2.Attributes["description"] != null)
			{
				singleImage.Description = xmlNode2.Attributes["description"].Value;
			}
			XmlNode xmlNode3 = xml.SelectSingleNode("Image/Data/base64Binary");
			if (xmlNode3 != null)
			{
				try
				{
					string text = (from tx in xmlNode3.ChildNodes.OfType<XmlText>()
						select tx.Value).FirstOrDefault();
					if (!string.IsNullOrEmpty(text))
					{
						singleImage.Data = BinaryStream.FromBase64String(text);
					}
				}
				catch
				{
					return NoImage(model);
				}
			}
			return singleImage;
		}

		/// <summary>
		/// Streaming reader for the same layout. The counter starts at 2 and stops the loop once
		/// both Properties and Image have been read, so the reader is left just after them.
		/// </summary>
		public static SingleImage FromXml(KBModel model, XmlReader reader)
		{
			reader.Read();
			SingleImage singleImage = new SingleImage(model);
			int num = 2;
			while (!reader.EOF && num > 0)
			{
				if (reader.NodeType == XmlNodeType.Element && reader.IsStartElement())
				{
					string name = reader.Name;
					switch (name)
					{
					case "Properties":
						num--;
						using (XmlReader xmlReader = reader.ReadSubtree())
						{
							xmlReader.Read();
							XPathDocument xPathDocument = new XPathDocument(xmlReader);
							singleImage.DeserializeFromXml<StringStorage>(xPathDocument.CreateNavigator());
						}
						continue;
					case "Image":
						num--;
						using (XmlReader reader2 = reader.ReadSubtree())
						{
							reader2.Read();
							if (reader2.ReadToDescendant("Data") && reader2.ReadToDescendant("base64Binary"))
							{
								// The decoded bytes are streamed through a temporary file in
								// 4096-byte blocks, so the base64 text is never held in memory as
								// one string.
								string text = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
								try
								{
									using (FileStream fileStream = File.Create(text))
									{
										using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
										{
											byte[] array = new byte[4096];
											int num2 = 0;
											while ((num2 = reader2.ReadElementContentAsBase64(array, 0, array.Length)) > 0)
											{
												binaryWriter.Write(array, 0, num2);
											}
										}
									}
									singleImage.Data = BinaryStream.FromPath(text);
								}
								finally
								{
									// The temporary file is removed once the stream has been
									// created from it; an IOException during deletion is ignored,
									// so a locked file does not fail the load.
									if (File.Exists(text))
									{
										try
										{
											File.Delete(text);
										}
										catch (IOException)
										{
										}
									}
								}
							}
						}
						break;
					default:
						// Unknown elements are skipped node by node, which steps into their
						// children rather than over them.
						reader.Read();
						continue;
					}
					// For an empty Image element the reader does not move past it, so this extra
					// Read keeps the loop from seeing the same element again.
					if (reader.IsEmptyElement)
					{
						reader.Read();
					}
				}
				else
				{
					reader.Read();
				}
			}
			return singleImage;
		}

		public string ToXml()
		{
			// Writes through a temporary UTF-8 file, then reads the text back; the file is deleted
			// even if writing fails.
			string tempFileName = Path.GetTempFileName();
			try
			{
				using (XmlWriter xtw = XmlWriter.Create(tempFileName, new XmlWriterSettings
				{
					Encoding = Encoding.UTF8,
					OmitXmlDeclaration = true
				}))
				{
					ToXml(xtw);
				}
				return File.ReadAllText(tempFileName, Encoding.UTF8);
			}
			finally
			{
				File.Delete(tempFileName);
			}
		}

		/// <summary>
		/// Writes the Image element and then the serialized properties as raw XML after its end
		/// tag, which is the sibling layout both FromXml overloads read. External images and images
		/// without bytes get no Data element.
		/// </summary>
		public void ToXml(XmlWriter xtw)
		{
			xtw.WriteStartElement("Image");
			xtw.WriteAttributeString("name", Name);
			xtw.WriteAttributeString("description", Description);
			if (!IsExternal && Data != null && Data.Length > 0)
			{
				xtw.WriteStartElement("Data");
				xtw.WriteRaw(Environment.NewLine);
				xtw.WriteRaw("<base64Binary>");
				// 90 input bytes encode to exactly 120 base64 characters with no padding, so each
				// full block becomes one line. A shorter final read gives fewer than 120
				// characters and ends the loop; an empty read writes nothing.
				byte[] array = new byte[90];
				char[] array2 = new char[120];
				using (Stream stream = Data.GetStream())
				{
					using (BinaryReader binaryReader = new BinaryReader(stream))
					{
						int num;
						do
						{
							xtw.WriteRaw(Environment.NewLine);
							int num2 = binaryReader.Read(array, 0, 90);
							if (num2 > 0)
							{
								num = Convert.ToBase64CharArray(array, 0, num2, array2, 0);
								xtw.WriteChars(array2, 0, num);
							}
							else
							{
								num = 0;
							}
						}
						while (num == 120);
					}
				}
				xtw.WriteRaw(Environment.NewLine);
				xtw.WriteRaw("</base64Binary>");
				xtw.WriteRaw(Environment.NewLine);
				xtw.WriteEndElement();
			}
			xtw.WriteEndElement();
			xtw.WriteRaw(SerializeToXml());
		}

		/// <summary>
		/// Only external sources are rewritten. A drive-rooted path such as "C:\img\a.png" or a
		/// source starting with http: (any case) is kept as is; anything else is combined with the
		/// knowledge base IMAGE_PATH property, so "logo.png" with IMAGE_PATH "D:\imgs" becomes
		/// "D:\imgs\logo.png".
		/// </summary>
		public static string GetCalculatedSource(KBModel model, bool isExternal, string source)
		{
			if (!isExternal)
			{
				return source;
			}
			if (source != null && ((source.Length > 1 && source.Substring(1).StartsWith(":\\")) || source.ToLower().StartsWith("http:")))
			{
				return source;
			}
			string propertyValue = model.KB.Properties.GetPropertyValue<string>("IMAGE_PATH");
			if (!string.IsNullOrEmpty(propertyValue))
			{
				return Path.Combine(propertyValue, source);
			}
			return source;
		}

		/// <summary>
		/// Failures are logged instead of thrown. Data is assigned first, so if reading the file
		/// throws, the name and path are left unchanged.
		/// </summary>
		public void LoadFile(string fileName)
		{
			try
			{
				Data = BinaryStream.FromPath(fileName);
				Name = Path.GetFileName(fileName);
				base["ImageOriginalFullPath"] = fileName;
				CheckNinePatch();
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}

		/// <summary>
		/// Measures a nine-patch marker line. Index 0 is skipped, the first black pixel is found
		/// scanning forward from 1, and the last one scanning back from max-2. Example: max 10 with
		/// black at 3 to 6 gives left 3-1=2 and right 10-2-6=2. If no black pixel is found, neither
		/// property is written.
		/// </summary>
		private void SetNinePatchBorder(int max, Func<int, Color> getPixel, string leftPropName, string rightPropName)
		{
			int argb = Color.Black.ToArgb();
			int num;
			for (num = 1; num < max && getPixel(num).ToArgb() != argb; num++)
			{
			}
			if (num >= max)
			{
				return;
			}
			int num2 = num;
			for (num = max - 2; num > num2 && getPixel(num).ToArgb() != argb; num--)
			{
			}
			SetPropertyValue(leftPropName, num2 - 1);
			SetPropertyValue(rightPropName, max - 2 - num);
		}

		/// <summary>
		/// Only for sources recognised as nine-patch files. The top row and left column give the
		/// scalable area, and the bottom row and right column give the fill area. The image is
		/// copied into a Bitmap so that GetPixel can be used.
		/// </summary>
		private void CheckNinePatch()
		{
			if (!SingleImageNinePatchReadonlyResolver.IsNinePatchFile(Source))
			{
				return;
			}
			using (ImageWrapper image = GetImage())
			{
				using (Bitmap bmp = new Bitmap(image.Image))
				{
					SetNinePatchBorder(bmp.Width, (int n) => bmp.GetPixel(n, 0), "ScalableAreaLeft", "ScalableAreaRight");
					SetNinePatchBorder(bmp.Height, (int n) => bmp.GetPixel(0, n), "ScalableAreaTop", "ScalableAreaBottom");
					SetNinePatchBorder(bmp.Width, (int n) => bmp.GetPixel(n, bmp.Height - 1), "FillAreaLeft", "FillAreaRight");
					SetNinePatchBorder(bmp.Height, (int n) => bmp.GetPixel(bmp.Width - 1, n), "FillAreaTop", "FillAreaBottom");
				}
			}
		}

		public bool SaveToFile(string fileName)
		{
			return SaveToFile(fileName, DateTime.UtcNow);
		}

		/// <summary>
		/// Copies the stored bytes unchanged in 4096-byte blocks and stamps the file's UTC
		/// last-write time. It returns false when there are no bytes or an IOException is logged;
		/// other exceptions propagate.
		/// </summary>
		public bool SaveToFile(string fileName, DateTime timestamp)
		{
			if (Data != null && Data.Length > 0)
			{
				byte[] array = new byte[4096];
				try
				{
					using (FileStream fileStream = File.Create(fileName))
					{
						using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
						{
							using (Stream stream = Data.GetStream())
							{
								using (BinaryReader binaryReader = new BinaryReader(stream))
								{
									int num;
									do
									{
										num = binaryReader.Read(array, 0, 4096);
										if (num > 0)
										{
											binaryWriter.Write(array, 0, num);
										}
									}
									while (num == 4096);
								}
							}
						}
					}
					File.SetLastWriteTimeUtc(fileName, timestamp);
					return true;
				}
				catch (IOException e)
				{
					ExceptionManager.LogException(e);
				}
			}
			return false;
		}

		/// <summary>
		/// A factor of exactly 1.0 takes the byte-copy path. Any other factor decodes the image,
		/// scales both sides and rounds them, for example 200x100 at 0.5 gives 100x50, and saves
		/// the result re-encoded through GDI+.
		/// </summary>
		public bool SaveToFile(string fileName, DateTime timestamp, double scalePercentage)
		{
			if (scalePercentage != 1.0)
			{
				using (ImageWrapper image = GetImage())
				{
					int num = (int)Math.Round((double)image.Image.Width * scalePercentage);
					int num2 = (int)Math.Round((double)image.Image.Height * scalePercentage);
					try
					{
						using (System.Drawing.Image image2 = ResizeImageKeepingAspect(image.Image, new Size(num, num2)))
						{
							image2.Save(fileName);
							File.SetLastWriteTimeUtc(fileName, timestamp);
							return true;
						}
					}
					catch (IOException e)
					{
						ExceptionManager.LogException(e);
						return false;
					}
				}
			}
			return SaveToFile(fileName, timestamp);
		}

		/// <summary>
		/// When the requested size equals the current size, ResizeImageKeepingAspect returns the
		/// same instance, and the original bytes are copied instead of re-encoded.
		/// </summary>
		public bool SaveToFile(string fileName, DateTime timestamp, Size resize)
		{
			bool result = true;
			using (ImageWrapper image = GetImage())
			{
				System.Drawing.Image image2 = image.Image;
				try
				{
					using (System.Drawing.Image image3 = ResizeImageKeepingAspect(image2, resize))
					{
						if (image2 == image3)
						{
							result = SaveToFile(fileName, timestamp);
						}
						else
						{
							image3.Save(fileName);
							File.SetLastWriteTimeUtc(fileName, timestamp);
						}
						return result;
					}
				}
				catch (IOException e)
				{
					ExceptionManager.LogException(e);
					return false;
				}
			}
		}

		/// <summary>
		/// Always produces a bitmap of the requested size, unless the size already matches, in
		/// which case the input itself is returned. The image is scaled by the larger of the two
		/// axis ratios so that it covers the target; the overflow falls outside the bitmap.
		/// </summary>
		public static System.Drawing.Image ResizeImageKeepingAspect(System.Drawing.Image img, Size size)
		{
			Size size2 = img.Size;
			Size size3 = size;
			if (size3 == size2)
			{
				return img;
			}
			Point zero = Point.Empty;
			Point zero2 = Point.Empty;
			double num = (double)size3.Width / (double)size2.Width;
			double num2 = (double)size3.Height / (double)size2.Height;
			// Example: 100x50 into 50x50 gives ratios 0.5 and 1. The width uses 1, so the drawn
			// width is 100 and the source X offset is round((50-100)/2) = -25.
			if (num < num2)
			{
				zero.X = (int)Math.Round(((double)size3.Width - (double)size2.Width * num2) / 2.0);
				size3.Width = (int)Math.Round((double)size2.Width * num2);
			}
			else if (num > num2)
			{
				zero.Y = (int)Math.Round(((double)size3.Height - (double)size2.Height * num) / 2.0);
				size3.Height = (int)Math.Round((double)size2.Height * num);
			}
			PixelFormat pixelFormat;
			// GDI+ cannot create a Graphics object on indexed or undefined pixel formats, so those
			// are mapped to a direct-colour format by bit depth and alpha support. All other
			// formats are kept.
			switch (img.PixelFormat)
			{
			case PixelFormat.Undefined:
			case PixelFormat.Indexed:
			case PixelFormat.Format1bppIndexed:
			case PixelFormat.Format4bppIndexed:
			case PixelFormat.Format8bppIndexed:
			{
				int pixelFormatSize = System.Drawing.Image.GetPixelFormatSize(img.PixelFormat);
				bool flag = System.Drawing.Image.IsAlphaPixelFormat(img.PixelFormat);
				pixelFormat = ((pixelFormatSize <= 0) ? (flag ? PixelFormat.Format32bppArgb : PixelFormat.Format32bppRgb) : (flag ? ((pixelFormatSize <= 32) ? PixelFormat.Format32bppArgb : PixelFormat.Format64bppArgb) : ((pixelFormatSize <= 16) ? PixelFormat.Format16bppRgb565 : ((pixelFormatSize <= 24) ? PixelFormat.Format24bppRgb : ((pixelFormatSize <= 32) ? PixelFormat.Format32bppRgb : PixelFormat.Format48bppRgb)))));
				break;
			}
			default:
				pixelFormat = img.PixelFormat;
				break;
			}
			Bitmap bitmap = new Bitmap(size.Width, size.Height, pixelFormat);
			bitmap.SetResolution(img.HorizontalResolution, img.VerticalResolution);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				using (ImageAttributes imageAttributes = new ImageAttributes())
				{
					// Tile-flip wrapping gives edge pixels a mirrored neighbour during bicubic
					// sampling, which matters here because the source rectangle can have a
					// negative offset.
					imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					Point destPoint = zero2;
					Point point = new Point(zero2.X + size3.Width, zero2.Y);
					Point point2 = new Point(zero2.X, zero2.Y + size3.Height);
					graphics.DrawImage(img, new Point[3]
					{
						destPoint,
						point,
						point2
					}, new Rectangle(zero, size2), GraphicsUnit.Pixel, imageAttributes);
				}
			}
			return bitmap;
		}

		/// <summary>
		/// Never returns null in the code shown: failed downloads, missing files and undecodable
		/// bytes are logged and give an empty ImageWrapper. Callers dispose the result.
		/// </summary>
		public virtual ImageWrapper GetImage()
		{
			if (IsExternal)
			{
				string calculatedSource = GetCalculatedSource(Model, IsExternal, Source);
				// The URL check here also accepts https:, while GetCalculatedSource keeps only
				// http: sources unchanged.
				if (calculatedSource.StartsWith("http:", StringComparison.InvariantCultureIgnoreCase) || calculatedSource.StartsWith("https:", StringComparison.InvariantCultureIgnoreCase))
				{
					try
					{
						using (WebClient webClient = new WebClient())
						{
							return new ImageWrapper(webClient.DownloadData(calculatedSource));
						}
					}
					catch (Exception e)
					{
						ExceptionManager.LogException("Failed to load external image from '" + calculatedSource + "'", e);
					}
				}
				else if (File.Exists(calculatedSource))
				{
					try
					{
						return new ImageWrapper(calculatedSource);
					}
					catch (Exception e2)
					{
						ExceptionManager.LogException("Failed to load external image from '" + calculatedSource + "'", e2);
					}
				}
			}
			else if (Data != null)
			{
				try
				{
					return new ImageWrapper(Data);
				}
				catch (Exception e3)
				{
					ExceptionManager.LogException("Failed to load image '" + Name + "'", e3);
				}
			}
			return new ImageWrapper();
		}

		public int Width
		{
			get
			{
				EnsureLoadDimensions();
				return m_Width.GetValueOrDefault();
			}
		}

		public int Height
		{
			get
			{
				EnsureLoadDimensions();
				return m_Height.GetValueOrDefault();
			}
		}

		/// <summary>
		/// Decodes only the header of the first frame through the WPF decoder. If the format is not
		/// supported, the stream is parsed as SVG and the document size is truncated to integers.
		/// Any other failure is logged and caches 0x0, as does having no bytes, so later calls do
		/// not retry.
		/// </summary>
		private void EnsureLoadDimensions()
		{
			if (m_Width.HasValue && m_Height.HasValue)
			{
				return;
			}
			if (Data != null)
			{
				using (Stream stream = m_Data.GetStream())
				{
					try
					{
						try
						{
							BitmapFrame bitmapFrame = BitmapDecoder.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.None).Frames[0];
							m_Width = bitmapFrame.PixelWidth;
							m_Height = bitmapFrame.PixelHeight;
						}
						catch (NotSupportedException)
						{
							Svg.SvgDocument svgDocument = Svg.SvgDocument.Open<Svg.SvgDocument>(stream);
							m_Height = (int)svgDocument.Height.Value;
							m_Width = (int)svgDocument.Width.Value;
						}
						return;
					}
					catch (Exception e)
					{
						ExceptionManager.LogException("Failed to load image '" + Name + "' to get dimensions", e);
						m_Height = 0;
						m_Width = 0;
						return;
					}
				}
			}
			m_Width = 0;
			m_Height = 0;
		}

		/// <summary>
		/// Maps the Density property to a multiplier; a missing or unrecognised value means 1.
		/// </summary>
		public decimal DensityFactor
		{
			get
			{
				string propertyValue = GetPropertyValue<string>("Density");
				switch (propertyValue)
				{
				case "_0.75x":
					return 0.75m;
				case "_1.25x":
					return 1.25m;
				case "_1.5x":
					return 1.5m;
				case "_2x":
					return 2m;
				case "_3x":
					return 3m;
				case "_4x":
					return 4m;
				}
				return 1m;
			}
		}

		public BinaryStream Data
		{
			get
			{
				return m_Data;
			}
			// The new stream is registered before the old one is released. When both hold equal
			// content, the coordinator returns the already shared instance and its count goes from
			// 1 to 2 and back to 1. Releasing first would unregister it and lose the sharing.
			private set
			{
				if (!object.ReferenceEquals(value, m_Data))
				{
					BinaryStream content = m_Data;
					m_Data = ImageContentCoordinator.Get(value);
					ImageContentCoordinator.Release(content);
					m_Width = null;
					m_Height = null;
				}
			}
		}

		public bool HasData()
		{
			return (Data?.Length ?? 0L) != 0;
		}

		string IDescriptive.Type => "Image";

		string IDescriptive.Description => Name;

		public void SetReadonly(bool b)
		{
			m_Readonly = b;
		}

		/// <summary>
		/// A frozen knowledge-base version makes the image read-only whatever SetReadonly set.
		/// </summary>
		bool IDescriptive.IsReadOnly
		{
			get
			{
				if (!Model.KBVersion.IsFrozen)
				{
					return m_Readonly;
				}
				return true;
			}
		}

		public class Serializer : KmwElementSerializer
		{
			/// <summary>
			/// Adapts an IKmwWriter to a TextWriter, so that an XmlWriter can write image XML
			/// straight into the KMW output without an intermediate string. Write(char) reuses a
			/// one-element buffer.
			/// </summary>
			private class XmlToKmwWriter : TextWriter
			{
				private readonly IKmwWriter m_Writer;

				private readonly char[] m_SingleChar = new char[1];

				public override Encoding Encoding => Encoding.UTF8;

				public XmlToKmwWriter(IKmwWriter writer)
				{
					m_Writer = writer;
				}

				public override void Write(char value)
				{
					m_SingleChar[0] = value;
					m_Writer.WriteRaw(m_SingleChar, 0, 1);
				}

				public override void Write(char[] buffer)
				{
					m_Writer.WriteRaw(buffer, 0, buffer.Length);
				}

				public override void Write(char[] buffer, int index, int count)
				{
					m_Writer.WriteRaw(buffer, index, count);
				}

				public override void Write(string value)
				{
					m_Writer.WriteRaw(value);
				}
			}

			/// <summary>
			/// Reports success for every value; anything other than a SingleImage writes nothing.
			/// </summary>
			public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
			{
				if (value is SingleImage)
				{
					SingleImage singleImage = value as SingleImage;
					XmlToKmwWriter textWriter = new XmlToKmwWriter(writer);
					XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
					xmlWriterSettings.Encoding = Encoding.UTF8;
					xmlWriterSettings.OmitXmlDeclaration = true;
					using (XmlWriter xtw = XmlWriter.Create(textWriter, xmlWriterSettings))
					{
						singleImage.ToXml(xtw);
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Placeholder image: the name cannot be changed, it is never external, its source is
		/// empty, and it always shows the built-in error resource.
		/// </summary>
		public class StandardImage : SingleImage
		{
			private const string NO_IMAGE = "NoImage.bmp";

			[KmwElement(Name = "name", Type = KmwElementType.None)]
			public override string Name
			{
				get
				{
					return base.Name;
				}
				set
				{
				}
			}

			public override bool IsExternal
			{
				get
				{
					return false;
				}
				set
				{
				}
			}

			public override string Source
			{
				get
				{
					return "";
				}
				set
				{
				}
			}

			public StandardImage(KBModel model)
				: base(model)
			{
				// Assigns through base.Name, because this class's own Name setter ignores
				// assignments.
				base.Name = NO_IMAGE;
			}

			/// <summary>
			/// Marks Name and Description as read-only in the property definition, matching the
			/// ignored setters.
			/// </summary>
			protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
			{
				base.ExtendObjectPropertyDefinition(propDefinition);
				propDefinition.GetPropDefinition("Name").Resolvers.Add(ReadOnlyResolver.AlwaysReadOnly);
				propDefinition.GetPropDefinition("Description").Resolvers.Add(ReadOnlyResolver.AlwaysReadOnly);
			}

			public override ImageWrapper GetImage()
			{
				return new ImageWrapper(Resources.Images.NoImageError, false);
			}
		}
	}
}
