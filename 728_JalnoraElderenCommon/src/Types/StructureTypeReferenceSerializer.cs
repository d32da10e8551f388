/*
 * Reads and writes a StructureTypeReference as a StructureTypeReference element in the empty
 * namespace, with Type (Guid), Id (int) and AdditionalInfo (string) child elements.
 * StructureTypeReferenceSerializer plugs into XmlSerializer: CreateReader and CreateWriter return
 * the reader or writer passed to its constructor, falling back to new BaseReader and BaseWriter
 * instances from the base class. Serialize and Deserialize cast these to BaseWriter and BaseReader
 * and call their top-level Write3 and Read3 methods. XmlSerializerContract exposes the same
 * reader, writer and method names to the XmlSerializer infrastructure.
 */
#pragma warning disable 1591

namespace Jalnora.Elderen.Common.Types {
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.Linq;
    
    
    /// <remarks/>
    internal sealed class StructureTypeReferenceSerializer : StructureTypeReferenceSerializerBase {
        /// <summary>
        /// Optional instances; when null, the base class supplies fresh ones on each call.
        /// </summary>
        private StructureTypeReferenceReader _reader;
        private StructureTypeReferenceWriter _writer;
        public StructureTypeReferenceSerializer() {
        }
        public StructureTypeReferenceSerializer(StructureTypeReferenceReader reader) {
            _reader = reader;
        }
        public StructureTypeReferenceSerializer(StructureTypeReferenceWriter writer) {
            _writer = writer;
        }
        public StructureTypeReferenceSerializer(StructureTypeReferenceReader reader, StructureTypeReferenceWriter writer) {
            _reader = reader;
            _writer = writer;
        }
        protected override XmlSerializationReader CreateReader() {
            if (_reader != null) {
                return _reader;
            }
            return base.CreateReader();
        }
        protected override XmlSerializationWriter CreateWriter() {
            if (_writer != null) {
                return _writer;
            }
            return base.CreateWriter();
        }
        /// <summary>
        /// Checks only the start element's name and empty namespace; the content is not validated
        /// here.
        /// </summary>
        public override Boolean CanDeserialize(XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"StructureTypeReference", @"");
        }
        /// <summary>
        /// The writer must derive from BaseWriter, or the cast throws InvalidCastException;
        /// Deserialize has the same rule for BaseReader.
        /// </summary>
        protected override void Serialize(Object objectToSerialize, XmlSerializationWriter writer) {
            ((StructureTypeReferenceSerializer.BaseWriter)writer).Write3_StructureTypeReference(objectToSerialize);
        }
        protected override Object Deserialize(XmlSerializationReader reader) {
            return ((StructureTypeReferenceSerializer.BaseReader)reader).Read3_StructureTypeReference();
        }
        
        /// <remarks/>
        internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter {
            /// <summary>
            /// Writes the XML declaration first; a null object becomes a nil StructureTypeReference
            /// element rather than no output.
            /// </summary>
            internal protected void Write3_StructureTypeReference(object o) {
                WriteStartDocument();
                if (o == null) {
                    WriteNullTagLiteral(@"StructureTypeReference", @"");
                    return;
                }
                TopLevelElement();
                Write2_StructureTypeReference(@"StructureTypeReference", @"", ((global::Jalnora.Elderen.Common.Types.StructureTypeReference)o), true, false);
            }
            
            void Write2_StructureTypeReference(string n, string ns, global::Jalnora.Elderen.Common.Types.StructureTypeReference o, bool isNullable, bool needType) {
                if ((object)o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                // With needType false only the exact class is accepted, so a subclass instance
                // throws instead of being written without its type.
                if (!needType && o.GetType() != typeof(global::Jalnora.Elderen.Common.Types.StructureTypeReference)) throw CreateUnknownTypeException(o);
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"StructureTypeReference", @"");
                // Child elements are written in the order Type, Id, AdditionalInfo, with
                // XmlConvert formatting the Guid and int so that Read2 can parse them back.
                WriteElementStringRaw(@"Type", @"", System.Xml.XmlConvert.ToString((global::System.Guid)((global::System.Guid)o.@Type)));
                WriteElementStringRaw(@"Id", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Id)));
                WriteElementString(@"AdditionalInfo", @"", ((global::System.String)o.@AdditionalInfo));
                WriteEndElement(o);
            }
            
            protected override void InitCallbacks() {
            }
        }
        
        /// <remarks/>
        internal class BaseReader : System.Xml.Serialization.XmlSerializationReader {
            /// <summary>
            /// Each field holds a name atomized in the reader's NameTable by InitIDs; the read
            /// methods compare by reference, which works because XmlReader returns names from that
            /// same table.
            /// </summary>
            System.String id5_AdditionalInfo;
            System.String id1_StructureTypeReference;
            System.String id3_Type;
            System.String id2_Item;
            System.String id4_Id;
            
            /// <summary>
            /// Returns null when the current node is not an element; an element with another name
            /// or namespace throws.
            /// </summary>
            internal protected object Read3_StructureTypeReference() {
                object o = null;
                Reader.MoveToContent();
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (((object) Reader.LocalName == (object)id1_StructureTypeReference) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                        o = Read2_StructureTypeReference(true, true);
                    }
                    else {
                        throw CreateUnknownNodeException();
                    }
                }
                else {
                    // A non-element node here, such as the end of input, is handed to UnknownNode
                    // and the result stays null.
                    UnknownNode(null, @":StructureTypeReference");
                }
                return (object)o;
            }
            
            /// <summary>
            /// Virtual, so a derived reader can wrap it. An xsi:type, if present, must name
            /// StructureTypeReference in the empty namespace, and xsi:nil yields null.
            /// </summary>
            protected virtual global::Jalnora.Elderen.Common.Types.StructureTypeReference Read2_StructureTypeReference(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType && !(xsiType == null)) {
                    if ((object)xsiType.Name != (object)id1_StructureTypeReference || (object)xsiType.Namespace != (object)id2_Item)
                        throw CreateUnknownTypeException(xsiType);
                }
                if (isNull) return null;
                global::Jalnora.Elderen.Common.Types.StructureTypeReference o;
                o = new global::Jalnora.Elderen.Common.Types.StructureTypeReference();
                // Records which of Type, Id and AdditionalInfo were read, so children may come in
                // any order but each is taken once; a repeat goes to UnknownNode.
                global::System.Boolean[] paramsRead = new bool[3];
                // Attributes other than namespace declarations are reported as unknown.
                while (Reader.MoveToNextAttribute()) {
                    if (!IsXmlnsAttribute(Reader.Name)) {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                // An empty element yields an object with default field values.
                if (Reader.IsEmptyElement) {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                // Loops until the element's end tag or the end of input; text and other
                // non-element nodes are passed to UnknownNode.
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // XmlConvert throws FormatException on text that is not a valid Guid
                            // or Int32.
                            o.@Type = System.Xml.XmlConvert.ToGuid(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_Id) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@Id = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_AdditionalInfo) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@AdditionalInfo = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else {
                            UnknownNode((object)o, @":Type, :Id, :AdditionalInfo");
                        }
                    }
                    else {
                        UnknownNode((object)o, @":Type, :Id, :AdditionalInfo");
                    }
                    Reader.MoveToContent();
                    // CheckReaderCount guards against an iteration that leaves the reader where it
                    // was.
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                // Consumes the closing tag so the reader ends just past this element.
                ReadEndElement();
                return o;
            }
            
            protected override void InitCallbacks() {
            }
            
            /// <summary>
            /// Must run before any read method, because the id fields are null until then.
            /// </summary>
            protected override void InitIDs() {
                id5_AdditionalInfo = Reader.NameTable.Add(@"AdditionalInfo");
                id1_StructureTypeReference = Reader.NameTable.Add(@"StructureTypeReference");
                id3_Type = Reader.NameTable.Add(@"Type");
                id2_Item = Reader.NameTable.Add(@"");
                id4_Id = Reader.NameTable.Add(@"Id");
            }
        }
        
        /// <remarks/>
        internal class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
            public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new StructureTypeReferenceSerializer.BaseReader(); } }
            
            public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new StructureTypeReferenceSerializer.BaseWriter(); } }
            
            /// <summary>
            /// Built lazily on first access; the key is the type's full name followed by "::", and
            /// the value is the method the infrastructure calls.
            /// </summary>
            public override global::System.Collections.Hashtable ReadMethods {
                get {
                    if (readMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Jalnora.Elderen.Common.Types.StructureTypeReference::"] = @"Read3_StructureTypeReference";
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                }
            }
            
            public override global::System.Collections.Hashtable WriteMethods {
                get {
                    if (writeMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Jalnora.Elderen.Common.Types.StructureTypeReference::"] = @"Write3_StructureTypeReference";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                }
            }
            
            /// <summary>
            /// Maps the same key to a new StructureTypeReferenceSerializer instance.
            /// </summary>
            public override global::System.Collections.Hashtable TypedSerializers {
                get {
                    if (typedSerializers == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp.Add(@"Jalnora.Elderen.Common.Types.StructureTypeReference::", new StructureTypeReferenceSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                }
            }
            
            private global::System.Collections.Hashtable readMethods;
            
            private global::System.Collections.Hashtable writeMethods;
            
            private global::System.Collections.Hashtable typedSerializers;
            
            /// <summary>
            /// Only the exact StructureTypeReference type is supported; derived types get false
            /// here and null from GetSerializer.
            /// </summary>
            public override Boolean CanSerialize(global::System.Type type) {
                if (type == typeof(global::Jalnora.Elderen.Common.Types.StructureTypeReference)) return true;
                return false;
            }

            public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                if (type == typeof(global::Jalnora.Elderen.Common.Types.StructureTypeReference)) return new StructureTypeReferenceSerializer();
                return null;
            }
        }
    }
    
    /// <remarks/>
    internal abstract class StructureTypeReferenceSerializerBase : System.Xml.Serialization.XmlSerializer {
        /// <summary>
        /// Default reader and writer, used when no instances were passed to the constructor.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new StructureTypeReferenceSerializer.BaseReader();
        }
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new StructureTypeReferenceSerializer.BaseWriter();
        }
    }
}

#pragma warning restore 1591
