using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;

namespace Jalnora.LibraryDeployer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "9.0.30729.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReorgsDescriptor", Namespace = "")]
    [XmlRootAttribute("ReorgsDescriptor", IsNullable = false)]    
    internal sealed class ReorgsDescriptorSerializer : ReorgsDescriptorSerializerBase
    {
        private ReorgsDescriptorReader _reader;

        private ReorgsDescriptorWriter _writer;

        public ReorgsDescriptorSerializer() { }

        public ReorgsDescriptorSerializer(ReorgsDescriptorReader reader)
        {
            _reader = reader;
        }

        public ReorgsDescriptorSerializer(ReorgsDescriptorWriter writer)
        {
            _writer = writer;
        }

        public ReorgsDescriptorSerializer(ReorgsDescriptorReader reader, ReorgsDescriptorWriter writer)
        {
            _reader = reader;
            _writer = writer;
        }

        protected override XmlSerializationReader CreateReader()
        {
            if (_reader != null) return _reader;
            return base.CreateReader();
        }

        protected override XmlSerializationWriter CreateWriter()
        {
            if (_writer != null) return _writer;
            return base.CreateWriter();
        }

        public override Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
        {
            return xmlReader.IsStartElement("ReorgsDescriptor", @"");
        }

        protected override void Serialize(Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
        {
            ((ReorgsDescriptorSerializer.BaseWriter)writer).Write10_ReorgsDescriptor(objectToSerialize);
        }

        protected override Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
        {
            return ((ReorgsDescriptorSerializer.BaseReader)reader).Read10_ReorgsDescriptor();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "9.0.30729.1")]
        internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter
        {
            protected internal void Write10_ReorgsDescriptor(Object o)
            {
                WriteStartDocument();
                if (o == null)
                {
                    WriteNullTagLiteral(@"ReorgsDescriptor", @"");
                    return;
                }
                TopLevelElement();
                Write9_ReorgsDescriptor(@"ReorgsDescriptor", @"", ((ReorgsDescriptor)o), true, false);
            }

            private void Write9_ReorgsDescriptor(String n, String ns, ReorgsDescriptor o, Boolean isNullable, Boolean needType)
            {
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType && o.GetType() != typeof(ReorgsDescriptor))
                {
                    throw CreateUnknownTypeException(o);
                }
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"ReorgsDescriptor", @"");
                Write4_CreateDbInfo(@"CreateDBInfo", @"", ((CreateDbInfo)o.CreateDBInfo), false, false);
                Write5_VersionInfo(@"VersionInfo", @"", ((VersionInfo)o.VersionInfo), false, false);
                System.Collections.Generic.List<UpgradeReorgInfo> a_2 = ((System.Collections.Generic.List<UpgradeReorgInfo>)o.UpgradeReorgsInfo);
                if (a_2 != null)
                {
                    WriteStartElement(@"UpgradeReorgsInfo", @"", null, false);
                    for (int ia_2 = 0; ia_2 < ((System.Collections.ICollection)a_2).Count; ia_2++)
                    {
                        Write8_UpgradeReorgInfo(@"UpgradeReorgInfo", @"", ((UpgradeReorgInfo)a_2[ia_2]), true, false);
                    }
                    WriteEndElement();
                }
                WriteEndElement(o);
            }

            private void Write8_UpgradeReorgInfo(String n, String ns, UpgradeReorgInfo o, Boolean isNullable, Boolean needType)
            {
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType && o.GetType() != typeof(UpgradeReorgInfo))
                {
                    throw CreateUnknownTypeException(o);
                }
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"UpgradeReorgInfo", @"");
                System.Collections.Generic.List<LocalizedDescription> a_0 = ((System.Collections.Generic.List<LocalizedDescription>)o.Descriptions);
                if (a_0 != null)
                {
                    WriteStartElement(@"Descriptions", @"", null, false);
                    for (int ia_0 = 0; ia_0 < ((System.Collections.ICollection)a_0).Count; ia_0++)
                    {
                        Write2_LocalizedDescription(@"Description", @"", ((LocalizedDescription)a_0[ia_0]), true, false);
                    }
                    WriteEndElement();
                }
                WriteElementString(@"FromVersion", @"", ((System.String)o.FromVersion));
                WriteElementString(@"ToVersion", @"", ((System.String)o.ToVersion));
                System.Collections.Generic.List<ProgramInfo> a_3 = ((System.Collections.Generic.List<ProgramInfo>)o.Programs);
                if (a_3 != null)
                {
                    WriteStartElement(@"Programs", @"", null, false);
                    for (int ia_3 = 0; ia_3 < ((System.Collections.ICollection)a_3).Count; ia_3++)
                    {
                        Write7_ProgramInfo(@"Program", @"", ((ProgramInfo)a_3[ia_3]), true, false);
                    }
                    WriteEndElement();
                }
                WriteEndElement(o);
            }

            private void Write7_ProgramInfo(String n, String ns, ProgramInfo o, Boolean isNullable, Boolean needType)
            {
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType && o.GetType() != typeof(ProgramInfo))
                {
                    throw CreateUnknownTypeException(o);
                }
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"ProgramInfo", @"");
                System.Collections.Generic.List<LocalizedDescription> a_0 = ((System.Collections.Generic.List<LocalizedDescription>)o.Descriptions);
                if (a_0 != null)
                {
                    WriteStartElement(@"Descriptions", @"", null, false);
                    for (int ia_0 = 0; ia_0 < ((System.Collections.ICollection)a_0).Count; ia_0++)
                    {
                        Write2_LocalizedDescription(@"Description", @"", ((LocalizedDescription)a_0[ia_0]), true, false);
                    }
                    WriteEndElement();
                }
                WriteElementString(@"Type", @"", Write6_ProgramType(((ProgramType)o.Type)));
                WriteElementString(@"Name", @"", ((System.String)o.Name));
                WriteEndElement(o);
            }

            private System.String Write6_ProgramType(ProgramType v)
            {
                System.String s = null;
                switch (v)
                {
                    case Jalnora.LibraryDeployer.ProgramType.StructureReorg: s = @"StructureReorg"; break;
                    case Jalnora.LibraryDeployer.ProgramType.DataReorg: s = @"DataReorg"; break;
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Jalnora.LibraryDeployer.ProgramType");
                }
                return s;
            }

            private void Write2_LocalizedDescription(String n, String ns, LocalizedDescription o, Boolean isNullable, Boolean needType)
            {
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType && o.GetType() != typeof(LocalizedDescription))
                {
                    throw CreateUnknownTypeException(o);
                }
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"LocalizedDescription", @"");
                WriteAttribute(@"culture", @"", ((System.String)o.Culture));
                if (o.Text != null)
                {
                    WriteValue(((System.String)o.Text));
                }
                WriteEndElement(o);
            }

            private void Write5_VersionInfo(String n, String ns, VersionInfo o, Boolean isNullable, Boolean needType)
            {
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType && o.GetType() != typeof(VersionInfo))
                {
                    throw CreateUnknownTypeException(o);
                }
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"VersionInfo", @"");
                WriteElementString(@"CheckVersionProgram", @"", ((System.String)o.CheckVersionProgram));
                WriteElementString(@"DeployerProgram", @"", ((System.String)o.DeployerProgram));
                WriteEndElement(o);
            }

            private void Write4_CreateDbInfo(String n, String ns, CreateDbInfo o, Boolean isNullable, Boolean needType)
            {
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType && o.GetType() != typeof(CreateDbInfo))
                {
                    throw CreateUnknownTypeException(o);
                }
                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"CreateDbInfo", @"");
                System.Collections.Generic.List<LocalizedDescription> a_0 = ((System.Collections.Generic.List<LocalizedDescription>)o.Descriptions);
                if (a_0 != null)
                {
                    WriteStartElement(@"Descriptions", @"", null, false);
                    for (int ia_0 = 0; ia_0 < ((System.Collections.ICollection)a_0).Count; ia_0++)
                    {
                        Write2_LocalizedDescription(@"Description", @"", ((LocalizedDescription)a_0[ia_0]), true, false);
                    }
                    WriteEndElement();
                }
                WriteElementString(@"Version", @"", ((System.String)o.Version));
                WriteElementString(@"Name", @"", ((System.String)o.Name));
                WriteElementString(@"MetadataLoader", @"", ((System.String)o.MetadataLoader));
                WriteEndElement(o);
            }

            protected override void InitCallbacks()
            {
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "9.0.30729.1")]
        internal class BaseReader : System.Xml.Serialization.XmlSerializationReader
        {
            private System.String id12_Program;
            private System.String id22_MetadataLoader;
            private System.String id13_ProgramInfo;
            private System.String id21_Version;
            private System.String id19_DeployerProgram;
            private System.String id16_LocalizedDescription;
            private System.String id3_CreateDBInfo;
            private System.String id4_VersionInfo;
            private System.String id14_Type;
            private System.String id10_ToVersion;
            private System.String id2_Item;
            private System.String id8_Description;
            private System.String id7_Descriptions;
            private System.String id20_CreateDbInfo;
            private System.String id15_Name;
            private System.String id9_FromVersion;
            private System.String id17_culture;
            private System.String id5_UpgradeReorgsInfo;
            private System.String id11_Programs;
            private System.String id6_UpgradeReorgInfo;
            private System.String id18_CheckVersionProgram;
            private System.String id1_ReorgsDescriptor;

            protected internal Object Read10_ReorgsDescriptor()
            {
                object o = null;
                Reader.MoveToContent();
                if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if (((object)Reader.LocalName == (object)id1_ReorgsDescriptor && (object)Reader.NamespaceURI == (object)id2_Item))
                    {
                        o = Read9_ReorgsDescriptor(true, true);
                    }
                    else
                    {
                        throw CreateUnknownNodeException();
                    }
                }
                else
                {
                    UnknownNode(null, @":ReorgsDescriptor");
                }
                return (object)o;
            }

            protected virtual ReorgsDescriptor Read9_ReorgsDescriptor(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();

                if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id1_ReorgsDescriptor || (object)xsiType.Namespace != (object)id2_Item))
                {
                    throw CreateUnknownTypeException(xsiType);
                }
                if (isNull) return null;
                ReorgsDescriptor o;
                o = new ReorgsDescriptor();
                ReorgsDescriptor a_0 = (ReorgsDescriptor)o;
                if (((System.Collections.Generic.List<UpgradeReorgInfo>)a_0.UpgradeReorgsInfo) == null)
                {
                    a_0.UpgradeReorgsInfo = new System.Collections.Generic.List<UpgradeReorgInfo>();
                }
                System.Collections.Generic.List<UpgradeReorgInfo> a_0_0 = (System.Collections.Generic.List<UpgradeReorgInfo>)((ReorgsDescriptor)o).UpgradeReorgsInfo;
                bool[] paramsRead = new bool[3];
                while (Reader.MoveToNextAttribute())
                {
                    if (!IsXmlnsAttribute(Reader.Name))
                    {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                if (Reader.IsEmptyElement)
                {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (!paramsRead[0] && ((object)Reader.LocalName == (object)id3_CreateDBInfo && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            ((ReorgsDescriptor)o).CreateDBInfo = Read4_CreateDbInfo(false, true);
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id4_VersionInfo && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            ((ReorgsDescriptor)o).VersionInfo = Read5_VersionInfo(false, true);
                            paramsRead[1] = true;
                        }
                        else if ((object)Reader.LocalName == (object)id5_UpgradeReorgsInfo && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            if (!ReadNull())
                            {
                                if (((ReorgsDescriptor)o).UpgradeReorgsInfo == null)
                                {
                                    ((ReorgsDescriptor)o).UpgradeReorgsInfo = new System.Collections.Generic.List<UpgradeReorgInfo>();
                                }
                                System.Collections.Generic.List<UpgradeReorgInfo> a_2_0 = (System.Collections.Generic.List<UpgradeReorgInfo>)((ReorgsDescriptor)o).UpgradeReorgsInfo;
                                if (Reader.IsEmptyElement)
                                {
                                    Reader.Skip();
                                }
                                else
                                {
                                    Reader.ReadStartElement();
                                    Reader.MoveToContent();
                                    int whileIterations1 = 0;
                                    int readerCount1 = ReaderCount;
                                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if ((object)Reader.LocalName == (object)id6_UpgradeReorgInfo && (object)Reader.NamespaceURI == (object)id2_Item)
                                            {
                                                if (a_2_0 == null)
                                                {
                                                    Reader.Skip(); // UpgradeReorgInfo
                                                }
                                                else
                                                {
                                                    a_2_0.Add(Read8_UpgradeReorgInfo(true, true));
                                                }
                                            }
                                            else
                                            {
                                                UnknownNode(null, @":UpgradeReorgInfo");
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, @":UpgradeReorgInfo");
                                        }
                                        Reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                                    }
                                    ReadEndElement();
                                }
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":CreateDBInfo, :VersionInfo, :UpgradeReorgsInfo");
                        }
                    }
                    else
                    {
                        UnknownNode((object)o, @":CreateDBInfo, :VersionInfo, :UpgradeReorgsInfo");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                ReadEndElement();
                return o;
            }

            protected virtual UpgradeReorgInfo Read8_UpgradeReorgInfo(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();

                if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id6_UpgradeReorgInfo || (object)xsiType.Namespace != (object)id2_Item))
                {
                    throw CreateUnknownTypeException(xsiType);
                }
                if (isNull) return null;
                UpgradeReorgInfo o;
                o = new UpgradeReorgInfo();
                UpgradeReorgInfo a_0 = (UpgradeReorgInfo)o;
                if (((System.Collections.Generic.List<LocalizedDescription>)a_0.Descriptions) == null)
                {
                    a_0.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                }
                System.Collections.Generic.List<LocalizedDescription> a_0_0 = (System.Collections.Generic.List<LocalizedDescription>)((UpgradeReorgInfo)o).Descriptions;
                if (((System.Collections.Generic.List<ProgramInfo>)a_0.Programs) == null)
                {
                    a_0.Programs = new System.Collections.Generic.List<ProgramInfo>();
                }
                System.Collections.Generic.List<ProgramInfo> a_3_0 = (System.Collections.Generic.List<ProgramInfo>)((UpgradeReorgInfo)o).Programs;
                bool[] paramsRead = new bool[4];
                while (Reader.MoveToNextAttribute())
                {
                    if (!IsXmlnsAttribute(Reader.Name))
                    {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                if (Reader.IsEmptyElement)
                {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if ((object)Reader.LocalName == (object)id7_Descriptions && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            if (!ReadNull())
                            {
                                if (((UpgradeReorgInfo)o).Descriptions == null)
                                {
                                    ((UpgradeReorgInfo)o).Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                                }
                                System.Collections.Generic.List<LocalizedDescription> a_1_0 = (System.Collections.Generic.List<LocalizedDescription>)((UpgradeReorgInfo)o).Descriptions;
                                if (Reader.IsEmptyElement)
                                {
                                    Reader.Skip();
                                }
                                else
                                {
                                    Reader.ReadStartElement();
                                    Reader.MoveToContent();
                                    int whileIterations1 = 0;
                                    int readerCount1 = ReaderCount;
                                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if ((object)Reader.LocalName == (object)id8_Description && (object)Reader.NamespaceURI == (object)id2_Item)
                                            {
                                                if (a_1_0 == null)
                                                {
                                                    Reader.Skip(); // LocalizedDescription
                                                }
                                                else
                                                {
                                                    a_1_0.Add(Read2_LocalizedDescription(true, true));
                                                }
                                            }
                                            else
                                            {
                                                UnknownNode(null, @":Description");
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, @":Description");
                                        }
                                        Reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                                    }
                                    ReadEndElement();
                                }
                            }
                        }
                        else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id9_FromVersion && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            {
                                ((UpgradeReorgInfo)o).FromVersion = Reader.ReadElementString();
                            }
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id10_ToVersion && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            {
                                ((UpgradeReorgInfo)o).ToVersion = Reader.ReadElementString();
                            }
                            paramsRead[2] = true;
                        }
                        else if ((object)Reader.LocalName == (object)id11_Programs && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            if (!ReadNull())
                            {
                                if (((UpgradeReorgInfo)o).Programs == null)
                                {
                                    ((UpgradeReorgInfo)o).Programs = new System.Collections.Generic.List<ProgramInfo>();
                                }
                                System.Collections.Generic.List<ProgramInfo> a_7_0 = (System.Collections.Generic.List<ProgramInfo>)((UpgradeReorgInfo)o).Programs;
                                if (Reader.IsEmptyElement)
                                {
                                    Reader.Skip();
                                }
                                else
                                {
                                    Reader.ReadStartElement();
                                    Reader.MoveToContent();
                                    int whileIterations2 = 0;
                                    int readerCount2 = ReaderCount;
                                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if ((object)Reader.LocalName == (object)id12_Program && (object)Reader.NamespaceURI == (object)id2_Item)
                                            {
                                                if (a_7_0 == null)
                                                {
                                                    Reader.Skip(); // ProgramInfo
                                                }
                                                else
                                                {
                                                    a_7_0.Add(Read7_ProgramInfo(true, true));
                                                }
                                            }
                                            else
                                            {
                                                UnknownNode(null, @":Program");
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, @":Program");
                                        }
                                        Reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                                    }
                                    ReadEndElement();
                                }
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Descriptions, :FromVersion, :ToVersion, :Programs");
                        }
                    }
                    else
                    {
                        UnknownNode((object)o, @":Descriptions, :FromVersion, :ToVersion, :Programs");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                ReadEndElement();
                return o;
            }

            protected virtual ProgramInfo Read7_ProgramInfo(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();

                if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id13_ProgramInfo || (object)xsiType.Namespace != (object)id2_Item))
                {
                    throw CreateUnknownTypeException(xsiType);
                }
                if (isNull) return null;
                ProgramInfo o;
                o = new ProgramInfo();
                ProgramInfo a_0 = (ProgramInfo)o;
                if (((System.Collections.Generic.List<LocalizedDescription>)a_0.Descriptions) == null)
                {
                    a_0.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                }
                System.Collections.Generic.List<LocalizedDescription> a_0_0 = (System.Collections.Generic.List<LocalizedDescription>)((ProgramInfo)o).Descriptions;
                bool[] paramsRead = new bool[3];
                while (Reader.MoveToNextAttribute())
                {
                    if (!IsXmlnsAttribute(Reader.Name))
                    {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                if (Reader.IsEmptyElement)
                {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if ((object)Reader.LocalName == (object)id7_Descriptions && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            if (!ReadNull())
                            {
                                if (((ProgramInfo)o).Descriptions == null)
                                {
                                    ((ProgramInfo)o).Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                                }
                                System.Collections.Generic.List<LocalizedDescription> a_1_0 = (System.Collections.Generic.List<LocalizedDescription>)((ProgramInfo)o).Descriptions;
                                if (Reader.IsEmptyElement)
                                {
                                    Reader.Skip();
                                }
                                else
                                {
                                    Reader.ReadStartElement();
                                    Reader.MoveToContent();
                                    int whileIterations1 = 0;
                                    int readerCount1 = ReaderCount;
                                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if ((object)Reader.LocalName == (object)id8_Description && (object)Reader.NamespaceURI == (object)id2_Item)
                                            {
                                                if (a_1_0 == null)
                                                {
                                                    Reader.Skip(); // LocalizedDescription
                                                }
                                                else
                                                {
                                                    a_1_0.Add(Read2_LocalizedDescription(true, true));
                                                }
                                            }
                                            else
                                            {
                                                UnknownNode(null, @":Description");
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, @":Description");
                                        }
                                        Reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                                    }
                                    ReadEndElement();
                                }
                            }
                        }
                        else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id14_Type && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            ((ProgramInfo)o).Type = Read6_ProgramType(Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id15_Name && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            {
                                ((ProgramInfo)o).Name = Reader.ReadElementString();
                            }
                            paramsRead[2] = true;
                        }
                        else
                        {
                            UnknownNode((object)o, @":Descriptions, :Type, :Name");
                        }
                    }
                    else
                    {
                        UnknownNode((object)o, @":Descriptions, :Type, :Name");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                ReadEndElement();
                return o;
            }

            protected virtual ProgramType Read6_ProgramType(System.String s)
            {
                switch (s)
                {
                    case @"StructureReorg": return Jalnora.LibraryDeployer.ProgramType.StructureReorg;
                    case @"DataReorg": return Jalnora.LibraryDeployer.ProgramType.DataReorg;
                    default: throw CreateUnknownConstantException(s, typeof(ProgramType));
                }
            }

            protected virtual LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();

                if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id16_LocalizedDescription || (object)xsiType.Namespace != (object)id2_Item))
                {
                    throw CreateUnknownTypeException(xsiType);
                }
                if (isNull) return null;
                LocalizedDescription o;
                o = new LocalizedDescription();
                bool[] paramsRead = new bool[2];
                while (Reader.MoveToNextAttribute())
                {
                    if (!paramsRead[0] && ((object)Reader.LocalName == (object)id17_culture && (object)Reader.NamespaceURI == (object)id2_Item))
                    {
                        ((LocalizedDescription)o).Culture = Reader.Value;
                        paramsRead[0] = true;
                    }
                    else if (!IsXmlnsAttribute(Reader.Name))
                    {
                        UnknownNode((object)o, @":culture");
                    }
                }
                Reader.MoveToElement();
                if (Reader.IsEmptyElement)
                {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    string tmp0 = null;
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        {
                            UnknownNode((object)o, @"");
                        }
                    }
                    else if (Reader.NodeType == System.Xml.XmlNodeType.Text || Reader.NodeType == System.Xml.XmlNodeType.CDATA || Reader.NodeType == System.Xml.XmlNodeType.Whitespace || Reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace)
                    {
                        tmp0 = ReadString(tmp0, false);
                        ((LocalizedDescription)o).Text = tmp0;
                    }
                    else
                    {
                        UnknownNode((object)o, @"");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                ReadEndElement();
                return o;
            }

            protected virtual VersionInfo Read5_VersionInfo(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();

                if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id4_VersionInfo || (object)xsiType.Namespace != (object)id2_Item))
                {
                    throw CreateUnknownTypeException(xsiType);
                }
                if (isNull) return null;
                VersionInfo o;
                o = new VersionInfo();
                bool[] paramsRead = new bool[2];
                while (Reader.MoveToNextAttribute())
                {
                    if (!IsXmlnsAttribute(Reader.Name))
                    {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                if (Reader.IsEmptyElement)
                {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (!paramsRead[0] && ((object)Reader.LocalName == (object)id18_CheckVersionProgram && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            {
                                ((VersionInfo)o).CheckVersionProgram = Reader.ReadElementString();
                            }
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id19_DeployerProgram && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            {
                                ((VersionInfo)o).DeployerProgram = Reader.ReadElementString();
                            }
                            paramsRead[1] = true;
                        }
                        else
                        {
                            UnknownNode((object)o, @":CheckVersionProgram, :DeployerProgram");
                        }
                    }
                    else
                    {
                        UnknownNode((object)o, @":CheckVersionProgram, :DeployerProgram");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                ReadEndElement();
                return o;
            }

            protected virtual CreateDbInfo Read4_CreateDbInfo(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();

                if (checkType && !(xsiType == null) && ((object)xsiType.Name != (object)id20_CreateDbInfo || (object)xsiType.Namespace != (object)id2_Item))
                {
                    throw CreateUnknownTypeException(xsiType);
                }
                if (isNull) return null;
                CreateDbInfo o;
                o = new CreateDbInfo();
                CreateDbInfo a_0 = (CreateDbInfo)o;
                if (((System.Collections.Generic.List<LocalizedDescription>)a_0.Descriptions) == null)
                {
                    a_0.Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                }
                System.Collections.Generic.List<LocalizedDescription> a_0_0 = (System.Collections.Generic.List<LocalizedDescription>)((CreateDbInfo)o).Descriptions;
                bool[] paramsRead = new bool[4];
                while (Reader.MoveToNextAttribute())
                {
                    if (!IsXmlnsAttribute(Reader.Name))
                    {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                if (Reader.IsEmptyElement)
                {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations0 = 0;
                int readerCount0 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if ((object)Reader.LocalName == (object)id7_Descriptions && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            if (!ReadNull())
                            {
                                if (((CreateDbInfo)o).Descriptions == null)
                                {
                                    ((CreateDbInfo)o).Descriptions = new System.Collections.Generic.List<LocalizedDescription>();
                                }
                                System.Collections.Generic.List<LocalizedDescription> a_1_0 = (System.Collections.Generic.List<LocalizedDescription>)((CreateDbInfo)o).Descriptions;
                                if (Reader.IsEmptyElement)
                                {
                                    Reader.Skip();
                                }
                                else
                                {
                                    Reader.ReadStartElement();
                                    Reader.MoveToContent();
                                    int whileIterations1 = 0;
                                    int readerCount1 = ReaderCount;
                                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if ((object)Reader.LocalName == (object)id8_Description && (object)Reader.NamespaceURI == (object)id2_Item)
                                            {
                                                if (a_1_0 == null)
                                                {
                                                    Reader.Skip(); // LocalizedDescription
                                                }
                                                else
                                                {
                                                    a_1_0.Add(Read2_LocalizedDescription(true, true));
                                                }
                                            }
                                            else
                                            {
                                                UnknownNode(null, @":Description");
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, @":Description");
                                        }
                                        Reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                                    }
                                    ReadEndElement();
                                }
                            }
                        }
                        else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id21_Version && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            {
                                ((CreateDbInfo)o).Version = Reader.ReadElementString();
                            }
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id15_Name && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            {
                                ((CreateDbInfo)o).Name = Reader.ReadElementString();
                            }
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id22_MetadataLoader && (object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            {
                                ((CreateDbInfo)o).MetadataLoader = Reader.ReadElementString();
                            }
                            paramsRead[3] = true;
                        }
                        else
                        {
                            UnknownNode((object)o, @":Descriptions, :Version, :Name, :MetadataLoader");
                        }
                    }
                    else
                    {
                        UnknownNode((object)o, @":Descriptions, :Version, :Name, :MetadataLoader");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations0, ref readerCount0);
                }
                ReadEndElement();
                return o;
            }

            protected override void InitCallbacks()
            {
            }

            protected override void InitIDs()
            {
                id12_Program = Reader.NameTable.Add(@"Program");
                id22_MetadataLoader = Reader.NameTable.Add(@"MetadataLoader");
                id13_ProgramInfo = Reader.NameTable.Add(@"ProgramInfo");
                id21_Version = Reader.NameTable.Add(@"Version");
                id19_DeployerProgram = Reader.NameTable.Add(@"DeployerProgram");
                id16_LocalizedDescription = Reader.NameTable.Add(@"LocalizedDescription");
                id3_CreateDBInfo = Reader.NameTable.Add(@"CreateDBInfo");
                id4_VersionInfo = Reader.NameTable.Add(@"VersionInfo");
                id14_Type = Reader.NameTable.Add(@"Type");
                id10_ToVersion = Reader.NameTable.Add(@"ToVersion");
                id2_Item = Reader.NameTable.Add(@"");
                id8_Description = Reader.NameTable.Add(@"Description");
                id7_Descriptions = Reader.NameTable.Add(@"Descriptions");
                id20_CreateDbInfo = Reader.NameTable.Add(@"CreateDbInfo");
                id15_Name = Reader.NameTable.Add(@"Name");
                id9_FromVersion = Reader.NameTable.Add(@"FromVersion");
                id17_culture = Reader.NameTable.Add(@"culture");
                id5_UpgradeReorgsInfo = Reader.NameTable.Add(@"UpgradeReorgsInfo");
                id11_Programs = Reader.NameTable.Add(@"Programs");
                id6_UpgradeReorgInfo = Reader.NameTable.Add(@"UpgradeReorgInfo");
                id18_CheckVersionProgram = Reader.NameTable.Add(@"CheckVersionProgram");
                id1_ReorgsDescriptor = Reader.NameTable.Add(@"ReorgsDescriptor");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "11.0.50218.0")]
        internal class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation
        {
            private global::System.Collections.Hashtable readMethods = null;

            private global::System.Collections.Hashtable writeMethods = null;

            private global::System.Collections.Hashtable typedSerializers = null;
            
            public override System.Xml.Serialization.XmlSerializationReader Reader
            {
                get
                {
                    return new ReorgsDescriptorSerializer.BaseReader();
                }
            }

            public override System.Xml.Serialization.XmlSerializationWriter Writer
            {
                get
                {
                    return new ReorgsDescriptorSerializer.BaseWriter();
                }
            }

            public override global::System.Collections.Hashtable ReadMethods
            {
                get
                {
                    if (this.readMethods == null)
                    {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp["Jalnora.LibraryDeployer.ReorgsDescriptor::"] = "Read10_ReorgsDescriptor";
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return this.readMethods;
                }
            }

            public override global::System.Collections.Hashtable WriteMethods
            {
                get
                {
                    if (this.writeMethods == null)
                    {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp["Jalnora.LibraryDeployer.ReorgsDescriptor::"] = "Write10_ReorgsDescriptor";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return this.writeMethods;
                }
            }

            public override global::System.Collections.Hashtable TypedSerializers
            {
                get
                {
                    if (this.typedSerializers == null)
                    {
                        global::System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp.Add("Jalnora.LibraryDeployer.ReorgsDescriptor::", new ReorgsDescriptorSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return this.typedSerializers;
                }
            }

            public override System.Boolean CanSerialize(System.Type type)
            {
                if (type == typeof(ReorgsDescriptor)) return true;
                return false;
            }

            public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
            {
                if (type == typeof(ReorgsDescriptor)) return new ReorgsDescriptorSerializer();
                return null;
            }
        }
    }
}
