/*
 * Stores a role's list of diagram-and-document pairs as a single XML string. The list converter
 * writes a RoleBPDiagramDocuments root with one RoleBPDiagramDocument element per entry, and reads
 * such a string back by handing each entry element to the entry's own deserializer. The storage
 * type (string, KMString or StringStorage) travels from the converter to each entry and picks
 * which overload of the role document's serializer runs, on both writing and reading.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using System.Globalization;
using Jalnora.Common.Properties;
using System.Xml;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Converters;

namespace Jalnora.Aldanix.Common.Objects.Role
{
    /// <summary>
    /// Each entry pairs a diagram reference with a role document; Model is put into the conversion
    /// context and onto the new document when reading.
    /// </summary>
    public class RoleBusinessProcessDiagramDocument : IModelable
    {
        #region Properties

        public KBObjectReference DiagramReference { get; set; }
        public RoleDocument Document { get; set; }
        public KBModel Model { get; set; }
        #endregion

        #region Methods

        internal void SerializeToXml(XmlWriter writer, Type storageType)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(DiagramReference);
            writer.WriteStartElement("RoleBPDiagramDocument");
            // The diagram reference is converted to the storage type and written as the text of
            // BPDiagram.
            writer.WriteElementString("BPDiagram", converter.ConvertTo(DiagramReference, storageType).ToString());
            writer.WriteStartElement("Document");
            // KMString and StringStorage use the generic overloads; any other type writes the
            // document's own XML string unescaped through WriteRaw.
            if (storageType == typeof(KMString))
            {
                Document.SerializeToXml<KMString>(writer);
            }
            else if (storageType == typeof(StringStorage))
            {
                Document.SerializeToXml<StringStorage>(writer);
            }
            else
            {
                writer.WriteRaw(Document.SerializeToXml());
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        internal void DeserializeFromXml(string xml, Type storageType)
        {
            // Significant whitespace handling means indentation produces no nodes, so the fixed
            // Read calls below land on the expected nodes.
            XmlReader reader = new XmlTextReader(new StringReader(xml)) { WhitespaceHandling = WhitespaceHandling.Significant, DtdProcessing = DtdProcessing.Prohibit };
            // The three reads move onto the entry element, the BPDiagram element and its text,
            // whose value is the serialized diagram reference.
            reader.Read();
            reader.Read();
            reader.Read();
            string value = reader.Value;
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
            TypeDescriptorContext context = new TypeDescriptorContext(null, this);
            // The context carries this entry; a result that is not a KBObjectReference leaves
            // DiagramReference null.
            DiagramReference = converter.ConvertFrom(context, CultureInfo.InvariantCulture, value) as KBObjectReference;
            // Two reads pass the BPDiagram end tag and stop on the Document element, whose inner
            // XML holds the role document.
            reader.Read(); reader.Read();
            Document = new RoleDocument();
            // The model is set on the new role document before its XML is loaded.
            Document.SetPropertyValue("Model", Model);
            if (storageType == typeof(KMString))
            {
                Document.DeserializeFromXml<KMString>(reader.ReadInnerXml());
            }
            else if (storageType == typeof(StringStorage))
            {
                Document.DeserializeFromXml<StringStorage>(reader.ReadInnerXml());
            }
            else
            {
                Document.DeserializeFromXml(reader.ReadInnerXml());
            }
            reader.Read(); reader.Read();
        }
        #endregion

    }

    [TypeConverter(typeof(RoleBusinessProcessDiagramDocumentListConverter))]
    public class RoleBusinessProcessDiagramDocumentList : List<RoleBusinessProcessDiagramDocument>
    {
    }

    public class RoleBusinessProcessDiagramDocumentListConverter : TypeConverter
    {
        #region Methods

        /// <summary>
        /// The same three types are accepted in both directions.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || sourceType == typeof(KMString) || sourceType == typeof(StringStorage);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || destinationType == typeof(KMString) || destinationType == typeof(StringStorage);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Null input gives null, while an empty or whitespace-only string gives an empty list.
            if (value == null)
            {
                return null;
            }
            RoleBusinessProcessDiagramDocumentList result = new RoleBusinessProcessDiagramDocumentList();
            if (value.ToString().Trim() == String.Empty)
            {
                return result;
            }
            RoleBusinessProcessDiagramDocument diagDoc;
            XmlReader reader = new XmlTextReader(new StringReader(value.ToString())) { WhitespaceHandling = WhitespaceHandling.Significant, DtdProcessing = DtdProcessing.Prohibit };
            // The first read lands on the root element and the second on its first child.
            reader.Read();
            reader.Read();
            bool finished = false;
            while (!finished && !reader.EOF)
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // ReadOuterXml hands the whole entry to DeserializeFromXml and moves the
                        // reader past it, so no extra Read follows; other elements are stepped
                        // over one node at a time.
                        if (reader.Name == "RoleBPDiagramDocument")
                        {
                            diagDoc = new RoleBusinessProcessDiagramDocument() { Model = ConverterHelper.GetModelFromContext(context) };
                            // value.GetType() supplies the storage type, so a KMString input is
                            // read back with the KMString overloads.
                            diagDoc.DeserializeFromXml(reader.ReadOuterXml(), value.GetType());
                            result.Add(diagDoc);
                        }
                        else
                            reader.Read();
                        break;
                    case XmlNodeType.EndElement:
                        // Reading stops at the root's end tag.
                        if (reader.Name == "RoleBPDiagramDocuments")
                            finished = true;
                        else
                            reader.Read();
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// The result is a string whatever destinationType is; destinationType only tells each
        /// entry which serializer overload to use.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            RoleBusinessProcessDiagramDocumentList diagDocs = value as RoleBusinessProcessDiagramDocumentList;
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = new XmlTextWriter(new StringWriter(sb)) { Indentation = 3 };
            writer.WriteStartElement("RoleBPDiagramDocuments");
            foreach (RoleBusinessProcessDiagramDocument diagDoc in diagDocs)
            {
                diagDoc.SerializeToXml(writer, destinationType);
            }
            writer.WriteEndElement();
            return sb.ToString();
        }

        #endregion
    }
}
