/*
 * Converts CreateDbInfo objects to and from XML whose root element CreateDbInfo holds an optional
 * Descriptions list of Description elements, then Version, Name and MetadataLoader child elements.
 * CreateDbInfoSerializer is an XmlSerializer whose Serialize and Deserialize pass the work to a
 * BaseWriter or BaseReader. The constructors let a caller supply a CreateDbInfoReader or
 * CreateDbInfoWriter to use instead of fresh base instances. BaseWriter walks the object and emits
 * elements. BaseReader fills its name fields in InitIDs, then compares the reader's names with
 * them as it walks the tree. XmlSerializerContract tells the serializer framework which reader,
 * writer, method names and serializer handle the type.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// The reader and writer fields are set only by the constructors. A null field makes
    /// CreateReader or CreateWriter fall back to the base class, which builds a new BaseReader or
    /// BaseWriter.
    /// </summary>
    internal sealed class CreateDbInfoSerializer : CreateDbInfoSerializerBase {
        
        /// <summary>
        /// When set, CreateReader returns this same instance for every Deserialize call on this
        /// serializer, so any state it holds carries over between calls.
        /// </summary>
        private CreateDbInfoReader _reader;

        private CreateDbInfoWriter _writer;

        public CreateDbInfoSerializer() {}
        
        public CreateDbInfoSerializer(CreateDbInfoReader reader) {
            _reader = reader;
        }

        public CreateDbInfoSerializer(CreateDbInfoWriter writer) {
            _writer = writer;
        }

        public CreateDbInfoSerializer(CreateDbInfoReader reader, CreateDbInfoWriter writer) {
            _reader = reader;
            _writer = writer;
        }

        /// <summary>
        /// Returning the caller's reader lets that reader's overrides of the virtual Read methods
        /// take part in deserialization.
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
        /// True only when the reader is on, or can move to, a start element named CreateDbInfo with
        /// no namespace. Any other root, such as LocalizedDescription, gives false.
        /// </summary>
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement("CreateDbInfo", "");
        }
        
        protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer) {
            ((BaseWriter)writer).Write5_CreateDbInfo(objectToSerialize);
        }
        
        /// <summary>
        /// The cast requires the reader to be a BaseReader, as the one from the base CreateReader
        /// is.
        /// </summary>
        protected override object Deserialize(XmlSerializationReader reader) {
            return ((BaseReader)reader).Read5_CreateDbInfo();
        }
        
        /// <summary>
        /// Writes the children of CreateDbInfo in a fixed order: Descriptions, Version, Name,
        /// MetadataLoader. InitCallbacks registers nothing.
        /// </summary>
        internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter {
            
            /// <summary>
            /// Entry point for a whole document. It first writes the XML declaration if the writer
            /// has not started yet, then writes either a nil root for null or the full element.
            /// needType is false, so only an exact CreateDbInfo is accepted.
            /// </summary>
            protected internal void Write5_CreateDbInfo(object o) {
                this.WriteStartDocument();
                // A null object becomes a single CreateDbInfo element marked xsi:nil="true", with
                // no children.
                if ((o == null)) {
                    this.WriteNullTagLiteral(@"CreateDbInfo", @"");
                    return;
                }
                this.TopLevelElement();
                this.Write4_CreateDbInfo(@"CreateDbInfo", @"", ((CreateDbInfo)o), true, false);
            }
            
            /// <summary>
            /// With needType false, an instance of a class derived from CreateDbInfo throws instead
            /// of being written. With needType true, an xsi:type attribute naming CreateDbInfo is
            /// added.
            /// </summary>
            private void Write4_CreateDbInfo(string n, string ns, CreateDbInfo o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if (((needType == false) 
                            && (o.GetType() != typeof(CreateDbInfo)))) {
                    throw this.CreateUnknownTypeException(((object)(o)));
                }
                this.WriteStartElement(n, ns, ((object)(o)), false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"CreateDbInfo", @"");
                }
                // A null list writes no Descriptions element at all. An empty list writes an empty
                // Descriptions wrapper. Each entry becomes a Description child, and a null entry
                // becomes a nil Description because isNullable is true.
                System.Collections.Generic.List<LocalizedDescription> a = o.Descriptions;
                if (a != null) {
                    this.WriteStartElement("Descriptions", @"", null, false);
                    for (int i = 0; (i < a.Count); i = (i + 1)) {
                        this.Write2_LocalizedDescription("Description", "", ((LocalizedDescription)(a[i])), true, false);
                    }
                    this.WriteEndElement();
                }
                // WriteElementString writes nothing for a null string, so a null Version, Name or
                // MetadataLoader is left out rather than written as an empty element.
                this.WriteElementString("Version", "", o.@Version);
                this.WriteElementString("Name", "", o.@Name);
                this.WriteElementString("MetadataLoader", "", o.@MetadataLoader);
                this.WriteEndElement(o);
            }
            
            /// <summary>
            /// Writes one description as an element with a culture attribute and the text as
            /// character content. WriteAttribute skips a null culture. A null Text gives an empty
            /// element, for example Description with culture="fr" and no content.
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
                this.WriteAttribute("culture", @"", o.@Culture);
                if ((o.@Text != null)) {
                    // WriteValue escapes markup characters in the text, so a Text of "a<b" is
                    // written as character data rather than as an element.
                    this.WriteValue(o.@Text);
                }
                this.WriteEndElement(o);
            }
            
            protected override void InitCallbacks() {
            }
        }
        
        /// <summary>
        /// Each id field holds the reader NameTable's string for one element, attribute or
        /// namespace name. InitIDs fills them before any Read method runs, and every name
        /// comparison below depends on them.
        /// </summary>
        internal class BaseReader : System.Xml.Serialization.XmlSerializationReader {
            
            private string id6_Name;
            
            private string id9_culture;
            
            private string id1_CreateDbInfo;
            
            private string id2_Item;
            
            private string id3_Descriptions;
            
            private string id5_Version;
            
            private string id4_Description;
            
            private string id7_MetadataLoader;
            
            private string id8_LocalizedDescription;
            
            /// <summary>
            /// Reads the document root. MoveToContent skips the XML declaration, comments and
            /// whitespace. A CreateDbInfo element is read with nil and xsi:type checks, and any
            /// other element throws. If no element is found, UnknownNode handles it and the result
            /// is null.
            /// </summary>
            protected internal object Read5_CreateDbInfo() {
                object o = null;
                this.Reader.MoveToContent();
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((this.Reader.LocalName == id1_CreateDbInfo) 
                                && (this.Reader.NamespaceURI == id2_Item))) {
                        o = this.Read4_CreateDbInfo(true, true);
                    }
                    else {
                        throw this.CreateUnknownNodeException();
                    }
                }
                else {
                    this.UnknownNode(null, @":CreateDbInfo");
                }
                return ((object)(o));
            }
            
            /// <summary>
            /// Returns null for an xsi:nil="true" element and throws when an xsi:type other than
            /// CreateDbInfo is given. Otherwise it builds a CreateDbInfo from children that may
            /// come in any order. Version, Name and MetadataLoader are each taken once, while every
            /// Descriptions element appends to the same list.
            /// </summary>
            protected virtual CreateDbInfo Read4_CreateDbInfo(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id1_CreateDbInfo) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                CreateDbInfo o;
                o = new CreateDbInfo();
                // The list is created before any child is read, so a document without Descriptions
                // still yields an empty, non-null list. Writing that object back emits an empty
                // Descriptions wrapper, so a null list does not survive a round trip.
                if ((o.Descriptions == null)) {
                    o.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                }
                System.Collections.Generic.List<LocalizedDescription> a_2 = o.Descriptions;
                // paramsRead marks which single-valued children were read, in slots 1 to 3. For
                // example, with two Version elements holding 1 and 2, the first sets Version to
                // "1" and marks slot 1. The second then falls through to UnknownNode and is
                // skipped, so Version stays "1".
                bool[] paramsRead = new bool[4];
                // Only namespace declarations are expected as attributes here. Any other attribute
                // on CreateDbInfo is passed to UnknownNode and ignored.
                while (this.Reader.MoveToNextAttribute()) {
                    if (!IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                // An empty CreateDbInfo element has no children to read. Skip moves past it, and
                // the object keeps its empty list and null strings.
                if ((this.Reader.IsEmptyElement == true)) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                // The counters let CheckReaderCount check that each pass of the loop moves the
                // reader forward.
                int whileIterations35 = 0;
                int readerCount35 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((this.Reader.LocalName == id3_Descriptions) 
                                    && (this.Reader.NamespaceURI == id2_Item))) {
                            // ReadNull consumes a nil Descriptions element and leaves the list
                            // unchanged. An empty Descriptions element is skipped without adding
                            // entries.
                            if ((this.ReadNull() == false)) {
                                if ((o.Descriptions == null)) {
                                    o.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                                }
                                System.Collections.Generic.List<LocalizedDescription> a_7_0 = o.Descriptions;
                                if ((this.Reader.IsEmptyElement == true)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations33 = 0;
                                    int readerCount33 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((this.Reader.LocalName == id4_Description) 
                                                        && (this.Reader.NamespaceURI == id2_Item))) {
                                                if ((a_7_0 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    // Each Description goes through the virtual
                                                    // Read2_LocalizedDescription, so a subclass override
                                                    // sees every entry. A nil Description adds a null
                                                    // entry to the list.
                                                    a_7_0.Add(this.Read2_LocalizedDescription(true, true));
                                                }
                                            }
                                            else {
                                                // Other elements, and non-element content such as
                                                // text directly inside Descriptions, go to
                                                // UnknownNode, which reports them and moves past
                                                // them.
                                                this.UnknownNode(null, @":Description");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":Description");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations33, ref readerCount33);
                                    }
                                    ReadEndElement();
                                }
                            }
                        }
                        else if (!paramsRead[1] && ((this.Reader.LocalName == id5_Version) 
                                    && (this.Reader.NamespaceURI == id2_Item))) {
                            // ReadElementString returns the element's text and moves past its end
                            // tag. It throws if the element contains child elements.
                            o.@Version = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((this.Reader.LocalName == id6_Name) 
                                    && (this.Reader.NamespaceURI == id2_Item))) {
                            o.@Name = this.Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((this.Reader.LocalName == id7_MetadataLoader) 
                                    && (this.Reader.NamespaceURI == id2_Item))) {
                            o.@MetadataLoader = this.Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else {
                            // Unrecognised elements, including a second Version, Name or
                            // MetadataLoader, are reported with the list of expected names and
                            // skipped.
                            this.UnknownNode(((object)(o)), @":Descriptions, :Version, :Name, :MetadataLoader");
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Descriptions, :Version, :Name, :MetadataLoader");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations35, ref readerCount35);
                }
                ReadEndElement();
                return o;
            }
            
            /// <summary>
            /// Reads one description element without checking its name, which the caller has
            /// already matched. Only an unqualified culture attribute is taken, and only the first
            /// one. Text, CDATA and whitespace content becomes Text, and child elements are
            /// reported and skipped. For example, a Description with culture="de" and content Hallo
            /// gives Culture "de" and Text "Hallo".
            /// </summary>
            protected virtual LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if (((checkType 
                            && (xsiType != null)) 
                            && ((xsiType.Name != id8_LocalizedDescription) 
                            || (xsiType.Namespace != id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                LocalizedDescription o;
                o = new LocalizedDescription();
                bool[] paramsRead = new bool[2];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!paramsRead[0] && ((this.Reader.LocalName == id9_culture) 
                                && (this.Reader.NamespaceURI == id2_Item))) {
                        o.@Culture = this.Reader.Value;
                        paramsRead[0] = true;
                    }
                    else if (!IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)), @":culture");
                    }
                }
                this.Reader.MoveToElement();
                // An empty element returns with Text still null, which matches what the writer
                // produces for a null Text.
                if ((this.Reader.IsEmptyElement == true)) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations36 = 0;
                int readerCount36 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    string tmp0 = null;
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        this.UnknownNode(((object)(o)), @"");
                    }
                    else if (((this.Reader.NodeType == System.Xml.XmlNodeType.Text) 
                                || ((this.Reader.NodeType == System.Xml.XmlNodeType.CDATA) 
                                || ((this.Reader.NodeType == System.Xml.XmlNodeType.Whitespace) 
                                || (this.Reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace))))) {
                        // Passing trim as false keeps the text exactly as read, including any
                        // leading or trailing spaces within it.
                        tmp0 = this.ReadString(tmp0, false);
                        o.@Text = tmp0;
                    }
                    else {
                        this.UnknownNode(((object)(o)), @"");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations36, ref readerCount36);
                }
                ReadEndElement();
                return o;
            }
            
            protected override void InitCallbacks() {
            }
            
            /// <summary>
            /// NameTable.Add returns the table's shared string for each name. This must run before
            /// any Read method, because the comparisons in those methods expect the fields to be
            /// set.
            /// </summary>
            protected override void InitIDs() {
                id6_Name = this.Reader.NameTable.Add(@"Name");
                id9_culture = this.Reader.NameTable.Add(@"culture");
                id1_CreateDbInfo = this.Reader.NameTable.Add(@"CreateDbInfo");
                // id2_Item is the namespace that every name comparison in this reader requires,
                // and it matches the namespace argument the writer passes.
                id2_Item = this.Reader.NameTable.Add(@"");
                id3_Descriptions = this.Reader.NameTable.Add(@"Descriptions");
                id5_Version = this.Reader.NameTable.Add(@"Version");
                id4_Description = this.Reader.NameTable.Add(@"Description");
                id7_MetadataLoader = this.Reader.NameTable.Add(@"MetadataLoader");
                id8_LocalizedDescription = this.Reader.NameTable.Add(@"LocalizedDescription");
            }
        }
        
        /// <summary>
        /// Registers CreateDbInfo with the serializer framework. The read-method, write-method and
        /// serializer tables all use the same type key.
        /// </summary>
        internal class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
            
            private System.Collections.Hashtable readMethods;
            
            private System.Collections.Hashtable writeMethods;
            
            private System.Collections.Hashtable typedSerializers;
            
            /// <summary>
            /// Each access returns a new reader, so its id fields are never shared between uses.
            /// </summary>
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
            
            public override System.Collections.Hashtable ReadMethods {
                get {
                    // The table is built in a local and stored only if the field is still null, so
                    // a table stored by an earlier or concurrent call is kept and returned.
                    if ((this.readMethods == null)) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Jalnora.LibraryDeployer.CreateDbInfo::"] = @"Read5_CreateDbInfo";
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
                        _tmp[@"Jalnora.LibraryDeployer.CreateDbInfo::"] = @"Write5_CreateDbInfo";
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
                        // This registered serializer uses the default constructor, so it reads and
                        // writes with plain BaseReader and BaseWriter instances.
                        _tmp.Add(@"Jalnora.LibraryDeployer.CreateDbInfo::", new CreateDbInfoSerializer());
                        if ((this.typedSerializers == null)) {
                            this.typedSerializers = _tmp;
                        }
                    }
                    return this.typedSerializers;
                }
            }
            
            /// <summary>
            /// The match is on the exact type, so a subclass of CreateDbInfo is not accepted.
            /// GetSerializer below likewise returns null for it.
            /// </summary>
            public override bool CanSerialize(System.Type type) {
                if ((type == typeof(CreateDbInfo))) {
                    return true;
                }
                return false;
            }
            
            public override XmlSerializer GetSerializer(System.Type type) {
                if ((type == typeof(CreateDbInfo))) {
                    return new CreateDbInfoSerializer();
                }
                return null;
            }
        }
    }
}

#pragma warning restore 1591
