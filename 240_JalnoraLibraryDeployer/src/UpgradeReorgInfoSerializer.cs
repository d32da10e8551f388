/*
 * Converts an UpgradeReorgInfo tree to and from XML with the layout UpgradeReorgInfo, then
 * Descriptions/Description, FromVersion, ToVersion and Programs/Program, where each Program holds
 * Descriptions, Type and Name, all names matched against one namespace atom. The serializer hands
 * out an injected reader or writer when one was given and otherwise falls back to the base class's
 * new BaseReader or BaseWriter. Serialize and Deserialize enter through the Write7 and Read7 root
 * methods. BaseWriter walks the object graph top-down, and BaseReader walks the XML with one
 * nested loop per element level, using name atoms set up in InitIDs. XmlSerializerContract
 * registers this serializer under the UpgradeReorgInfo type key.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections.Generic;


    internal sealed class UpgradeReorgInfoSerializer : UpgradeReorgInfoSerializerBase {
        
        /// <summary>
        /// Returned by CreateReader instead of a new BaseReader, so subscribers to its events see
        /// the objects it builds; the same instance serves every Deserialize call on this
        /// serializer.
        /// </summary>
        private UpgradeReorgInfoReader _reader;

        /// <summary>
        /// Returned by CreateWriter instead of a new BaseWriter; the same instance serves every
        /// Serialize call on this serializer.
        /// </summary>
        private UpgradeReorgInfoWriter _writer;

        /// <summary>
        /// Uses the default BaseReader and BaseWriter from the base class.
        /// </summary>
        public UpgradeReorgInfoSerializer() {
        }

        public UpgradeReorgInfoSerializer(UpgradeReorgInfoReader reader) {
            this._reader = reader;
        }

        public UpgradeReorgInfoSerializer(UpgradeReorgInfoWriter writer) {
            this._writer = writer;
        }

        /// <summary>
        /// Either argument may be null; a null one falls back to the base class default in
        /// CreateReader or CreateWriter.
        /// </summary>
        public UpgradeReorgInfoSerializer(UpgradeReorgInfoReader reader, UpgradeReorgInfoWriter writer) {
            this._reader = reader;
            this._writer = writer;
        }
        
        protected override XmlSerializationReader CreateReader() {
            if ((this._reader != null)) {
                return this._reader;
            }
            return base.CreateReader();
        }
        
        protected override XmlSerializationWriter CreateWriter() {
            if ((this._writer != null)) {
                return this._writer;
            }
            return base.CreateWriter();
        }
        
        /// <summary>
        /// Checks only that the current element is named UpgradeReorgInfo in the expected
        /// namespace; the content is not inspected, so a matching root with odd children still
        /// passes here.
        /// </summary>
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"UpgradeReorgInfo", @"");
        }
        
        /// <summary>
        /// The cast needs a BaseWriter; CreateWriter always supplies one, either the injected
        /// UpgradeReorgInfoWriter or a new BaseWriter.
        /// </summary>
        protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer) {
            ((BaseWriter)(writer)).Write7_UpgradeReorgInfo(objectToSerialize);
        }
        
        /// <summary>
        /// Returns null when the root is nil or no element is found, just as Read7_UpgradeReorgInfo
        /// does.
        /// </summary>
        protected override object Deserialize(XmlSerializationReader reader) {
            return ((BaseReader)(reader)).Read7_UpgradeReorgInfo();
        }
        
        /// <summary>
        /// Writes depth-first; each WriteN method opens exactly one element and closes it before
        /// returning to its caller.
        /// </summary>
        internal class BaseWriter : XmlSerializationWriter {
            
            /// <summary>
            /// A null root becomes a nil UpgradeReorgInfo element rather than an empty document.
            /// TopLevelElement marks the next element as the document root.
            /// </summary>
            protected internal void Write7_UpgradeReorgInfo(object o) {
                this.WriteStartDocument();
                if ((o == null)) {
                    this.WriteNullTagLiteral(@"UpgradeReorgInfo", @"");
                    return;
                }
                this.TopLevelElement();
                // With needType false, a subclass instance of UpgradeReorgInfo is rejected with an
                // exception instead of being tagged with xsi:type.
                this.Write6_UpgradeReorgInfo(@"UpgradeReorgInfo", @"", ((UpgradeReorgInfo)(o)), true, false);
            }
            
            /// <summary>
            /// Pattern shared by all object writers. A null object writes a nil tag only when
            /// isNullable is set, and otherwise writes nothing. With needType false the runtime
            /// type must match exactly, or the method throws. With needType true, an xsi:type
            /// attribute names the type.
            /// </summary>
            private void Write6_UpgradeReorgInfo(string n, string ns, UpgradeReorgInfo o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if ((t != typeof(UpgradeReorgInfo))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if (needType) {
                    this.WriteXsiType(@"UpgradeReorgInfo", @"");
                }
                // A null list omits the Descriptions wrapper, while an empty list writes an empty
                // wrapper; the reader yields a non-null list in both cases.
                System.Collections.Generic.List<LocalizedDescription> a1 = ((System.Collections.Generic.List<LocalizedDescription>)(o.Descriptions));
                int ia1 = default(int);
                if ((a1 != null)) {
                    this.WriteStartElement(@"Descriptions", @"", null, false);
                    for (ia1 = 0; (ia1 < a1.Count); ia1 = (ia1 + 1)) {
                        // Null entries are written as nil Description elements, and the reader
                        // turns them back into null entries, so the list length survives a round
                        // trip.
                        this.Write2_LocalizedDescription(@"Description", @"", ((LocalizedDescription)(a1[ia1])), true, false);
                    }
                    this.WriteEndElement();
                }
                // WriteElementString writes nothing for a null string, so a null FromVersion or
                // ToVersion is omitted rather than written empty.
                this.WriteElementString(@"FromVersion", @"", ((string)(o.FromVersion)));
                this.WriteElementString(@"ToVersion", @"", ((string)(o.ToVersion)));
                // The wrapper rule is the same as for Descriptions: a null list omits Programs,
                // and each ProgramInfo becomes one Program element, with null entries written as
                // nil.
                System.Collections.Generic.List<ProgramInfo> a2 = ((System.Collections.Generic.List<ProgramInfo>)(o.Programs));
                if ((a2 != null)) {
                    this.WriteStartElement(@"Programs", @"", null, false);
                    for (int ia2 = 0; (ia2 < a2.Count); ia2 = (ia2 + 1)) {
                        this.Write5_ProgramInfo(@"Program", @"", ((ProgramInfo)(a2[ia2])), true, false);
                    }
                    this.WriteEndElement();
                }
                this.WriteEndElement(o);
            }
            
            /// <summary>
            /// Writes Descriptions, then Type, then Name; the reader accepts these children in any
            /// order.
            /// </summary>
            private void Write5_ProgramInfo(string n, string ns, ProgramInfo o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if ((t != typeof(ProgramInfo))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if (needType) {
                    this.WriteXsiType(@"ProgramInfo", @"");
                }
                System.Collections.Generic.List<LocalizedDescription> a1 = ((System.Collections.Generic.List<LocalizedDescription>)(o.Descriptions));
                if ((a1 != null)) {
                    this.WriteStartElement(@"Descriptions", @"", null, false);
                    for (int ia1 = 0; (ia1 < a1.Count); ia1 = (ia1 + 1)) {
                        this.Write2_LocalizedDescription(@"Description", @"", ((LocalizedDescription)(a1[ia1])), true, false);
                    }
                    this.WriteEndElement();
                }
                // Type is an enum and is always written, unlike Name, which is dropped when null.
                this.WriteElementString(@"Type", @"", this.Write4_ProgramType(o.Type));
                this.WriteElementString(@"Name", @"", ((string)(o.Name)));
                this.WriteEndElement(o);
            }
            
            /// <summary>
            /// Maps only the two named members to their names. Any other numeric value, for example
            /// a cast (ProgramType)5, throws with the number in the message.
            /// </summary>
            private string Write4_ProgramType(ProgramType v) {
                string s = null;
                switch (v) {
                    case ProgramType.StructureReorg:
                    s = @"StructureReorg";
                    break;
                    case ProgramType.DataReorg:
                    s = @"DataReorg";
                    break;
                    default:
                    throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Jalnora.LibraryDeployer.ProgramType");
                }
                return s;
            }
            
            private void Write2_LocalizedDescription(string n, string ns, LocalizedDescription o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if (!needType) {
                    System.Type t = o.GetType();
                    if ((t != typeof(LocalizedDescription))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if (needType) {
                    this.WriteXsiType(@"LocalizedDescription", @"");
                }
                // The culture attribute must be written before WriteValue, because attributes
                // cannot be added once element content has started.
                this.WriteAttribute(@"culture", @"", ((string)(o.Culture)));
                if ((o.Text != null)) {
                    this.WriteValue(o.Text);
                }
                this.WriteEndElement(o);
            }
            
            protected override void InitCallbacks() {
            }
        }
        
        /// <summary>
        /// Parses the XML with nested while loops, one per element level. Each loop stops at the
        /// matching end element or at end of input, and CheckReaderCount guards any loop whose
        /// reader position stops advancing.
        /// </summary>
        internal class BaseReader : XmlSerializationReader {
            
            /// <summary>
            /// Atomized names filled once by InitIDs; the element and attribute names read from the
            /// document are compared against these fields.
            /// </summary>
            private string id5_FromVersion;
            
            private string id11_Name;
            
            private string id13_culture;
            
            private string id12_LocalizedDescription;
            
            private string id3_Descriptions;
            
            private string id8_Program;
            
            private string id7_Programs;
            
            /// <summary>
            /// The namespace atom that every element, attribute and xsi:type name in this reader is
            /// compared against.
            /// </summary>
            private string id2_Item;
            
            private string id1_UpgradeReorgInfo;
            
            private string id6_ToVersion;
            
            private string id4_Description;
            
            private string id10_Type;
            
            private string id9_ProgramInfo;

            /// <summary>
            /// Root read. An element with any other name throws, while a non-element node, such as
            /// end of input, goes to UnknownNode and the method returns null. The nested read runs
            /// with isNullable and checkType set, so a nil root yields null and a foreign xsi:type
            /// throws.
            /// </summary>
            protected internal object Read7_UpgradeReorgInfo() {
                object o = null;
                this.Reader.MoveToContent();
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((this.Reader.LocalName == this.id1_UpgradeReorgInfo) 
                                && (this.Reader.NamespaceURI == this.id2_Item))) {
                        o = this.Read6_UpgradeReorgInfo(true, true);
                    }
                    else {
                        throw this.CreateUnknownNodeException();
                    }
                }
                else {
                    this.UnknownNode(null, @":UpgradeReorgInfo");
                }
                return ((object)(o));
            }
            
            /// <summary>
            /// Shape shared by the object readers. It checks xsi:type and nil first, then creates
            /// the object and makes its list properties non-null. It then reports stray attributes,
            /// returns early for an empty element, and otherwise loops over the children until the
            /// end tag.
            /// </summary>
            protected virtual UpgradeReorgInfo Read6_UpgradeReorgInfo(bool isNullable, bool checkType) {
                // ReadNull consumes a nil element, so the xsi:type attribute has to be captured
                // before it runs.
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                // This check comes before the null return, so a nil element with a wrong xsi:type
                // still throws.
                if (((checkType 
                            && (xsiType != null))) 
                            && (!((xsiType.Name == this.id1_UpgradeReorgInfo) 
                            && (xsiType.Namespace == this.id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                UpgradeReorgInfo o = new UpgradeReorgInfo();
                // The lists are created up front, so a document without Descriptions or Programs
                // still yields empty lists rather than null.
                if ((o.Descriptions == null)) {
                    o.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                }
                System.Collections.Generic.List<LocalizedDescription> a_1_0 = ((System.Collections.Generic.List<LocalizedDescription>)(o.Descriptions));
                if ((o.Programs == null)) {
                    o.Programs = new System.Collections.Generic.List<ProgramInfo>();
                }
                System.Collections.Generic.List<ProgramInfo> a_3_0 = ((System.Collections.Generic.List<ProgramInfo>)(o.Programs));
                // Slots 1 and 2 flag FromVersion and ToVersion. Once a flag is set, a repeat of
                // that element fails its test and goes to UnknownNode, so the first value wins.
                bool[] paramsRead = new bool[4];
                // Attributes other than xmlns declarations go to UnknownNode, because this element
                // maps no attributes.
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                // Moves back from the last attribute to the element, so that IsEmptyElement and
                // ReadStartElement act on the element itself.
                this.Reader.MoveToElement();
                // An empty UpgradeReorgInfo element is consumed here and returns an object holding
                // only its constructor defaults and the lists set above.
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations1 = 0;
                // The snapshot lets CheckReaderCount tell whether an iteration moved the reader
                // forward.
                int readerCount1 = this.ReaderCount;
                // NodeType None means end of input, so a truncated document ends the loop instead
                // of spinning.
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // The Descriptions wrapper has no paramsRead flag, so a second wrapper
                        // appends to the same list instead of replacing it.
                        if (((this.Reader.LocalName == this.id3_Descriptions) 
                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                            // A nil wrapper is consumed by ReadNull and leaves the list unchanged.
                            if (!this.ReadNull()) {
                                if ((o.Descriptions == null)) {
                                    o.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                                }
                                System.Collections.Generic.List<LocalizedDescription> a_6_0 = ((System.Collections.Generic.List<LocalizedDescription>)(o.Descriptions));
                                // An empty Descriptions wrapper adds nothing.
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations2 = 0;
                                    int readerCount2 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((this.Reader.LocalName == this.id4_Description) 
                                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                                if ((a_6_0 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    // Each Description goes through the virtual
                                                    // Read2_LocalizedDescription, so an overriding
                                                    // reader sees it; a nil Description adds a null
                                                    // entry.
                                                    a_6_0.Add(this.Read2_LocalizedDescription(true, true));
                                                }
                                            }
                                            else {
                                                // Any other child inside the wrapper, including
                                                // stray text, goes to UnknownNode and adds nothing
                                                // to the list.
                                                this.UnknownNode(null, @":Description");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":Description");
                                        }
                                        // MoveToContent skips whitespace, comments and processing
                                        // instructions before the next node test.
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                                    }
                                    this.ReadEndElement();
                                }
                            }
                        }
                        else {
                            // Example: with two FromVersion elements holding 1.0 and then 2.0,
                            // FromVersion becomes 1.0. The second element finds slot 1 set, fails
                            // the ToVersion and Programs tests as well, and ends in UnknownNode.
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == this.id5_FromVersion) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // ReadElementString returns the text content and throws if the
                                // element has child elements.
                                o.FromVersion = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == this.id6_ToVersion) 
                                            && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                    o.ToVersion = this.Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else {
                                    // Same rules as for Descriptions: repeated Programs wrappers
                                    // accumulate, a nil wrapper adds nothing, and each Program is
                                    // read through the virtual Read5_ProgramInfo.
                                    if (((this.Reader.LocalName == this.id7_Programs) 
                                                && (this.Reader.NamespaceURI == this.id2_Item))) {
                                        if (!this.ReadNull()) {
                                            if ((o.Programs == null)) {
                                                o.Programs = new System.Collections.Generic.List<ProgramInfo>();
                                            }
                                            System.Collections.Generic.List<ProgramInfo> a_21_0 = ((System.Collections.Generic.List<ProgramInfo>)(o.Programs));
                                            if (this.Reader.IsEmptyElement) {
                                                this.Reader.Skip();
                                            }
                                            else {
                                                this.Reader.ReadStartElement();
                                                this.Reader.MoveToContent();
                                                int whileIterations3 = 0;
                                                int readerCount3 = this.ReaderCount;
                                                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                        if (((this.Reader.LocalName == this.id8_Program) 
                                                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                                                            if ((a_21_0 == null)) {
                                                                this.Reader.Skip();
                                                            }
                                                            else {
                                                                a_21_0.Add(this.Read5_ProgramInfo(true, true));
                                                            }
                                                        }
                                                        else {
                                                            this.UnknownNode(null, @":Program");
                                                        }
                                                    }
                                                    else {
                                                        this.UnknownNode(null, @":Program");
                                                    }
                                                    this.Reader.MoveToContent();
                                                    this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                                                }
                                                this.ReadEndElement();
                                            }
                                        }
                                    }
                                    else {
                                        // The list of expected names is only passed along for
                                        // reporting and plays no part in matching.
                                        this.UnknownNode(((object)(o)), @":Descriptions, :FromVersion, :ToVersion, :Programs");
                                    }
                                }
                            }
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Descriptions, :FromVersion, :ToVersion, :Programs");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                }
                // Consumes the closing UpgradeReorgInfo tag, so the caller resumes after this
                // element.
                this.ReadEndElement();
                return o;
            }

            /// <summary>
            /// Same shape as Read6 for a Program element. Slots 1 and 2 of paramsRead guard Type
            /// and Name, so each takes its value only from the first occurrence.
            /// </summary>
            protected virtual ProgramInfo Read5_ProgramInfo(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if (((checkType 
                            && (xsiType != null))) 
                            && (!((xsiType.Name == this.id9_ProgramInfo) 
                            && (xsiType.Namespace == this.id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                ProgramInfo o = new ProgramInfo();
                if ((o.Descriptions == null)) {
                    o.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                }
                System.Collections.Generic.List<LocalizedDescription> a_1_0 = ((System.Collections.Generic.List<LocalizedDescription>)(o.Descriptions));
                bool[] paramsRead = new bool[3];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                // An empty Program element yields a ProgramInfo with an empty Descriptions list
                // and constructor defaults for Type and Name.
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations1 = 0;
                int readerCount1 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Descriptions here follows the same accumulate-and-nil rules as at the
                        // root.
                        if (((this.Reader.LocalName == this.id3_Descriptions) 
                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                            if (!this.ReadNull()) {
                                if ((o.Descriptions == null)) {
                                    o.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                                }
                                System.Collections.Generic.List<LocalizedDescription> a_6_0 = ((System.Collections.Generic.List<LocalizedDescription>)(o.Descriptions));
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations2 = 0;
                                    int readerCount2 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((this.Reader.LocalName == this.id4_Description) 
                                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                                if ((a_6_0 == null)) {
                                                    this.Reader.Skip();
                                                }
                                                else {
                                                    a_6_0.Add(this.Read2_LocalizedDescription(true, true));
                                                }
                                            }
                                            else {
                                                this.UnknownNode(null, @":Description");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":Description");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                                    }
                                    this.ReadEndElement();
                                }
                            }
                        }
                        else {
                            if ((!paramsRead[1] 
                                        && ((this.Reader.LocalName == this.id10_Type) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // ReadElementString consumes the element before the text reaches
                                // the virtual Read4_ProgramType, which throws on an unknown name.
                                o.Type = this.Read4_ProgramType(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                if ((!paramsRead[2] 
                                            && ((this.Reader.LocalName == this.id11_Name) 
                                            && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                    o.Name = this.Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":Descriptions, :Type, :Name");
                                }
                            }
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Descriptions, :Type, :Name");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                }
                this.ReadEndElement();
                return o;
            }

            /// <summary>
            /// The match is exact and case-sensitive: "DataReorg" maps to DataReorg, while
            /// "datareorg", " DataReorg" or a numeric string such as "1" throws.
            /// </summary>
            protected virtual ProgramType Read4_ProgramType(string s) {
                switch (s) {
                    case "StructureReorg":
                    return ProgramType.StructureReorg;
                    case "DataReorg":
                    return ProgramType.DataReorg;
                    default:
                    throw this.CreateUnknownConstantException(s, typeof(ProgramType));
                }
            }

            /// <summary>
            /// The culture attribute is the only one read, and only its first occurrence counts.
            /// Text, CDATA and whitespace children become Text, and child elements go to
            /// UnknownNode.
            /// </summary>
            protected virtual LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if (((checkType 
                            && (xsiType != null))) 
                            && (!((xsiType.Name == this.id12_LocalizedDescription) 
                            && (xsiType.Namespace == this.id2_Item)))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
                if (isNull) {
                    return null;
                }
                LocalizedDescription o = new LocalizedDescription();
                // Slot 0 flags culture, so any later attribute with that name goes to UnknownNode.
                bool[] paramsRead = new bool[2];
                while (this.Reader.MoveToNextAttribute()) {
                    if ((!paramsRead[0] 
                                && ((this.Reader.LocalName == this.id13_culture) 
                                && (this.Reader.NamespaceURI == this.id2_Item)))) {
                        o.Culture = this.Reader.Value;
                        paramsRead[0] = true;
                    }
                    else {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), @":culture");
                        }
                    }
                }
                this.Reader.MoveToElement();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations1 = 0;
                int readerCount1 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    // tmp1 is reset on every pass and ReadString keeps whitespace, so Text holds
                    // the last text run rather than a join of runs. Example: for a Description
                    // with content a, then a child element, then c, Text ends as c.
                    string tmp1 = null;
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        this.UnknownNode(((object)(o)), @"");
                    }
                    else {
                        if (((this.Reader.NodeType == System.Xml.XmlNodeType.Text) 
                                    || ((this.Reader.NodeType == System.Xml.XmlNodeType.CDATA) 
                                    || ((this.Reader.NodeType == System.Xml.XmlNodeType.Whitespace) 
                                    || (this.Reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace))))) {
                            tmp1 = this.ReadString(tmp1, false);
                            o.Text = tmp1;
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                }
                this.ReadEndElement();
                return o;
            }

            protected override void InitCallbacks() {
            }

            /// <summary>
            /// Adds every name compared above to the reader's NameTable once, so that the names the
            /// reader reports line up with these fields.
            /// </summary>
            protected override void InitIDs() {
                this.id5_FromVersion = this.Reader.NameTable.Add(@"FromVersion");
                this.id11_Name = this.Reader.NameTable.Add(@"Name");
                this.id13_culture = this.Reader.NameTable.Add(@"culture");
                this.id12_LocalizedDescription = this.Reader.NameTable.Add(@"LocalizedDescription");
                this.id3_Descriptions = this.Reader.NameTable.Add(@"Descriptions");
                this.id8_Program = this.Reader.NameTable.Add(@"Program");
                this.id7_Programs = this.Reader.NameTable.Add(@"Programs");
                this.id2_Item = this.Reader.NameTable.Add(@"");
                this.id1_UpgradeReorgInfo = this.Reader.NameTable.Add(@"UpgradeReorgInfo");
                this.id6_ToVersion = this.Reader.NameTable.Add(@"ToVersion");
                this.id4_Description = this.Reader.NameTable.Add(@"Description");
                this.id10_Type = this.Reader.NameTable.Add(@"Type");
                this.id9_ProgramInfo = this.Reader.NameTable.Add(@"ProgramInfo");
            }
        }
        
        /// <summary>
        /// Lets XmlSerializer find this serializer for UpgradeReorgInfo. Every table uses the key
        /// "Jalnora.LibraryDeployer.UpgradeReorgInfo::" and is built on first access.
        /// </summary>
        internal class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
            
            private System.Collections.Hashtable readMethods;

            private System.Collections.Hashtable writeMethods;

            private System.Collections.Hashtable typedSerializers;
            
            /// <summary>
            /// Each access creates a new BaseReader, so no parse state is shared between uses.
            /// </summary>
            public override System.Xml.Serialization.XmlSerializationReader Reader {
                get {
                    return new UpgradeReorgInfoSerializer.BaseReader();
                }
            }
            
            public override System.Xml.Serialization.XmlSerializationWriter Writer {
                get {
                    return new UpgradeReorgInfoSerializer.BaseWriter();
                }
            }
            
            public override System.Collections.Hashtable ReadMethods {
                get {
                    // Built on first access and then cached; the inner null check skips the
                    // assignment when the field was already filled in the meantime.
                    if ((this.readMethods == null)) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Jalnora.LibraryDeployer.UpgradeReorgInfo::"] = @"Read7_UpgradeReorgInfo";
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
                        _tmp[@"Jalnora.LibraryDeployer.UpgradeReorgInfo::"] = @"Write7_UpgradeReorgInfo";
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
                        // Maps the key to a serializer without an injected reader or writer, so no
                        // UpgradeReorgInfoReader events are raised through it.
                        _tmp.Add(@"Jalnora.LibraryDeployer.UpgradeReorgInfo::", new UpgradeReorgInfoSerializer());
                        if ((this.typedSerializers == null)) {
                            this.typedSerializers = _tmp;
                        }
                    }
                    return this.typedSerializers;
                }
            }
            
            /// <summary>
            /// Only the exact UpgradeReorgInfo type is accepted; a derived type returns false.
            /// </summary>
            public override System.Boolean CanSerialize(System.Type type) {
                if ((type == typeof(UpgradeReorgInfo))) {
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// The returned serializer uses the default reader and writer; any other type gets
            /// null.
            /// </summary>
            public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                if ((type == typeof(UpgradeReorgInfo))) {
                    return new UpgradeReorgInfoSerializer();
                }
                return null;
            }
        }
    }
}
#pragma warning restore 1591
