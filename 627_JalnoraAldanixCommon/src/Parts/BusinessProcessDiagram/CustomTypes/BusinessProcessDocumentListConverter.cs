/*
 * Converts a business process document list to and from XML text, also wrapped as KMString or
 * StringStorage. The text has a Documents root with one Document element per item. Each item
 * writes its own content with SerializeToXml and reads it back with DeserializeFromXml. The
 * generic form of those calls is chosen by the source or destination type, so KMString and
 * StringStorage text keep their own item encoding.
 */
using System;
using System.Text;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System.Xml;
using System.IO;
using Jalnora.Architecture.Common.Converters;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public class BusinessProcessDocumentListConverter : TypeConverter
	{
		#region Overriden methods

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(String)
				|| sourceType == typeof(KMString)
				|| sourceType == typeof(StringStorage);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(String)
				|| destinationType == typeof(KMString)
				|| destinationType == typeof(StringStorage);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			BusinessProcessDocumentList list = new BusinessProcessDocumentList();

			// Null input yields null, while blank input yields an empty list rather than null.
			if (value == null) return null;
			if (value.ToString().Trim() == string.Empty) return list;

			BusinessProcessDocument businessProcessDocument;

			XmlTextReader xReader = new XmlTextReader(new StringReader(value.ToString()));
			xReader.WhitespaceHandling = WhitespaceHandling.Significant;
			xReader.XmlResolver = null;
			// For text written by ConvertTo, the first Read lands on the Documents root and the
			// second on its first child, so the loop starts at the first Document element.
			xReader.Read();
			xReader.Read();

			bool readed = false;
			// ReadInnerXml consumes a whole Document element and leaves the reader on the next
			// node, which is what moves the loop forward. The loop ends at the Documents end tag
			// or at the end of input.
			while (!readed && !xReader.EOF)
			{
				switch (xReader.NodeType)
				{
					case XmlNodeType.Element:
						if (xReader.Name == Consts.DOCUMENT_TAG)
						{
							businessProcessDocument = new BusinessProcessDocument();
							// The model from the context is stored on the document before
							// deserializing, so that its content can be read against that model.
							businessProcessDocument.SetPropertyValue("Model", ConverterHelper.GetModelFromContext(context));
							if (value.GetType() == typeof(KMString))
							{
								businessProcessDocument.DeserializeFromXml<KMString>(xReader.ReadInnerXml());
							}
							else if (value.GetType() == typeof(StringStorage))
							{
								businessProcessDocument.DeserializeFromXml<StringStorage>(xReader.ReadInnerXml());
							}
							else
							{
								businessProcessDocument.DeserializeFromXml(xReader.ReadInnerXml());
							}
							list.Add(businessProcessDocument);
						}
						break;
					case XmlNodeType.EndElement:
						if (xReader.Name == Consts.DOCUMENTS_TAG)
						{
							readed = true;
						}
						break;
				}
			}
			return list;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// A value that is not a BusinessProcessDocumentList produces an empty string rather
			// than null.
			BusinessProcessDocumentList list = value as BusinessProcessDocumentList;

			StringBuilder builder = new StringBuilder();

			if (list != null)
			{
				XmlTextWriter writer = new XmlTextWriter(new StringWriter(builder)) { Indentation = 3 };

				writer.WriteStartElement(Consts.DOCUMENTS_TAG);
				foreach (BusinessProcessDocument businessProcessDocument in list)
				{
					writer.WriteStartElement(Consts.DOCUMENT_TAG);
					// The typed variants write straight into the writer. The plain string path
					// asks for the item's XML as text and inserts it with WriteRaw, unescaped,
					// inside the Document element.
					if (destinationType == typeof(KMString))
					{
						businessProcessDocument.SerializeToXml<KMString>(writer);
					}
					else if (destinationType == typeof(StringStorage))
					{
						businessProcessDocument.SerializeToXml<StringStorage>(writer);
					}
					else
					{
						writer.WriteRaw(businessProcessDocument.SerializeToXml());
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			return builder.ToString();
		}

		#endregion
	}
}
