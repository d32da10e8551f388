namespace Jalnora.Common.Language.Datatypes.Serialization {
    using System.Diagnostics;
    using System.Xml;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    internal sealed class ExternalClassDataSerializer : ExternalClassDataSerializerBase {
        private ExternalClassDataReader _reader;
        private ExternalClassDataWriter _writer;
        public ExternalClassDataSerializer() {
        }
        public ExternalClassDataSerializer(ExternalClassDataReader reader) {
            this._reader = reader;
        }
        public ExternalClassDataSerializer(ExternalClassDataWriter writer) {
            this._writer = writer;
        }
        public ExternalClassDataSerializer(ExternalClassDataReader reader, ExternalClassDataWriter writer) {
            this._reader = reader;
            this._writer = writer;
        }
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            if ((this._reader != null)) {
                return this._reader;
            }
            return base.CreateReader();
        }
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            if ((this._writer != null)) {
                return this._writer;
            }
            return base.CreateWriter();
        }
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"CExternalClassDefinition", @"");
        }
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((ExternalClassDataSerializer.BaseWriter)(writer)).Write8_ExternalClassData(objectToSerialize);
        }
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((ExternalClassDataSerializer.BaseReader)(reader)).Read8_ExternalClassData();
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
        internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter {
            protected internal void Write8_ExternalClassData(object o) {
                this.WriteStartDocument();
                if ((o == null)) {
                    this.WriteNullTagLiteral(@"CExternalClassDefinition", @"");
                    return;
                }
                this.TopLevelElement();
                this.Write7_ExternalClassData(@"CExternalClassDefinition", @"", ((ExternalClassData)(o)), true, false);
            }
            
            private void Write7_ExternalClassData(string n, string ns, ExternalClassData o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if ((needType == false)) {
                    System.Type t = o.GetType();
                    if ((t != typeof(ExternalClassData))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"CExternalClassDefinition", @"");
                }
                this.WriteElementString(@"Name", @"", ((string)(o.@Name)));
                this.WriteElementString(@"namespace", @"", ((string)(o.@Namespace)));
                this.WriteElementString(@"friendlynamespace", @"", ((string)(o.@FriendlyNamespace)));
                this.WriteElementString(@"BaseClass", @"", ((string)(o.@BaseClassName)));
                ExternalModifierData[] a1 = ((ExternalModifierData[])(o.@Modifiers));
                if ((a1 != null)) {
                    this.WriteStartElement(@"Modifiers", @"", null, false);
                    for (int i2 = 0; (i2 < a1.Length); i2++) {
                        this.Write2_ExternalModifierData(@"CModifierDefinition", @"", ((ExternalModifierData)(a1[i2])), true, false);
                    }
                    this.WriteEndElement();
                }
                ExternalPropertyData[] a3 = ((ExternalPropertyData[])(o.@Properties));
                if ((a3 != null)) {
                    this.WriteStartElement(@"Properties", @"", null, false);
                    for (int i4 = 0; (i4 < a3.Length); i4++) {
                        this.Write3_ExternalPropertyData(@"CPropertyDefinition", @"", ((ExternalPropertyData)(a3[i4])), true, false);
                    }
                    this.WriteEndElement();
                }
                ExternalMethodData[] a5 = ((ExternalMethodData[])(o.@Methods));
                if ((a5 != null)) {
                    this.WriteStartElement(@"Methods", @"", null, false);
                    for (int i6 = 0; (i6 < a5.Length); i6++) {
                        this.Write6_ExternalMethodData(@"CMethodDefinition", @"", ((ExternalMethodData)(a5[i6])), true, false);
                    }
                    this.WriteEndElement();
                }
                ExternalMethodData[] a7 = ((ExternalMethodData[])(o.@Events));
                if ((a7 != null)) {
                    this.WriteStartElement(@"Events", @"", null, false);
                    for (int i8 = 0; (i8 < a7.Length); i8++) {
                        this.Write6_ExternalMethodData(@"CMethodDefinition", @"", ((ExternalMethodData)(a7[i8])), true, false);
                    }
                    this.WriteEndElement();
                }
                this.WriteEndElement(o);
            }
            
            private void Write6_ExternalMethodData(string n, string ns, ExternalMethodData o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if ((needType == false)) {
                    System.Type t = o.GetType();
                    if ((t != typeof(ExternalMethodData))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"ExternalMethodData", @"");
                }
                this.WriteElementString(@"Name", @"", ((string)(o.@Name)));
                this.WriteElementString(@"Type", @"", ((string)(o.@Type)));
                this.WriteElementString(@"namespace", @"", ((string)(o.@TypeNamespace)));
                this.WriteElementString(@"friendlynamespace", @"", ((string)(o.@TypeFriendlyNamespace)));
                this.Write4_MethodModifiers(@"MethodModifiers", @"", ((ExternalMethodData.MethodModifiers)(o.@ModifiersList)), false, false);
                ExternalParameterData[] a1 = ((ExternalParameterData[])(o.@Parameters));
                if ((a1 != null)) {
                    this.WriteStartElement(@"Parameters", @"", null, false);
                    for (int i2 = 0; (i2 < a1.Length); i2++) {
                        this.Write5_ExternalParameterData(@"CParamDefinition", @"", ((ExternalParameterData)(a1[i2])), true, false);
                    }
                    this.WriteEndElement();
                }
                this.WriteEndElement(o);
            }
            
            private void Write5_ExternalParameterData(string n, string ns, ExternalParameterData o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if ((needType == false)) {
                    System.Type t = o.GetType();
                    if ((t != typeof(ExternalParameterData))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"ExternalParameterData", @"");
                }
                this.WriteElementString(@"Name", @"", ((string)(o.@Name)));
                this.WriteElementString(@"Type", @"", ((string)(o.@Type)));
                this.WriteElementString(@"namespace", @"", ((string)(o.@TypeNamespace)));
                this.WriteElementString(@"friendlynamespace", @"", ((string)(o.@TypeFriendlyNamespace)));
                ExternalModifierData[] a1 = ((ExternalModifierData[])(o.@Modifiers));
                if ((a1 != null)) {
                    this.WriteStartElement(@"Modifiers", @"", null, false);
                    for (int i2 = 0; (i2 < a1.Length); i2++) {
                        this.Write2_ExternalModifierData(@"CModifierDefinition", @"", ((ExternalModifierData)(a1[i2])), true, false);
                    }
                    this.WriteEndElement();
                }
                this.WriteEndElement(o);
            }
            
            private void Write2_ExternalModifierData(string n, string ns, ExternalModifierData o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if ((needType == false)) {
                    System.Type t = o.GetType();
                    if ((t != typeof(ExternalModifierData))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"ExternalModifierData", @"");
                }
                this.WriteElementString(@"Name", @"", ((string)(o.@Name)));
                string[] a1 = ((string[])(o.@Values));
                if ((a1 != null)) {
                    this.WriteStartElement(@"Values", @"", null, false);
                    for (int i2 = 0; (i2 < a1.Length); i2++) {
                        this.WriteNullableStringLiteral(@"Value", @"", ((string)(a1[i2])));
                    }
                    this.WriteEndElement();
                }
                this.WriteEndElement(o);
            }
            
            private void Write4_MethodModifiers(string n, string ns, ExternalMethodData.MethodModifiers o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if ((needType == false)) {
                    System.Type t = o.GetType();
                    if ((t != typeof(ExternalMethodData.MethodModifiers))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"MethodModifiers", @"");
                }
                ExternalModifierData[] a1 = ((ExternalModifierData[])(o.@Modifiers));
                if ((a1 != null)) {
                    this.WriteStartElement(@"Modifiers", @"", null, false);
                    for (int i2 = 0; (i2 < a1.Length); i2++) {
                        this.Write2_ExternalModifierData(@"CModifierDefinition", @"", ((ExternalModifierData)(a1[i2])), true, false);
                    }
                    this.WriteEndElement();
                }
                this.WriteEndElement(o);
            }
            
            private void Write3_ExternalPropertyData(string n, string ns, ExternalPropertyData o, bool isNullable, bool needType) {
                if ((o == null)) {
                    if (isNullable) {
                        this.WriteNullTagLiteral(n, ns);
                    }
                    return;
                }
                if ((needType == false)) {
                    System.Type t = o.GetType();
                    if ((t != typeof(ExternalPropertyData))) {
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                this.WriteStartElement(n, ns, o, false, null);
                if ((needType == true)) {
                    this.WriteXsiType(@"ExternalPropertyData", @"");
                }
                this.WriteElementString(@"Name", @"", ((string)(o.@Name)));
                this.WriteElementString(@"Type", @"", ((string)(o.@Type)));
                ExternalModifierData[] a1 = ((ExternalModifierData[])(o.@Modifiers));
                if ((a1 != null)) {
                    this.WriteStartElement(@"Modifiers", @"", null, false);
                    for (int i2 = 0; (i2 < a1.Length); i2++) {
                        this.Write2_ExternalModifierData(@"CModifierDefinition", @"", ((ExternalModifierData)(a1[i2])), true, false);
                    }
                    this.WriteEndElement();
                }
                this.WriteEndElement(o);
            }
            
            protected override void InitCallbacks() {
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
        internal class BaseReader : System.Xml.Serialization.XmlSerializationReader {
            private string id5_namespace;
            private string id21_ExternalModifierData;
            private string id24_ExternalPropertyData;
            private string id15_ExternalMethodData;
            private string id7_BaseClass;
            private string id14_Events;
            private string id16_Type;
            private string id22_Values;
            private string id17_MethodModifiers;
            private string id2_Item;
            private string id11_CPropertyDefinition;
            private string id20_ExternalParameterData;
            private string id18_Parameters;
            private string id4_Name;
            private string id23_Value;
            private string id12_Methods;
            private string id19_CParamDefinition;
            private string id9_CModifierDefinition;
            private string id8_Modifiers;
            private string id13_CMethodDefinition;
            private string id10_Properties;
            private string id3_ExternalClassData;
            private string id6_friendlynamespace;
            protected internal object Read8_ExternalClassData() {
                object o = null;
                this.Reader.MoveToContent();
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((object.ReferenceEquals(this.Reader.LocalName, this.id3_ExternalClassData) == true) 
                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                        o = this.Read7_ExternalClassData(true, true);
                    }
                    else {
                        throw this.CreateUnknownNodeException();
                    }
                }
                else {
                    this.UnknownNode(null, @":ExternalClassData");
                }
                return (object)o;
            }
            
            protected virtual ExternalClassData Read7_ExternalClassData(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if ((checkType && (xsiType != null))) {
                    if (((object.ReferenceEquals(xsiType.Name, this.id3_ExternalClassData) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
                if (isNull) {
                    return null;
                }
                ExternalClassData o;
                o = new global::Jalnora.Common.Language.Datatypes.Serialization.ExternalClassData();
                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[] a_8_0 = null;
                int ca_8 = 0;
                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalPropertyData[] a_9_0 = null;
                int ca_9 = 0;
                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData[] a_10_0 = null;
                int ca_10 = 0;
                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData[] a_11_0 = null;
                int ca_11 = 0;
                bool[] paramsRead = new bool[8];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations8 = 0;
                int readerCount8 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((!paramsRead[0] && object.ReferenceEquals(this.Reader.LocalName, this.id4_Name)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Name = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (((!paramsRead[1] && object.ReferenceEquals(this.Reader.LocalName, this.id5_namespace)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Namespace = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (((!paramsRead[2] && object.ReferenceEquals(this.Reader.LocalName, this.id6_friendlynamespace)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@FriendlyNamespace = this.Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (((!paramsRead[3] && object.ReferenceEquals(this.Reader.LocalName, this.id7_BaseClass)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@BaseClassName = this.Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (((object.ReferenceEquals(this.Reader.LocalName, this.id8_Modifiers) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[] a_8_0_0 = null;
                                int ca_8_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations4 = 0;
                                    int readerCount4 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id9_CModifierDefinition) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                a_8_0_0 = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[])(this.EnsureArrayIndex(a_8_0_0, ca_8_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData))));
                                                a_8_0_0[ca_8_0++] = this.Read2_ExternalModifierData(true, true);
                                            }
                                            else {
                                                this.UnknownNode(null, @":CModifierDefinition");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":CModifierDefinition");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Modifiers = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[])(this.ShrinkArray(a_8_0_0, ca_8_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData), false)));
                            }
                        }
                        else if (((object.ReferenceEquals(this.Reader.LocalName, this.id10_Properties) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalPropertyData[] a_9_0_0 = null;
                                int ca_9_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations5 = 0;
                                    int readerCount5 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id11_CPropertyDefinition) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                a_9_0_0 = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalPropertyData[])(this.EnsureArrayIndex(a_9_0_0, ca_9_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalPropertyData))));
                                                a_9_0_0[ca_9_0++] = this.Read3_ExternalPropertyData(true, true);
                                            }
                                            else {
                                                this.UnknownNode(null, @":CPropertyDefinition");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":CPropertyDefinition");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Properties = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalPropertyData[])(this.ShrinkArray(a_9_0_0, ca_9_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalPropertyData), false)));
                            }
                        }
                        else if (((object.ReferenceEquals(this.Reader.LocalName, this.id12_Methods) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData[] a_10_0_0 = null;
                                int ca_10_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations6 = 0;
                                    int readerCount6 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id13_CMethodDefinition) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                a_10_0_0 = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData[])(this.EnsureArrayIndex(a_10_0_0, ca_10_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData))));
                                                a_10_0_0[ca_10_0++] = this.Read6_ExternalMethodData(true, true);
                                            }
                                            else {
                                                this.UnknownNode(null, @":CMethodDefinition");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":CMethodDefinition");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Methods = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData[])(this.ShrinkArray(a_10_0_0, ca_10_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData), false)));
                            }
                        }
                        else if (((object.ReferenceEquals(this.Reader.LocalName, this.id14_Events) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData[] a_11_0_0 = null;
                                int ca_11_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations7 = 0;
                                    int readerCount7 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id13_CMethodDefinition) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                a_11_0_0 = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData[])(this.EnsureArrayIndex(a_11_0_0, ca_11_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData))));
                                                a_11_0_0[ca_11_0++] = this.Read6_ExternalMethodData(true, true);
                                            }
                                            else {
                                                this.UnknownNode(null, @":CMethodDefinition");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":CMethodDefinition");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Events = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData[])(this.ShrinkArray(a_11_0_0, ca_11_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData), false)));
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Name, :namespace, :friendlynamespace, :BaseClass, :Modifiers, :Properties, :Methods, :Events");
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Name, :namespace, :friendlynamespace, :BaseClass, :Modifiers, :Properties, :Methods, :Events");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                }
                this.ReadEndElement();
                return o;
            }
            
            protected virtual ExternalMethodData Read6_ExternalMethodData(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if ((checkType && (xsiType != null))) {
                    if (((object.ReferenceEquals(xsiType.Name, this.id15_ExternalMethodData) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
                if (isNull) {
                    return null;
                }
                ExternalMethodData o;
                o = new global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData();
                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalParameterData[] a_14_0 = null;
                int ca_14 = 0;
                bool[] paramsRead = new bool[6];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations7 = 0;
                int readerCount7 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((!paramsRead[0] && object.ReferenceEquals(this.Reader.LocalName, this.id4_Name)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Name = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (((!paramsRead[1] && object.ReferenceEquals(this.Reader.LocalName, this.id16_Type)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Type = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (((!paramsRead[2] && object.ReferenceEquals(this.Reader.LocalName, this.id5_namespace)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@TypeNamespace = this.Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (((!paramsRead[3] && object.ReferenceEquals(this.Reader.LocalName, this.id6_friendlynamespace)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@TypeFriendlyNamespace = this.Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (((!paramsRead[4] && object.ReferenceEquals(this.Reader.LocalName, this.id17_MethodModifiers)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@ModifiersList = this.Read4_MethodModifiers(false, true);
                            paramsRead[4] = true;
                        }
                        else if (((object.ReferenceEquals(this.Reader.LocalName, this.id18_Parameters) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalParameterData[] a_14_0_0 = null;
                                int ca_14_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations5 = 0;
                                    int readerCount5 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id19_CParamDefinition) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                a_14_0_0 = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalParameterData[])(this.EnsureArrayIndex(a_14_0_0, ca_14_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalParameterData))));
                                                a_14_0_0[ca_14_0++] = this.Read5_ExternalParameterData(true, true);
                                            }
                                            else {
                                                this.UnknownNode(null, @":CParamDefinition");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":CParamDefinition");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Parameters = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalParameterData[])(this.ShrinkArray(a_14_0_0, ca_14_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalParameterData), false)));
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Name, :Type, :namespace, :friendlynamespace, :MethodModifiers, :Parameters");
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Name, :Type, :namespace, :friendlynamespace, :MethodModifiers, :Parameters");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                }
                this.ReadEndElement();
                return o;
            }
            
            protected virtual ExternalParameterData Read5_ExternalParameterData(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if ((checkType && (xsiType != null))) {
                    if (((object.ReferenceEquals(xsiType.Name, this.id20_ExternalParameterData) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
                if (isNull) {
                    return null;
                }
                ExternalParameterData o;
                o = new global::Jalnora.Common.Language.Datatypes.Serialization.ExternalParameterData();
                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[] a_13_0 = null;
                int ca_13 = 0;
                bool[] paramsRead = new bool[5];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations8 = 0;
                int readerCount8 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((!paramsRead[0] && object.ReferenceEquals(this.Reader.LocalName, this.id4_Name)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Name = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (((!paramsRead[1] && object.ReferenceEquals(this.Reader.LocalName, this.id16_Type)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Type = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (((!paramsRead[2] && object.ReferenceEquals(this.Reader.LocalName, this.id5_namespace)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@TypeNamespace = this.Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (((!paramsRead[3] && object.ReferenceEquals(this.Reader.LocalName, this.id6_friendlynamespace)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@TypeFriendlyNamespace = this.Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (((object.ReferenceEquals(this.Reader.LocalName, this.id8_Modifiers) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[] a_13_0_0 = null;
                                int ca_13_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations6 = 0;
                                    int readerCount6 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id9_CModifierDefinition) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                a_13_0_0 = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[])(this.EnsureArrayIndex(a_13_0_0, ca_13_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData))));
                                                a_13_0_0[ca_13_0++] = this.Read2_ExternalModifierData(true, true);
                                            }
                                            else {
                                                this.UnknownNode(null, @":CModifierDefinition");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":CModifierDefinition");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Modifiers = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[])(this.ShrinkArray(a_13_0_0, ca_13_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData), false)));
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Name, :Type, :namespace, :friendlynamespace, :Modifiers");
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Name, :Type, :namespace, :friendlynamespace, :Modifiers");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                }
                this.ReadEndElement();
                return o;
            }
            
            protected virtual ExternalModifierData Read2_ExternalModifierData(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if ((checkType && (xsiType != null))) {
                    if (((object.ReferenceEquals(xsiType.Name, this.id21_ExternalModifierData) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
                if (isNull) {
                    return null;
                }
                ExternalModifierData o;
                o = new global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData();
                string[] a_15_0 = null;
                int ca_15 = 0;
                bool[] paramsRead = new bool[2];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations9 = 0;
                int readerCount9 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((!paramsRead[0] && object.ReferenceEquals(this.Reader.LocalName, this.id4_Name)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Name = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (((object.ReferenceEquals(this.Reader.LocalName, this.id22_Values) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                string[] a_15_0_0 = null;
                                int ca_15_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations8 = 0;
                                    int readerCount8 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id23_Value) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                if (this.ReadNull()) {
                                                    a_15_0_0 = ((string[])(this.EnsureArrayIndex(a_15_0_0, ca_15_0, typeof(string))));
                                                    a_15_0_0[ca_15_0++] = null;
                                                }
                                                else {
                                                    a_15_0_0 = ((string[])(this.EnsureArrayIndex(a_15_0_0, ca_15_0, typeof(string))));
                                                    a_15_0_0[ca_15_0++] = this.Reader.ReadElementString();
                                                }
                                            }
                                            else {
                                                this.UnknownNode(null, @":Value");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":Value");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Values = ((string[])(this.ShrinkArray(a_15_0_0, ca_15_0, typeof(string), false)));
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Name, :Values");
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Name, :Values");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                }
                this.ReadEndElement();
                return o;
            }
            
            protected virtual ExternalMethodData.MethodModifiers Read4_MethodModifiers(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if ((checkType && (xsiType != null))) {
                    if (((object.ReferenceEquals(xsiType.Name, this.id17_MethodModifiers) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
                if (isNull) {
                    return null;
                }
                ExternalMethodData.MethodModifiers o;
                o = new global::Jalnora.Common.Language.Datatypes.Serialization.ExternalMethodData.MethodModifiers();
                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[] a_16_0 = null;
                int ca_16 = 0;
                bool[] paramsRead = new bool[1];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations10 = 0;
                int readerCount10 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object.ReferenceEquals(this.Reader.LocalName, this.id8_Modifiers) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[] a_16_0_0 = null;
                                int ca_16_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations7 = 0;
                                    int readerCount7 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id9_CModifierDefinition) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                a_16_0_0 = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[])(this.EnsureArrayIndex(a_16_0_0, ca_16_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData))));
                                                a_16_0_0[ca_16_0++] = this.Read2_ExternalModifierData(true, true);
                                            }
                                            else {
                                                this.UnknownNode(null, @":CModifierDefinition");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":CModifierDefinition");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Modifiers = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[])(this.ShrinkArray(a_16_0_0, ca_16_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData), false)));
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Modifiers");
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Modifiers");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                }
                this.ReadEndElement();
                return o;
            }
            
            protected virtual ExternalPropertyData Read3_ExternalPropertyData(bool isNullable, bool checkType) {
                System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                bool isNull = false;
                if (isNullable) {
                    isNull = this.ReadNull();
                }
                if ((checkType && (xsiType != null))) {
                    if (((object.ReferenceEquals(xsiType.Name, this.id24_ExternalPropertyData) == false) 
                                || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == false))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                }
                if (isNull) {
                    return null;
                }
                ExternalPropertyData o;
                o = new global::Jalnora.Common.Language.Datatypes.Serialization.ExternalPropertyData();
                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[] a_17_0 = null;
                int ca_17 = 0;
                bool[] paramsRead = new bool[3];
                while (this.Reader.MoveToNextAttribute()) {
                    if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode(((object)(o)));
                    }
                }
                this.Reader.MoveToElement();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                int whileIterations11 = 0;
                int readerCount11 = this.ReaderCount;
                while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                            && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((!paramsRead[0] && object.ReferenceEquals(this.Reader.LocalName, this.id4_Name)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Name = this.Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (((!paramsRead[1] && object.ReferenceEquals(this.Reader.LocalName, this.id16_Type)) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            o.@Type = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (((object.ReferenceEquals(this.Reader.LocalName, this.id8_Modifiers) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            if (!this.ReadNull()) {
                                global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[] a_17_0_0 = null;
                                int ca_17_0 = 0;
                                if (this.Reader.IsEmptyElement) {
                                    this.Reader.Skip();
                                }
                                else {
                                    this.Reader.ReadStartElement();
                                    this.Reader.MoveToContent();
                                    int whileIterations8 = 0;
                                    int readerCount8 = this.ReaderCount;
                                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id9_CModifierDefinition) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                                a_17_0_0 = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[])(this.EnsureArrayIndex(a_17_0_0, ca_17_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData))));
                                                a_17_0_0[ca_17_0++] = this.Read2_ExternalModifierData(true, true);
                                            }
                                            else {
                                                this.UnknownNode(null, @":CModifierDefinition");
                                            }
                                        }
                                        else {
                                            this.UnknownNode(null, @":CModifierDefinition");
                                        }
                                        this.Reader.MoveToContent();
                                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                                    }
                                    this.ReadEndElement();
                                }
                                o.@Modifiers = ((global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData[])(this.ShrinkArray(a_17_0_0, ca_17_0, typeof(global::Jalnora.Common.Language.Datatypes.Serialization.ExternalModifierData), false)));
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Name, :Type, :Modifiers");
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), @":Name, :Type, :Modifiers");
                    }
                    this.Reader.MoveToContent();
                    this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                }
                this.ReadEndElement();
                return o;
            }
            
            protected override void InitCallbacks() {
            }
            
            protected override void InitIDs() {
                this.id5_namespace = this.Reader.NameTable.Add(@"namespace");
                this.id21_ExternalModifierData = this.Reader.NameTable.Add(@"ExternalModifierData");
                this.id24_ExternalPropertyData = this.Reader.NameTable.Add(@"ExternalPropertyData");
                this.id15_ExternalMethodData = this.Reader.NameTable.Add(@"ExternalMethodData");
                this.id7_BaseClass = this.Reader.NameTable.Add(@"BaseClass");
                this.id14_Events = this.Reader.NameTable.Add(@"Events");
                this.id16_Type = this.Reader.NameTable.Add(@"Type");
                this.id22_Values = this.Reader.NameTable.Add(@"Values");
                this.id17_MethodModifiers = this.Reader.NameTable.Add(@"MethodModifiers");
                this.id2_Item = this.Reader.NameTable.Add(@"");
                this.id11_CPropertyDefinition = this.Reader.NameTable.Add(@"CPropertyDefinition");
                this.id20_ExternalParameterData = this.Reader.NameTable.Add(@"ExternalParameterData");
                this.id18_Parameters = this.Reader.NameTable.Add(@"Parameters");
                this.id4_Name = this.Reader.NameTable.Add(@"Name");
                this.id23_Value = this.Reader.NameTable.Add(@"Value");
                this.id12_Methods = this.Reader.NameTable.Add(@"Methods");
                this.id19_CParamDefinition = this.Reader.NameTable.Add(@"CParamDefinition");
                this.id9_CModifierDefinition = this.Reader.NameTable.Add(@"CModifierDefinition");
                this.id8_Modifiers = this.Reader.NameTable.Add(@"Modifiers");
                this.id13_CMethodDefinition = this.Reader.NameTable.Add(@"CMethodDefinition");
                this.id10_Properties = this.Reader.NameTable.Add(@"Properties");
                this.id3_ExternalClassData = this.Reader.NameTable.Add(@"CExternalClassDefinition");
                this.id6_friendlynamespace = this.Reader.NameTable.Add(@"friendlynamespace");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
        internal class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
            
            private System.Collections.Hashtable readMethods;
            
            private System.Collections.Hashtable writeMethods;
            
            private System.Collections.Hashtable typedSerializers;
            
            public override System.Xml.Serialization.XmlSerializationReader Reader {
                get {
                    return new ExternalClassDataSerializer.BaseReader();
                }
            }
            
            public override System.Xml.Serialization.XmlSerializationWriter Writer {
                get {
                    return new ExternalClassDataSerializer.BaseWriter();
                }
            }
            
            public override System.Collections.Hashtable ReadMethods {
                get {
                    if ((this.readMethods == null)) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp["Jalnora.Common.Language.Datatypes.Serialization.ExternalClassData::"] = "Read8_ExternalClassData";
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
                        _tmp["Jalnora.Common.Language.Datatypes.Serialization.ExternalClassData::"] = "Write8_ExternalClassData";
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
                        _tmp.Add("Jalnora.Common.Language.Datatypes.Serialization.ExternalClassData::", new Jalnora.Common.Language.Datatypes.Serialization.ExternalClassDataSerializer());
                        if ((this.typedSerializers == null)) {
                            this.typedSerializers = _tmp;
                        }
                    }
                    return this.typedSerializers;
                }
            }
            
            public override bool CanSerialize(System.Type type) {
                if ((type == typeof(ExternalClassData))) {
                    return true;
                }
                return false;
            }
            
            public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                if ((type == typeof(ExternalClassData))) {
                    return new ExternalClassDataSerializer();
                }
                return null;
            }
        }
    }
}
