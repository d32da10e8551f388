/*
 * Turns a list of activity documents into XML text of the form
 * <Documents><Document>…</Document>…</Documents>, and reads that text back into a list in the same
 * order. The storage type decides which variant of the per-document XML routines is used in both
 * directions: KMString and StringStorage use their generic variants, and a plain string uses the
 * non-generic one. ConvertFrom also copies the model from the descriptor context onto each
 * document it builds. ActivityDocumentListText is a text property wrapper with no members of its
 * own.
 */
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.CustomTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[TypeConverter(typeof(ActivityDocumentListConverter))]
	public class ActivityDocumentList : DocumentReferenceList<ActivityDocument>
	{
		public ActivityDocumentList() : base()
		{
		}
		public ActivityDocumentList(IEnumerable<ActivityDocument> collection) : base(collection)
		{
		}
	}

	[CustomPropertyFeel]
	[Serializable]
	[TypeConverter(typeof(TextPropertyConverter))]
	public class ActivityDocumentListText : TextProperty
	{
		public ActivityDocumentListText()
		{
		}

		public ActivityDocumentListText(string value)
			: base(value)
		{
		}
	}

	public class ActivityDocumentListConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(Jalnora.Common.Properties.KMString) || sourceType == typeof(Jalnora.Common.Properties.StringStorage);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(Jalnora.Common.Properties.KMString) || destinationType == typeof(Jalnora.Common.Properties.StringStorage);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			ActivityDocumentList docRefs = new ActivityDocumentList();

			if (value == null)
				return null;

			// Null input gives null, but blank or whitespace-only input gives an empty list.
			if (value.ToString().Trim() == string.Empty)
				return docRefs;

			XmlTextReader xmlReader = new XmlTextReader(new StringReader(value.ToString()));
			xmlReader.WhitespaceHandling = WhitespaceHandling.Significant;
			// With no resolver, the reader fetches no external DTDs or entities.
			xmlReader.XmlResolver = null;
			// With no XML declaration, the first Read lands on the Documents element and the
			// second on its first child. That is either the first Document, or the Documents end
			// tag when the list is empty.
			xmlReader.Read();
			xmlReader.Read();
			bool terminado = false;
			ActivityDocument docRef = null;
			// Nothing in the loop calls Read. ReadInnerXml consumes each Document element, and
			// that is what moves the reader forward.
			while (!terminado && !xmlReader.EOF)
			{
				switch (xmlReader.NodeType)
				{
					case XmlNodeType.Element:
						if (xmlReader.Name == "Document")
						{
							docRef = new ActivityDocument();
							// The model is taken from the descriptor context and stored on the new
							// document before its XML is read.
							docRef.SetPropertyValue("Model", Architecture.Common.Converters.ConverterHelper.GetModelFromContext(context));

							// This checks the runtime type of the original input, not the type of
							// the XML text.
							if ((value.GetType() == typeof(Jalnora.Common.Properties.KMString)))
								docRef.DeserializeFromXml<Jalnora.Common.Properties.KMString>(xmlReader.ReadInnerXml());
							else if ((value.GetType() == typeof(Jalnora.Common.Properties.StringStorage)))
								docRef.DeserializeFromXml<Jalnora.Common.Properties.StringStorage>(xmlReader.ReadInnerXml());
							else
								docRef.DeserializeFromXml(xmlReader.ReadInnerXml());

							docRefs.Add(docRef);
						}
						break;
					case XmlNodeType.EndElement:
						if (xmlReader.Name == "Documents")
							terminado = true;
						break;
				}
			}

			return docRefs;
		}

		/// <summary>
		/// The result is always a string, even when destinationType is KMString or StringStorage,
		/// because there the destination type only picks the per-document serializer. A null value,
		/// or one that is not an ActivityDocumentList, gives an empty string.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			ActivityDocumentList docRefs = value as ActivityDocumentList;

			StringBuilder strBuilder = new StringBuilder();
			if (docRefs != null)
			{
				XmlTextWriter xmlWriter = new XmlTextWriter(new StringWriter(strBuilder));
				// Formatting is left at its default, so the output has no indentation whitespace
				// between elements.
				xmlWriter.Indentation = 3;

				xmlWriter.WriteStartElement("Documents");
				foreach (ActivityDocument docRef in docRefs)
				{
					xmlWriter.WriteStartElement("Document");

					if (destinationType == typeof(Jalnora.Common.Properties.KMString))
						docRef.SerializeToXml<Jalnora.Common.Properties.KMString>(xmlWriter);
					else if (destinationType == typeof(Jalnora.Common.Properties.StringStorage))
						docRef.SerializeToXml<Jalnora.Common.Properties.StringStorage>(xmlWriter);
					else
						xmlWriter.WriteRaw(docRef.SerializeToXml());
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			return strBuilder.ToString();
		}
	}
}
