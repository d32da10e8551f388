/*
 * Converts WikiPage objects to and from XML with a root WikiPage element in the empty namespace
 * and child elements Modified, Name, Revision, StorableContent and Type. WikiPageSerializer plugs
 * into XmlSerializer: CreateReader and CreateWriter hand out the reader and writer given to its
 * constructor, or else fresh BaseReader and BaseWriter instances from WikiPageSerializerBase.
 * Serialize and Deserialize then cast them and call Write3_WikiPage or Read3_WikiPage. On write,
 * StorableContent is produced by decompressing CompressedContent; on read, the element text is
 * assigned to StorableContent as a string. XmlSerializerContract maps the WikiPage type to these
 * same methods and serializer.
 */
#pragma warning disable 1591

namespace Jalnora.Elderen.Common.ToWikiPackage {
    using System;
    using System.Xml.Serialization;

    
    internal sealed class WikiPageSerializer : WikiPageSerializerBase {
        
        /// <summary>
        /// Optional reader returned by CreateReader; when null the base class supplies a new
        /// BaseReader.
        /// </summary>
        private Jalnora.Elderen.Common.ToWikiPackage.WikiPageReader _reader;

        private Jalnora.Elderen.Common.ToWikiPackage.WikiPageWriter _writer;

        public WikiPageSerializer() {
        }
        
        /// <summary>
        /// A supplied reader must derive from BaseReader, because Deserialize casts to it.
        /// </summary>
        public WikiPageSerializer(Jalnora.Elderen.Common.ToWikiPackage.WikiPageReader reader) {
            _reader = reader;
        }
        
        /// <summary>
        /// A supplied writer must derive from BaseWriter, because Serialize casts to it.
        /// </summary>
        public WikiPageSerializer(WikiPageWriter writer) {
            _writer = writer;
        }
        
        public WikiPageSerializer(WikiPageReader reader, WikiPageWriter writer) {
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
        /// Only a WikiPage start element with no namespace qualifies; IsStartElement first skips
        /// whitespace and other non-content nodes.
        /// </summary>
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement("WikiPage", @"");
        }
        
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((BaseWriter)writer).Write3_WikiPage(objectToSerialize);
        }
        
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            // The cast throws InvalidCastException if the reader handed to this method is not a
            // BaseReader.
            return ((BaseReader)reader).Read3_WikiPage();
        }

        internal class BaseWriter : XmlSerializationWriter {
            /// <summary>
            /// Entry point for a whole document: a null page becomes a WikiPage element marked
            /// xsi:nil instead of throwing.
            /// </summary>
            protected internal void Write3_WikiPage(object o) {
                WriteStartDocument();
                if (o == null) {
                    WriteNullTagLiteral("WikiPage", "");
                    return;
                }
                TopLevelElement();
                Write2_WikiPage("WikiPage", "", ((global::Jalnora.Elderen.Common.Wiki.WikiPage)o), true, false);
            }

            /// <summary>
            /// Child elements are written in a fixed order (Modified, Name, Revision,
            /// StorableContent, Type); BaseReader accepts them in any order.
            /// </summary>
            private void Write2_WikiPage(string n, string ns, global::Jalnora.Elderen.Common.Wiki.WikiPage o, bool isNullable, bool needType) {
                if ((object)o == null) {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                // With needType false, a subclass of WikiPage is rejected, because its extra
                // members would not be written.
                if (!needType && (o.GetType() != typeof(global::Jalnora.Elderen.Common.Wiki.WikiPage))) throw CreateUnknownTypeException(o);
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType("WikiPage", "");
                // Modified and Revision go through FromDateTime and XmlConvert, so they match the
                // ToDateTime and XmlConvert.ToInt32 calls on the read side.
                WriteElementStringRaw("Modified", "", FromDateTime(((global::Jalnora.Elderen.Common.Wiki.WikiPage)o).Modified));
                WriteElementString("Name", "", ((global::Jalnora.Elderen.Common.Wiki.WikiPage)o).Name);
                WriteElementStringRaw("Revision", "", System.Xml.XmlConvert.ToString(((global::Jalnora.Elderen.Common.Wiki.WikiPage)o).Revision));
                // StorableContent is written from CompressedContent rather than from a property
                // getter, so the text is streamed without being built as one string.
                WriteStorableContent(((global::Jalnora.Elderen.Common.Wiki.WikiPage)o));
                WriteElementString("Type", "", ((global::Jalnora.Elderen.Common.Wiki.WikiPage)o).Type);
                WriteEndElement(o);
            }

            private void WriteStorableContent(global::Jalnora.Elderen.Common.Wiki.WikiPage o)
            {
                // When CompressedContent is null the whole element is left out, and a later read
                // leaves StorableContent unset.
                if (o.CompressedContent != null)
                {
                    WriteStartElement("StorableContent", "");
                    using (var stream = Jalnora.Common.Helpers.Compression.Compressor.Decompress(o.CompressedContent).GetStream())
                    {
                        using (var reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8))
                        {
                            // Text is copied in blocks of up to 512 characters: 1200 characters
                            // give reads of 512, 512 and 176, then a read of 0 ends the loop.
                            char[] block = new char[512];
                            int count = reader.Read(block, 0, 512);

                            while (count > 0)
                            {
                                // WriteChars writes the block as element text, so the decompressed
                                // content ends up as character data inside StorableContent.
                                Writer.WriteChars(block, 0, count);
                                count = reader.Read(block, 0, 512);
                            }
                        }
                    }
                    WriteEndElement();
                }
            }

            protected override void InitCallbacks() {
            }
        }

        internal class BaseReader : XmlSerializationReader {
            /// <summary>
            /// Element names are kept as NameTable-atomized strings so that the comparisons in
            /// Read2_WikiPage can compare by reference instead of by value.
            /// </summary>
            private string id4_Name;

            private string id6_StorableContent;

            private string id1_WikiPage;

            private string id5_Revision;

            /// <summary>
            /// Holds the atomized empty string, which is the namespace expected on every element.
            /// </summary>
            private string id2_Item;

            private string id7_Type;

            private string id3_Modified;

            protected internal object Read3_WikiPage() {
                object o = null;
                // MoveToContent skips the XML declaration, comments and whitespace before the root
                // element.
                Reader.MoveToContent();
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((object)Reader.LocalName == (object)id1_WikiPage) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                        o = Read2_WikiPage(true, true);
                    }
                    else {
                        // An element other than WikiPage at the top level is an error, while a
                        // non-element node is only reported and yields null.
                        throw CreateUnknownNodeException();
                    }
                }
                else {
                    UnknownNode(null, @":WikiPage");
                }
                return ((object)(o));
            }

            protected virtual global::Jalnora.Elderen.Common.Wiki.WikiPage Read2_WikiPage(bool isNullable, bool checkType) {
                // An xsi:type attribute, if present, must name WikiPage in the empty namespace;
                // otherwise CreateUnknownTypeException is thrown.
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();
                if (checkType && !(((object)xsiType) == null)) {
                    if (((object)xsiType.Name != (object)id1_WikiPage) || ((object)xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                }
                // A root marked xsi:nil comes back as null, mirroring Write3_WikiPage.
                if (isNull) return null;
                global::Jalnora.Elderen.Common.Wiki.WikiPage o;
                o = new global::Jalnora.Elderen.Common.Wiki.WikiPage();
                // One flag per child element, indexed 0 to 4 in the order Modified, Name,
                // Revision, StorableContent, Type; a second occurrence of an element already read
                // goes to UnknownNode and is not assigned.
                bool[] paramsRead = new bool[5];
                // Attributes other than namespace declarations are reported as unknown and
                // ignored.
                while (Reader.MoveToNextAttribute()) {
                    if (!IsXmlnsAttribute(Reader.Name)) {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                // An empty WikiPage element produces a page whose members keep their constructor
                // defaults.
                if (Reader.IsEmptyElement) {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                // Children may arrive in any order; the loop ends at the closing WikiPage tag or
                // at end of input.
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (!paramsRead[0] && ((object)Reader.LocalName == (object)id3_Modified) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // A malformed date or revision number throws from ToDateTime or
                            // XmlConvert.ToInt32 and aborts the whole read.
                            o.Modified = ToDateTime(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id4_Name) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o.Name = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id5_Revision) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o.Revision = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id6_StorableContent) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o.StorableContent = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id7_Type) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o.Type = Reader.ReadElementString();
                            paramsRead[4] = true;
                        }
                        else {
                            UnknownNode((object)o, @":Modified, :Name, :Revision, :StorableContent, :Type");
                        }
                    }
                    else {
                        UnknownNode((object)o, @":Modified, :Name, :Revision, :StorableContent, :Type");
                    }
                    Reader.MoveToContent();
                    // Lets the base class detect a pass through the loop that does not advance the
                    // reader.
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                ReadEndElement();
                return o;
            }

            protected override void InitCallbacks() {
            }

            /// <summary>
            /// Every name is added to the reader's own NameTable, so the stored strings are the
            /// same instances the reader returns for LocalName and NamespaceURI.
            /// </summary>
            protected override void InitIDs() {
                id4_Name = Reader.NameTable.Add(@"Name");
                id6_StorableContent = Reader.NameTable.Add(@"StorableContent");
                id1_WikiPage = Reader.NameTable.Add(@"WikiPage");
                id5_Revision = Reader.NameTable.Add(@"Revision");
                id2_Item = Reader.NameTable.Add(@"");
                id7_Type = Reader.NameTable.Add(@"Type");
                id3_Modified = Reader.NameTable.Add(@"Modified");
            }
        }

        internal class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
            
            /// <summary>
            /// The three tables below are built lazily on first access and then reused; Reader and
            /// Writer return a new instance on every access.
            /// </summary>
            private System.Collections.Hashtable readMethods = null;
            
            private System.Collections.Hashtable writeMethods = null;
            
            private System.Collections.Hashtable typedSerializers = null;
            
            public override System.Xml.Serialization.XmlSerializationReader Reader {
                get {
                    return new BaseReader();
                }
            }
            
            public override System.Xml.Serialization.XmlSerializationWriter Writer {
                get {
                    return new BaseWriter();
                }
            }
            
            public override System.Collections.Hashtable ReadMethods {
                get {
                    if (readMethods == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        // The key is the same type string used in WriteMethods and
                        // TypedSerializers, so all three tables describe one mapping.
                        _tmp[@"Jalnora.Elderen.Common.Wiki.WikiPage::"] = @"Read3_WikiPage";
                        // The table is filled in a local and only then published, so the field
                        // holds either null or a complete table.
                        if ((readMethods == null)) {
                            readMethods = _tmp;
                        }
                    }
                    return readMethods;
                }
            }
            
            public override System.Collections.Hashtable WriteMethods {
                get {
                    if (writeMethods == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Jalnora.Elderen.Common.Wiki.WikiPage::"] = @"Write3_WikiPage";
                        if ((writeMethods == null)) {
                            writeMethods = _tmp;
                        }
                    }
                    return writeMethods;
                }
            }
            
            public override System.Collections.Hashtable TypedSerializers {
                get {
                    if (typedSerializers == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp.Add(@"Jalnora.Elderen.Common.Wiki.WikiPage::", new WikiPageSerializer());
                        if ((typedSerializers == null)) {
                            typedSerializers = _tmp;
                        }
                    }
                    return typedSerializers;
                }
            }
            
            /// <summary>
            /// Only the exact WikiPage type is supported; subclasses and any other type return
            /// false.
            /// </summary>
            public override System.Boolean CanSerialize(System.Type type) {
                if ((type == typeof(global::Jalnora.Elderen.Common.Wiki.WikiPage))) {
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// Returns null for any type other than WikiPage.
            /// </summary>
            public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                if ((type == typeof(global::Jalnora.Elderen.Common.Wiki.WikiPage))) {
                    return new WikiPageSerializer();
                }
                return null;
            }
        }
    }

    /// <summary>
    /// Supplies the default BaseReader and BaseWriter that WikiPageSerializer falls back to when it
    /// was built without its own reader or writer.
    /// </summary>
    internal abstract class WikiPageSerializerBase : System.Xml.Serialization.XmlSerializer {
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new WikiPageSerializer.BaseReader();
        }

        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new WikiPageSerializer.BaseWriter();
        }
    }
}

#pragma warning restore 1591
