/*
 * Converts a single LocalizedDescription to and from an XML document whose root is a
 * LocalizedDescription element. The root has an optional culture attribute, and the description
 * text is its content. LocalizedDescriptionSerializer uses a caller-supplied
 * LocalizedDescriptionReader or LocalizedDescriptionWriter when one was given, or fresh base ones
 * otherwise. It casts that reader or writer and calls Read3 or Write3. BaseReader fills its three
 * name fields in InitIDs before reading. XmlSerializerContract registers the type, its method
 * names and a default serializer with the serializer framework.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Both custom types derive from the nested BaseReader and BaseWriter, so every reader and
    /// writer this serializer hands out passes the casts in Serialize and Deserialize.
    /// </summary>
    internal sealed class LocalizedDescriptionSerializer : LocalizedDescriptionSerializerBase {
        
        /// <summary>
        /// When set, CreateReader returns this same instance on each call, so its event subscribers
        /// stay attached across Deserialize calls.
        /// </summary>
        private LocalizedDescriptionReader _reader;

        private LocalizedDescriptionWriter _writer;

        public LocalizedDescriptionSerializer() {}
        
        public LocalizedDescriptionSerializer(LocalizedDescriptionReader reader) {
            _reader = reader;
        }

        public LocalizedDescriptionSerializer(LocalizedDescriptionWriter writer) {
            _writer = writer;
        }

        public LocalizedDescriptionSerializer(LocalizedDescriptionReader reader, LocalizedDescriptionWriter writer) {
            _reader = reader;
            _writer = writer;
        }

        /// <summary>
        /// A LocalizedDescriptionReader supplied here raises its event for each description read.
        /// Without one, the base class builds a plain BaseReader that raises nothing.
        /// </summary>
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
        /// True only for a start element named LocalizedDescription with no namespace. A
        /// Description element as used inside CreateDbInfo documents gives false.
        /// </summary>
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement("LocalizedDescription", "");
        }
        
        protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer) {
            ((BaseWriter)writer).Write3_LocalizedDescription(objectToSerialize);
        }
        
        protected override object Deserialize(XmlSerializationReader reader) {
            return ((BaseReader)reader).Read3_LocalizedDescription();
        }
        
        internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter {
            
            /// <summary>
            /// Entry point for a whole document. It writes the XML declaration if the writer has
            /// not started yet. A null value becomes a LocalizedDescription element marked
            /// xsi:nil="true", and anything else is written as the full element.
            /// </summary>
            protected internal void Write3_LocalizedDescription(object o) {
                this.WriteStartDocument();
                if ((o == null)) {
                    this.WriteNullTagLiteral(@"LocalizedDescription", @"");
                    return;
                }
                this.TopLevelElement();
                this.Write2_LocalizedDescription(@"LocalizedDescription", @"", ((LocalizedDescription)(o)), true, false);
            }
            
            /// <summary>
            /// needType is false from the entry point, so an instance of a class derived from
            /// LocalizedDescription throws rather than being written.
            /// </summary>
            private void Write2_LocalizedDescription(string n, string ns, LocalizedDescription o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if (((needType == false) 
                            && (o.GetType() != typeof(LocalizedDescription)))) {
                    throw this.CreateUnknownTypeException(((object)(o)));
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"LocalizedDescription", @"");
                }
                // A null Culture writes no attribute. A null Text writes no content, leaving an
                // empty element that reads back with Text null.
                this.WriteAttribute("culture", @"", o.@Culture);
                if ((o.@Text != null)) {
                    this.WriteValue(o.@Text);
                }
                this.WriteEndElement(o);
            }
            
            protected override void InitCallbacks() {
            }
        }
        
        /// <summary>
        /// The three id fields hold NameTable strings filled by InitIDs. The Read methods compare
        /// element, attribute and namespace names against them.
        /// </summary>
        internal class BaseReader : System.Xml.Serialization.XmlSerializationReader {
            
            private string id1_LocalizedDescription;
            
            private string id2_Item;
            
            private string id3_culture;
            
            /// <summary>
            /// Reads the root. A matching element is read with nil and xsi:type checks, a
            /// differently named element throws, and no element at all gives null after
            /// UnknownNode.
            /// </summary>
            protected internal object Read3_LocalizedDescription() {
                object o = null;
                this.Reader.MoveToContent();
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((this.Reader.LocalName == id1_LocalizedDescription) 
                                && (this.Reader.NamespaceURI == id2_Item))) {
                        o = this.Read2_LocalizedDescription(true, true);
                    }
                    else {
                        throw this.CreateUnknownNodeException();
                    }
                }
                else {
                    this.UnknownNode(null, @":LocalizedDescription");
                }
                return ((object)(o));
            }
            
            /// <summary>
            /// Returns null for xsi:nil="true" and throws for an xsi:type other than
            /// LocalizedDescription. Otherwise it reads culture and text as described for the same
            /// method in CreateDbInfoSerializer. This is virtual so LocalizedDescriptionReader can
            /// raise its event with the result.
            /// </summary>
            protected virtual LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id1_LocalizedDescription) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                LocalizedDescription o;
                o = new LocalizedDescription();
                // Only slot 0 is set, marking culture as taken. A repeated culture attribute is
                // not possible in well-formed XML, so every other non-namespace attribute goes to
                // UnknownNode.
                bool[] paramsRead = new bool[2];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!paramsRead[0] && ((this.Reader.LocalName == id3_culture) 
                                && (this.Reader.NamespaceURI == id2_Item))) {
                        o.@Culture = this.Reader.Value;
                        paramsRead[0] = true;
                    }
                    else if (!IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)), @":culture");
                    }
                }
                this.Reader.MoveToElement();
                // A self-closing root, for example a LocalizedDescription with culture="en" and
                // nothing else, returns with Culture "en" and Text null.
                if ((this.Reader.IsEmptyElement == true)) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations17 = 0;
                int readerCount17 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    string tmp18 = null;
                    // Child elements inside the description are reported through UnknownNode and
                    // skipped rather than added to Text.
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        this.UnknownNode(((object)(o)), @"");
                    }
                    else if (((this.Reader.NodeType == System.Xml.XmlNodeType.Text) 
                                || ((this.Reader.NodeType == System.Xml.XmlNodeType.CDATA) 
                                || ((this.Reader.NodeType == System.Xml.XmlNodeType.Whitespace) 
                                || (this.Reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace))))) {
                        // ReadString with trim false appends the reader's text to tmp18 unchanged,
                        // and the result becomes Text.
                        tmp18 = this.ReadString(tmp18, false);
                        o.@Text = tmp18;
                    }
                    else {
                        this.UnknownNode(((object)(o)), @"");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                }
                ReadEndElement();
                return o;
            }
            
            protected override void InitCallbacks() {
            }
            
            /// <summary>
            /// This must run before Read3_LocalizedDescription, since every name comparison there
            /// uses these fields.
            /// </summary>
            protected override void InitIDs() {
                id1_LocalizedDescription = this.Reader.NameTable.Add(@"LocalizedDescription");
                id2_Item = this.Reader.NameTable.Add(@"");
                id3_culture = this.Reader.NameTable.Add(@"culture");
            }
        }
        
        /// <summary>
        /// Registers LocalizedDescription with the serializer framework. All three tables use the
        /// same type key.
        /// </summary>
        internal class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
            
            private System.Collections.Hashtable readMethods;
            
            private System.Collections.Hashtable writeMethods;
            
            private System.Collections.Hashtable typedSerializers;
            
            public override XmlSerializationReader Reader {
                get {
                    return new BaseReader();
                }
            }
            
            public override XmlSerializationWriter Writer {
                get {
                    return new BaseWriter();
                }
            }
            
            /// <summary>
            /// The table is built in a local and stored only while the field is still null, so an
            /// already stored table is kept.
            /// </summary>
            public override System.Collections.Hashtable ReadMethods {
                get {
                    if ((this.readMethods == null)) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Jalnora.LibraryDeployer.LocalizedDescription::"] = @"Read3_LocalizedDescription";
                        if ((this.readMethods == null)) {
                            this.readMethods = _tmp;
                        }
                    }
                    return this.readMethods;
                }
            }
            
            public override System.Collections.Hashtable WriteMethods {
                get {
                    if ((this.writeMethods == null)) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Jalnora.LibraryDeployer.LocalizedDescription::"] = @"Write3_LocalizedDescription";
                        if ((this.writeMethods == null)) {
                            this.writeMethods = _tmp;
                        }
                    }
                    return this.writeMethods;
                }
            }
            
            public override System.Collections.Hashtable TypedSerializers {
                get {
                    if ((this.typedSerializers == null)) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        // The registered serializer uses the default constructor, so it raises no
                        // events.
                        _tmp.Add(@"Jalnora.LibraryDeployer.LocalizedDescription::", new LocalizedDescriptionSerializer());
                        if ((this.typedSerializers == null)) {
                            this.typedSerializers = _tmp;
                        }
                    }
                    return this.typedSerializers;
                }
            }
            
            public override bool CanSerialize(System.Type type) {
                if ((type == typeof(LocalizedDescription))) {
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Only the exact LocalizedDescription type gets a serializer. Any other type,
            /// including a subclass, gets null.
            /// </summary>
            public override XmlSerializer GetSerializer(System.Type type) {
                if ((type == typeof(LocalizedDescription))) {
                    return new LocalizedDescriptionSerializer();
                }
                return null;
            }
        }
    }
}

#pragma warning restore 1591
