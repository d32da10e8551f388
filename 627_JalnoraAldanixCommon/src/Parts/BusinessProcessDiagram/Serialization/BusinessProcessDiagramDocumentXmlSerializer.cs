/*
 * Reads and writes business-process diagram documents as XML, building on the general diagram
 * document serializer. The constructor registers one element serializer for each node and link
 * kind, keyed by the XML node name. The header holds a list of legacy references: reading parses
 * it into the document's part, and writing emits it from there. Each reference is converted by the
 * KBObjectReference type converter, using a context that carries the part's model. Serialize
 * stamps the current format version before writing, and Deserialize adjusts connector condition
 * types when a document stored at version 0 is loaded.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Globalization;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Converters;

using Jalnora.Aldanix.Diagram.Serialization;
using Jalnora.Aldanix.Diagram;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Serialization
{
    public class BusinessProcessDiagramDocumentXmlSerializer : DiagramDocumentXmlSerializer
    {
        /// <summary>
        /// Format versions. Documents read at VERSION_0 get their conditional connectors adjusted
        /// after loading, and CURRENT_VERSION is written onto every document before it is saved.
        /// </summary>
        const int VERSION_0 = 0;
        const int VERSION_1 = 1;
        const int CURRENT_VERSION = VERSION_1;

        /// <summary>
        /// Element and attribute names for the header's legacy references. Reading and writing use
        /// the same constants, so renaming one changes the format of saved files in both
        /// directions.
        /// </summary>
        const string TAG_LEGACY_REFS = "LegacyRefs";
        const string TAG_LEGACY_REF = "LegacyRef";

        const string ATTR_REF = "ref";
        const string ATTR_DIAGRAM_VERSION = "version";
        const string ATTR_DELETION_DATE = "date";
        const string ATTR_ID = "id";
        const string ATTR_GUID = "guid";
        const string ATTR_TYPE = "type";
        const string ATTR_ELEMENT_NAME = "elementName";
        const string ATTR_PROP_NAME = "propertyName";
        const string ATTR_DEPRECATED = "deprecated";

        #region Constructor

        /// <summary>
        /// Each kind is registered under the node name used in the XML. Every kind uses the node
        /// serializer except Connector, which uses the link serializer, and each name must stay
        /// paired with its type.
        /// </summary>
        public BusinessProcessDiagramDocumentXmlSerializer()
        {
            DiagramElementXmlSerializer serializer;

            serializer = new BusinessProcessDiagramNodeXmlSerializer("Task", typeof(Task));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("SubProcess", typeof(SubProcess));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("StartEvent", typeof(StartEvent));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("IntermediateEvent", typeof(IntermediateEvent));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("EndEvent", typeof(EndEvent));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("Gateway", typeof(Gateway));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramLinkXmlSerializer("Connector", typeof(Connector));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("TextAnnotation", typeof(TextAnnotation));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("Group", typeof(Group));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("Pool", typeof(Pool));
            RegisterElementSerializer(serializer);
            serializer = new BusinessProcessDiagramNodeXmlSerializer("Lane", typeof(Lane));
            RegisterElementSerializer(serializer);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The base deserialization runs first, so document.Version and each connector's From end
        /// are already filled in before the version 0 adjustment looks at them.
        /// </summary>
        public override void Deserialize<TStorageKind>(string xml, DiagramDocument document)
        {
            base.Deserialize<TStorageKind>(xml, document);
            if (document.Version == VERSION_0)
            {
                // For a version 0 document, each conditional connector is checked. If it starts at
                // a gateway that has a condition procedure, it is forced to Procedure. Otherwise a
                // Procedure type, or a Rule type with no rule or empty rule source, falls back to
                // Default. Example: a conditional connector from a Task set to Procedure becomes
                // Default.
                foreach (Connector conn in document.GetElements<Connector>())
                {
                    if (conn.SequenceFlowConnectorType == Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.SequenceFlowConnectorType.Conditional)
                    {
                        Gateway gat = conn.From as Gateway;
                        if ((gat == null) || (gat.ConditionProcedure == null))
                        {
                            // && binds tighter than ||, so the test reads as (Rule with missing or
                            // empty source) or Procedure. A Rule with non-empty source keeps Rule.
                            if (conn.ConditionType == Properties.Connector.ConditionType_Enum.Rule && (conn.ConditionRule == null || string.IsNullOrEmpty(conn.ConditionRule.Source)) ||
                                 conn.ConditionType == Properties.Connector.ConditionType_Enum.Procedure)
                                conn.ConditionType = Properties.Connector.ConditionType_Enum.Default;
                        }
                        else
                        {
                            conn.ConditionType = Properties.Connector.ConditionType_Enum.Procedure;
                        }
                    }
                }
            }
        }

        public override string Serialize<TStorageKind>(DiagramDocument document, DiagramXmlSerializationOptions options)
        {
            // The version is set on the caller's document itself, so it stays changed after the
            // call returns.
            document.Version = CURRENT_VERSION;
            return base.Serialize<TStorageKind>(document, options);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Acts only when the document is a BusinessProcessDiagramDocument. For any other document
        /// the header is not consumed here.
        /// </summary>
        protected override void DeserializeHeader<TStorageKind>(XmlReader reader, DiagramXmlSerializationContext context)
        {
            BusinessProcessDiagramDocument docBPDiagram = context.Document as BusinessProcessDiagramDocument;
            if (docBPDiagram != null)
            {
                // The first node read must be a Header element, otherwise an XmlException is
                // thrown. If nothing can be read, the part's legacy references are left as they
                // were.
                if (reader.Read())
                {
                    if (reader.LocalName != "Header")
                        throw new XmlException(GetInvalidNodeErrorMsg("Header", reader.LocalName));

                    // A new list is always assigned to the part once a Header is found. A header
                    // without LegacyRefs therefore replaces any existing references with an empty
                    // list.
                    List<LegacyReference> legacyRefs = new List<LegacyReference>();

                    BasicTypeDescriptorContext descContext = new BasicTypeDescriptorContext(docBPDiagram.Part.Model);
                    TypeConverter tkobjref = TypeDescriptor.GetConverter(typeof(KBObjectReference));
                    // Moves to the first node after Header, and only a LegacyRefs element found in
                    // that exact position is parsed.
                    reader.Read();
                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == TAG_LEGACY_REFS)
                    {
                        // The loop keeps reading until the reader is exhausted, not just to the
                        // closing LegacyRefs tag. It collects every LegacyRef element it meets and
                        // skips all other nodes.
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element && reader.LocalName == TAG_LEGACY_REF)
                            {
                                LegacyReference legacyRef = new LegacyReference();

                                // Every attribute is optional, and a missing one leaves the
                                // matching LegacyReference member at its default.
                                string attr = reader.GetAttribute(ATTR_REF);
                                if (attr != null)
                                {
                                    object data;

                                    // The ref text is wrapped in the storage kind's type, or left
                                    // as a plain string for other kinds, before it is handed to
                                    // the converter.
                                    if (typeof(TStorageKind) == typeof(KMString))
                                        data = new KMString(attr);
                                    else if (typeof(TStorageKind) == typeof(StringStorage))
                                        data = new StringStorage(attr);
                                    else
                                        data = attr;

                                    // Conversion uses the invariant culture and the context that
                                    // carries the part's model. The result is kept only if it is a
                                    // KBObjectReference, otherwise Reference stays unset.
                                    object convertedRef = tkobjref.ConvertFrom(descContext, CultureInfo.InvariantCulture, data);

                                    KBObjectReference keyRef;
                                    if ((keyRef = convertedRef as KBObjectReference) != null)
                                        legacyRef.Reference = keyRef;
                                }
                                attr = reader.GetAttribute(ATTR_DIAGRAM_VERSION);
                                if (attr != null)
                                {
                                    // XmlConvert throws a FormatException on a malformed number,
                                    // date, GUID or boolean, which ends reading of the header.
                                    legacyRef.DiagramVersion = XmlConvert.ToInt32(attr);
                                }
                                attr = reader.GetAttribute(ATTR_DELETION_DATE);
                                if (attr != null)
                                {
                                    // The date is read in UTC mode, the same mode the writer uses.
                                    legacyRef.DeletionDate = XmlConvert.ToDateTime(attr, XmlDateTimeSerializationMode.Utc);
                                }
                                attr = reader.GetAttribute(ATTR_ID);
                                if (attr != null)
                                {
                                    legacyRef.ElementId = XmlConvert.ToInt32(attr);
                                }
                                attr = reader.GetAttribute(ATTR_GUID);
                                if (attr != null)
                                {
                                    legacyRef.ElementGuid = XmlConvert.ToGuid(attr);
                                }
                                attr = reader.GetAttribute(ATTR_ELEMENT_NAME);
                                if (attr != null)
                                {
                                    legacyRef.ElementName = attr;
                                }
                                attr = reader.GetAttribute(ATTR_TYPE);
                                if (attr != null)
                                {
                                    legacyRef.ElementType = attr;
                                }
                                attr = reader.GetAttribute(ATTR_PROP_NAME);
                                if (attr != null)
                                {
                                    legacyRef.PropertyName = attr;
                                }
                                attr = reader.GetAttribute(ATTR_DEPRECATED);
                                if (attr != null)
                                {
                                    legacyRef.Deprecated = XmlConvert.ToBoolean(attr);
                                }

                                legacyRefs.Add(legacyRef);
                            }
                        }
                    }

                    // The list is assigned only after the loop, once every LegacyRef element has
                    // been collected.
                    docBPDiagram.Part.LegacyReferences = legacyRefs;
                }
            }
        }

        /// <summary>
        /// Writes a Header element containing a LegacyRefs element. LegacyRefs is always written,
        /// but it stays empty when SkipInternalGuids is set.
        /// </summary>
        protected override void SerializeHeader<TStorageKind>(XmlWriter writer, DiagramXmlSerializationContext context)
        {
            BusinessProcessDiagramDocument docBPDiagram = context.Document as BusinessProcessDiagramDocument;
            if (docBPDiagram != null)
            {
                TypeConverter tkobjref = TypeDescriptor.GetConverter(typeof(KBObjectReference));
                BasicTypeDescriptorContext descContext = new BasicTypeDescriptorContext(docBPDiagram.Part.Model);
                writer.WriteStartElement("Header");
                writer.WriteStartElement(TAG_LEGACY_REFS);
                if (!(context.Options.SkipInternalGuids))
                {
                    foreach (LegacyReference legacyRef in docBPDiagram.Part.LegacyReferences)
                    {
                        // The reference is converted to TStorageKind using the current culture,
                        // while reading parses with the invariant culture. A null result is
                        // written as an empty ref attribute.
                        object data = tkobjref.ConvertTo(descContext, CultureInfo.CurrentCulture, legacyRef.Reference, typeof(TStorageKind));
                        writer.WriteStartElement(TAG_LEGACY_REF);
                        writer.WriteAttributeString(ATTR_REF, data != null ? data.ToString() : "");
                        writer.WriteAttributeString(ATTR_DIAGRAM_VERSION, XmlConvert.ToString(legacyRef.DiagramVersion));
                        // Every attribute except elementName is always written. elementName is
                        // left out when it is null, and reading then leaves it unset.
                        writer.WriteAttributeString(ATTR_DELETION_DATE, XmlConvert.ToString(legacyRef.DeletionDate, XmlDateTimeSerializationMode.Utc));
                        writer.WriteAttributeString(ATTR_ID, XmlConvert.ToString(legacyRef.ElementId));
                        writer.WriteAttributeString(ATTR_GUID, XmlConvert.ToString(legacyRef.ElementGuid));
                        writer.WriteAttributeString(ATTR_TYPE, legacyRef.ElementType);
                        if (legacyRef.ElementName != null)
                        {
                            writer.WriteAttributeString(ATTR_ELEMENT_NAME, legacyRef.ElementName);
                        }
                        writer.WriteAttributeString(ATTR_PROP_NAME, legacyRef.PropertyName);
                        writer.WriteAttributeString(ATTR_DEPRECATED, XmlConvert.ToString(legacyRef.Deprecated));
                        writer.WriteEndElement();
                    }
                }
                // Closes LegacyRefs and then Header, in that order.
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
