/*
 * Converts MethodData graphs to and from XML with the root "Rule", using explicit
 * XmlSerializationWriter and XmlSerializationReader subclasses rather than reflection. Serialize
 * hands the object to BaseWriter.Write6_MethodData, which writes each MethodData field and nests
 * ParameterData and ParameterValueRangeData elements. Deserialize calls
 * BaseReader.Read6_MethodData, which descends through Read5, Read3 and Read2 and matches element
 * names by reference against names atomized in InitIDs. The constructors can inject a
 * MethodDataReader or MethodDataWriter; otherwise CreateReader and CreateWriter fall back to
 * MethodDataSerializerBase's fresh instances. XmlSerializerContract exposes this serializer
 * through the XmlSerializerImplementation lookup tables.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Globalization;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    #region Serializers
    /// <remarks/>
    internal sealed class MethodDataSerializer : MethodDataSerializerBase
    {
        /// <summary>
        /// When set, CreateReader hands out this same instance on every deserialization, so its
        /// event subscriptions apply to all of them. When null, each call gets a new BaseReader.
        /// </summary>
        private MethodDataReader _reader = null;
        private MethodDataWriter _writer = null;

        /// <remarks/>
        public MethodDataSerializer()
        {
        }

        /// <summary>
        /// Only reading is customized here. Serialization still uses a new BaseWriter from the base
        /// class.
        /// </summary>
        public MethodDataSerializer(MethodDataReader reader)
        {
            _reader = reader;
        }

        public MethodDataSerializer(MethodDataWriter writer)
        {
            _writer = writer;
        }

        public MethodDataSerializer(MethodDataReader reader, MethodDataWriter writer)
        {
            _reader = reader;
            _writer = writer;
        }

        /// <summary>
        /// Any injected reader is a MethodDataReader, which derives from BaseReader, so the cast in
        /// Deserialize holds on either branch.
        /// </summary>
        protected override XmlSerializationReader CreateReader()
        {
            if (_reader != null)
                return _reader;
            else
                return base.CreateReader();
        }

        protected override XmlSerializationWriter CreateWriter()
        {
            if (_writer != null)
                return _writer;
            else
                return base.CreateWriter();
        }

        /// <remarks/>
        public override Boolean CanDeserialize(XmlReader xmlReader)
        {
            // Checks only that the next content node is a start element named "Rule" with no
            // namespace. The children are not validated until Deserialize runs.
            return xmlReader.IsStartElement(@"Rule", @"");
        }

        /// <remarks/>
        protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
        {
            ((BaseWriter)writer).Write6_MethodData(objectToSerialize);
        }

        /// <remarks/>
        protected override object Deserialize(XmlSerializationReader reader)
        {
            // The cast holds because CreateReader only ever yields BaseReader or its subclass
            // MethodDataReader.
            return ((BaseReader)reader).Read6_MethodData();
        }

        /// <remarks/>
        internal class BaseWriter : XmlSerializationWriter
        {
            /// <remarks/>
            protected internal void Write6_MethodData(object o)
            {
                // A null object produces a <Rule xsi:nil="true"/> element instead of an exception.
                WriteStartDocument();
                if (o == null)
                {
                    WriteNullTagLiteral(@"Rule", @"");
                    return;
                }
                TopLevelElement();
                // needType false makes Write5 insist on the exact MethodData type. isNullable true
                // lets a null object become a nil tag.
                Write5_MethodData(@"Rule", @"", ((MethodData)o), true, false);
            }

            /// <remarks/>
            private void Write5_MethodData(string n, string ns, MethodData o, bool isNullable, bool needType)
            {
                // Null is written as a nil tag only when the caller allows it; otherwise nothing
                // is written for the object.
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                // A subclass of MethodData throws here, because this writer only knows
                // MethodData's own fields and would silently drop any others.
                if (!needType)
                {
                    System.Type t = o.GetType();
                    if (t != typeof(MethodData))
                        throw CreateUnknownTypeException(o);
                }

                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"Rule", @"");
                // WriteElementString writes nothing for a null string, so a null Name or Return
                // produces no element, and the reader then leaves that property null.
                WriteElementString(@"Name", @"", ((string)o.Name));
                // Integers are always written in XmlConvert's invariant form, so a count of 0
                // still appears as <MinCount>0</MinCount>. Raw writing skips escaping, which
                // digits do not need.
                WriteElementStringRaw(@"MinCount", @"", System.Xml.XmlConvert.ToString((Int32)((Int32)o.MinCount)));
                WriteElementStringRaw(@"MaxCount", @"", System.Xml.XmlConvert.ToString((Int32)((Int32)o.MaxCount)));
                WriteElementString(@"Return", @"", ((string)o.Return));
                // A null Parameters array writes no <Parameters> element at all, while an empty
                // array writes an empty one. The reader maps these to null and to a zero-length
                // array respectively.
                ParameterData[] a5 = (ParameterData[])o.Parameters;
                if (a5 != null)
                {
                    WriteStartElement(@"Parameters", @"", null, false);
                    for (int i5 = 0; i5 < a5.Length; i5++)
                    {
                        // A null entry is written as <Parameter xsi:nil="true"/>, which
                        // Read3_ParameterData turns back into a null entry.
                        Write3_ParameterData(@"Parameter", @"", ((ParameterData)a5[i5]), true, false);
                    }
                    WriteEndElement();
                }
                WriteElementStringRaw(@"ConditionType", @"", System.Xml.XmlConvert.ToString((Int32)((Int32)o.ConditionType)));
                // Status is written by name, and Read4_RuleStatus maps the same three names back.
                WriteElementString(@"Status", @"", Write4_RuleStatus(((Jalnora.Architecture.Language.MemberStatus)o.Status)));
                WriteEndElement(o);
            }

            /// <remarks/>
            private string Write4_RuleStatus(Jalnora.Architecture.Language.MemberStatus v)
            {
                string s = null;
                // Only the three named MemberStatus values can be written. Any other value, such
                // as one cast from an integer, throws with its numeric form.
                switch (v)
                {
                    case Jalnora.Architecture.Language.MemberStatus.Portable: s = @"Portable"; break;
                    case Jalnora.Architecture.Language.MemberStatus.NonPortable: s = @"NonPortable"; break;
                    case Jalnora.Architecture.Language.MemberStatus.Deprecated: s = @"Deprecated"; break;
                    default: throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), @"Jalnora.Architecture.Language.RuleStatus");
                }
                return s;
            }

            /// <remarks/>
            private void Write3_ParameterData(string n, string ns, ParameterData o, bool isNullable, bool needType)
            {
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                // A subclass instance in the array throws rather than losing its extra data.
                if (!needType)
                {
                    System.Type t = o.GetType();
                    if (t != typeof(ParameterData))
                        throw CreateUnknownTypeException(o);
                }

                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"ParameterData", @"");
                WriteElementString(@"Name", @"", ((string)o.Name));
                WriteElementString(@"Type", @"", ((string)o.Type));
                // The property XValue is written under the element name "Value", which matches its
                // XmlElement attribute and the reader's id14_Value comparison.
                WriteElementString(@"Value", @"", ((string)o.XValue));
                WriteElementString(@"Modifier", @"", ((string)o.Modifier));
                // As with Parameters, null writes no <Ranges> and empty writes an empty <Ranges>,
                // each item becoming a <ValueRange>.
                ParameterValueRangeData[] a5 = (ParameterValueRangeData[])o.ValueRange;
                if (a5 != null)
                {
                    WriteStartElement(@"Ranges", @"", null, false);
                    for (int i5 = 0; i5 < a5.Length; i5++)
                    {
                        Write2_ParameterValueRangeData(@"ValueRange", @"", ((ParameterValueRangeData)a5[i5]), true, false);
                    }
                    WriteEndElement();
                }
                WriteEndElement(o);
            }

            /// <remarks/>
            private void Write2_ParameterValueRangeData(string n, string ns, ParameterValueRangeData o, bool isNullable, bool needType)
            {
                if (o == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType)
                {
                    System.Type t = o.GetType();
                    if (t != typeof(ParameterValueRangeData))
                        throw CreateUnknownTypeException(o);
                }

                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType(@"ParameterValueRangeData", @"");
                // ApplyToType, MinValue and MaxValue are always written even when 0. Only Values
                // can be absent.
                WriteElementStringRaw(@"ApplyToType", @"", System.Xml.XmlConvert.ToString((Int32)((Int32)o.ApplyToType)));
                string[] a5 = (string[])o.Values;
                if (a5 != null)
                {
                    WriteStartElement(@"Values", @"", null, false);
                    for (int i5 = 0; i5 < a5.Length; i5++)
                    {
                        // A null string becomes <Value xsi:nil="true"/> and an empty string an
                        // empty element, so the reader can tell them apart and restore each one.
                        WriteNullableStringLiteral(@"Value", @"", ((string)a5[i5]));
                    }
                    WriteEndElement();
                }
                WriteElementStringRaw(@"MinValue", @"", System.Xml.XmlConvert.ToString((Int32)((Int32)o.MinValue)));
                WriteElementStringRaw(@"MaxValue", @"", System.Xml.XmlConvert.ToString((Int32)((Int32)o.MaxValue)));
                WriteEndElement(o);
            }

            /// <remarks/>
            protected override void InitCallbacks()
            {
            }
        }

        /// <remarks/>
        internal class BaseReader : XmlSerializationReader
        {
            /// <summary>
            /// These hold the strings atomized in the reader's NameTable by InitIDs. Element names
            /// are compared with reference equality, which only works because the NameTable returns
            /// one shared instance per distinct name.
            /// </summary>
            private string id19_ApplyToType;
            private string id9_Parameter;
            private string id7_Return;
            private string id11_Status;
            private string id17_ValueRange;
            private string id6_MaxCount;
            private string id10_ConditionType;
            private string id8_Parameters;
            private string id13_Type;
            private string id5_MinCount;
            private string id20_Values;
            private string id14_Value;
            private string id22_MaxValue;
            private string id12_ParameterData;
            /// <summary>
            /// The atom for the empty namespace. Every element and xsi:type check requires this
            /// namespace.
            /// </summary>
            private string id2_Item;
            private string id18_ParameterValueRangeData;
            private string id16_Ranges;
            private string id4_Name;
            private string id21_MinValue;
            /// <summary>
            /// Both this field and id1_Rule hold the "Rule" atom, and the root checks compare
            /// against this one.
            /// </summary>
            private string id3_MethodData;
            private string id1_Rule;
            private string id15_Modifier;

            /// <remarks/>
            protected internal object Read6_MethodData()
            {
                object o = null;
                // MoveToContent skips the XML declaration, whitespace and comments, so the root
                // check below sees the first element.
                Reader.MoveToContent();
                if (Reader.NodeType == XmlNodeType.Element)
                {
                    // A root with any other name or namespace throws rather than being skipped.
                    if (((object)Reader.LocalName == (object)id3_MethodData) && ((object)Reader.NamespaceURI == (object)id2_Item))
                    {
                        o = Read5_MethodData(true, true);
                    }
                    else
                    {
                        throw CreateUnknownNodeException();
                    }
                }
                else
                {
                    // Non-element content, such as an already finished document, is reported
                    // through UnknownNode, and null is returned.
                    UnknownNode(null, @":MethodData");
                }
                return (object)o;
            }

            /// <remarks/>
            protected virtual MethodData Read5_MethodData(bool isNullable, bool checkType)
            {
                // An xsi:type attribute is tolerated only when it names "Rule" in the empty
                // namespace. Any other type throws before the element is read.
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                // ReadNull consumes an element marked xsi:nil and reports true, so the method
                // returns null without reading children.
                if (isNullable) isNull = ReadNull();

                if (checkType)
                {
                    if (!(xsiType == null) && !((object)xsiType.Name == (object)id3_MethodData && (object)xsiType.Namespace == (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                }

                if (isNull) return null;
                MethodData o;
                // The object is created with its field defaults (Status Portable, counts 0,
                // strings null) and keeps them for any child that does not appear.
                o = new MethodData();
                Jalnora.Common.Language.Datatypes.Serialization.ParameterData[] a_5 = null;
                int ca_5 = 0;
                // One flag per member in element order, so only the first <Name>, <MinCount> and
                // so on is taken and a repeat falls to UnknownNode. Slot 4 (Parameters) is never
                // set, so a later <Parameters> element replaces the array from an earlier one.
                bool[] paramsRead = new bool[7];
                // Attributes other than namespace declarations are reported as unknown and not
                // mapped to any property.
                while (Reader.MoveToNextAttribute())
                {
                    if (!IsXmlnsAttribute(Reader.Name))
                    {
                        UnknownNode((object)o);
                    }
                }
                Reader.MoveToElement();
                // <Rule/> yields an object with all defaults. Skip moves past it so the caller's
                // position is correct.
                if (Reader.IsEmptyElement)
                {
                    Reader.Skip();
                    return o;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations3 = 0;
                int readerCount3 = ReaderCount;
                // Children are accepted in any order until the closing tag, or until the input
                // ends.
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_Name) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // Assigning through the property runs the value through
                            // StringCache.Get.
                            o.Name = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id5_MinCount) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // XmlConvert.ToInt32 throws on text that is not an integer or does not
                            // fit in Int32, for example "3.5" or "99999999999".
                            o.MinCount = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id6_MaxCount) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.MaxCount = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id7_Return) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.Return = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (((object)Reader.LocalName == (object)id8_Parameters) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // <Parameters xsi:nil="true"/> is consumed here and leaves Parameters
                            // as it was.
                            if (!ReadNull())
                            {
                                Jalnora.Common.Language.Datatypes.Serialization.ParameterData[] a_5_0 = null;
                                int ca_5_0 = 0;
                                // An empty <Parameters/> leaves the buffer null. ShrinkArray with
                                // isNullable false then turns that into a zero-length array.
                                if (Reader.IsEmptyElement)
                                {
                                    Reader.Skip();
                                }
                                else
                                {
                                    Reader.ReadStartElement();
                                    Reader.MoveToContent();
                                    int whileIterations4 = 0;
                                    int readerCount4 = ReaderCount;
                                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if (((object)Reader.LocalName == (object)id9_Parameter) && ((object)Reader.NamespaceURI == (object)id2_Item))
                                            {
                                                // EnsureArrayIndex allocates 32 slots on first use
                                                // and doubles when full. For example, 40 parameters
                                                // grow the buffer from 32 to 64 before ShrinkArray
                                                // trims it to 40.
                                                a_5_0 = (Jalnora.Common.Language.Datatypes.Serialization.ParameterData[])EnsureArrayIndex(a_5_0, ca_5_0, typeof(Jalnora.Common.Language.Datatypes.Serialization.ParameterData)); a_5_0[ca_5_0++] = Read3_ParameterData(true, true);
                                            }
                                            else
                                            {
                                                // Any child of <Parameters> other than <Parameter>
                                                // is reported and skipped, with no entry added.
                                                UnknownNode(null, @":Parameter");
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, @":Parameter");
                                        }
                                        Reader.MoveToContent();
                                        // CheckReaderCount lets the base class detect a loop
                                        // iteration that stopped advancing the reader.
                                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                                    }
                                    // This consumes </Parameters> so the outer loop continues at
                                    // the next sibling.
                                    ReadEndElement();
                                }
                                o.Parameters = (Jalnora.Common.Language.Datatypes.Serialization.ParameterData[])ShrinkArray(a_5_0, ca_5_0, typeof(Jalnora.Common.Language.Datatypes.Serialization.ParameterData), false);
                            }
                        }
                        else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id10_ConditionType) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.ConditionType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[5] = true;
                        }
                        else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id11_Status) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // Read4_RuleStatus is virtual, so MethodDataReader's override sees
                            // each status read here.
                            o.Status = Read4_RuleStatus(Reader.ReadElementString());
                            paramsRead[6] = true;
                        }
                        else
                        {
                            // Unexpected child elements go to UnknownNode along with the list of
                            // expected names.
                            UnknownNode((object)o, @":Name, :MinCount, :MaxCount, :Return, :Parameters, :ConditionType, :Status");
                        }
                    }
                    else
                    {
                        UnknownNode((object)o, @":Name, :MinCount, :MaxCount, :Return, :Parameters, :ConditionType, :Status");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations3, ref readerCount3);
                }
                // This consumes </Rule>. After it, the reader sits on whatever follows the
                // element.
                ReadEndElement();
                return o;
            }

            /// <remarks/>
            protected virtual Jalnora.Architecture.Language.MemberStatus Read4_RuleStatus(string s)
            {
                // Matching is exact and case-sensitive, so "portable" or a numeric value throws.
                switch (s)
                {
                    case @"Portable": return Jalnora.Architecture.Language.MemberStatus.Portable;
                    case @"NonPortable": return Jalnora.Architecture.Language.MemberStatus.NonPortable;
                    case @"Deprecated": return Jalnora.Architecture.Language.MemberStatus.Deprecated;
                    default:
                        throw CreateUnknownConstantException(s, typeof(Jalnora.Architecture.Language.MemberStatus));
                }
            }

            /// <remarks/>
            protected virtual ParameterData Read3_ParameterData(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                // As in Read5_MethodData, a nil <Parameter> returns null, which Read5 stores as a
                // null array entry.
                if (isNullable) isNull = ReadNull();

                if (checkType)
                {
                    if (!(xsiType == null) && !((object)xsiType.Name == (object)id12_ParameterData && (object)xsiType.Namespace == (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                }

                if (isNull) return null;
                ParameterData o;
                o = new ParameterData();
                Jalnora.Common.Language.Datatypes.Serialization.ParameterValueRangeData[] a_5 = null;
                int ca_5 = 0;
                // Slot 4 (Ranges) is never set, so a repeated <Ranges> replaces the earlier array.
                bool[] paramsRead = new bool[5];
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
                int whileIterations5 = 0;
                int readerCount5 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_Name) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.Name = Reader.ReadElementString();
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id13_Type) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.Type = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id14_Value) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // The element is named "Value" but fills XValue, mirroring the writer.
                            o.XValue = Reader.ReadElementString();
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id15_Modifier) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.Modifier = Reader.ReadElementString();
                            paramsRead[3] = true;
                        }
                        else if (((object)Reader.LocalName == (object)id16_Ranges) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // A nil <Ranges> leaves ValueRange null. An empty <Ranges/> produces a
                            // zero-length array through ShrinkArray.
                            if (!ReadNull())
                            {
                                Jalnora.Common.Language.Datatypes.Serialization.ParameterValueRangeData[] a_5_0 = null;
                                int ca_5_0 = 0;
                                if (Reader.IsEmptyElement)
                                {
                                    Reader.Skip();
                                }
                                else
                                {
                                    Reader.ReadStartElement();
                                    Reader.MoveToContent();
                                    int whileIterations6 = 0;
                                    int readerCount6 = ReaderCount;
                                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if (((object)Reader.LocalName == (object)id17_ValueRange) && ((object)Reader.NamespaceURI == (object)id2_Item))
                                            {
                                                // Each <ValueRange> goes through the virtual Read2,
                                                // so MethodDataReader's range event fires for every
                                                // item.
                                                a_5_0 = (Jalnora.Common.Language.Datatypes.Serialization.ParameterValueRangeData[])EnsureArrayIndex(a_5_0, ca_5_0, typeof(Jalnora.Common.Language.Datatypes.Serialization.ParameterValueRangeData)); a_5_0[ca_5_0++] = Read2_ParameterValueRangeData(true, true);
                                            }
                                            else
                                            {
                                                UnknownNode(null, @":ValueRange");
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, @":ValueRange");
                                        }
                                        Reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                                    }
                                    ReadEndElement();
                                }
                                o.ValueRange = (Jalnora.Common.Language.Datatypes.Serialization.ParameterValueRangeData[])ShrinkArray(a_5_0, ca_5_0, typeof(Jalnora.Common.Language.Datatypes.Serialization.ParameterValueRangeData), false);
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Name, :Type, :Value, :Modifier, :Ranges");
                        }
                    }
                    else
                    {
                        UnknownNode((object)o, @":Name, :Type, :Value, :Modifier, :Ranges");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations5, ref readerCount5);
                }
                ReadEndElement();
                return o;
            }

            /// <remarks/>
            protected virtual ParameterValueRangeData Read2_ParameterValueRangeData(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();

                if (checkType)
                {
                    if (!(xsiType == null) && !((object)xsiType.Name == (object)id18_ParameterValueRangeData && (object)xsiType.Namespace == (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                }

                if (isNull) return null;
                ParameterValueRangeData o;
                o = new ParameterValueRangeData();
                string[] a_5 = null;
                int ca_5 = 0;
                // Slot 1 (Values) is never set, so each <Values> element replaces the previously
                // read array.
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
                int whileIterations7 = 0;
                int readerCount7 = ReaderCount;
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (!paramsRead[0] && ((object)Reader.LocalName == (object)id19_ApplyToType) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.ApplyToType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (((object)Reader.LocalName == (object)id20_Values) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            if (!ReadNull())
                            {
                                string[] a_5_0 = null;
                                int ca_5_0 = 0;
                                if (Reader.IsEmptyElement)
                                {
                                    Reader.Skip();
                                }
                                else
                                {
                                    Reader.ReadStartElement();
                                    Reader.MoveToContent();
                                    int whileIterations8 = 0;
                                    int readerCount8 = ReaderCount;
                                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                                    {
                                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            if (((object)Reader.LocalName == (object)id14_Value) && ((object)Reader.NamespaceURI == (object)id2_Item))
                                            {
                                                // A nil <Value> item keeps its position as a null
                                                // entry, so a list such as a, nil, b reads back with
                                                // three entries.
                                                if (ReadNull())
                                                {
                                                    a_5_0 = (string[])EnsureArrayIndex(a_5_0, ca_5_0, typeof(string)); a_5_0[ca_5_0++] = null;
                                                }
                                                else
                                                {
                                                    // ReadElementString returns an empty string for
                                                    // <Value/>, which stays distinct from the nil case
                                                    // above.
                                                    a_5_0 = (string[])EnsureArrayIndex(a_5_0, ca_5_0, typeof(string)); a_5_0[ca_5_0++] = Reader.ReadElementString();
                                                }
                                            }
                                            else
                                            {
                                                UnknownNode(null, @":Value");
                                            }
                                        }
                                        else
                                        {
                                            UnknownNode(null, @":Value");
                                        }
                                        Reader.MoveToContent();
                                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                                    }
                                    ReadEndElement();
                                }
                                // The buffer is trimmed to the item count, and it becomes a
                                // zero-length array when no items were read.
                                o.Values = (string[])ShrinkArray(a_5_0, ca_5_0, typeof(string), false);
                            }
                        }
                        else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id21_MinValue) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.MinValue = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id22_MaxValue) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.MaxValue = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[3] = true;
                        }
                        else
                        {
                            UnknownNode((object)o, @":ApplyToType, :Values, :MinValue, :MaxValue");
                        }
                    }
                    else
                    {
                        UnknownNode((object)o, @":ApplyToType, :Values, :MinValue, :MaxValue");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations7, ref readerCount7);
                }
                ReadEndElement();
                return o;
            }

            /// <remarks/>
            protected override void InitCallbacks()
            {
            }

            /// <summary>
            /// The base class calls this before reading starts. A new element name must be added
            /// here, stored in a field and compared through that field, or the reference checks
            /// will never match it.
            /// </summary>
            protected override void InitIDs()
            {
                id19_ApplyToType = Reader.NameTable.Add(@"ApplyToType");
                id9_Parameter = Reader.NameTable.Add(@"Parameter");
                id7_Return = Reader.NameTable.Add(@"Return");
                id11_Status = Reader.NameTable.Add(@"Status");
                id17_ValueRange = Reader.NameTable.Add(@"ValueRange");
                id6_MaxCount = Reader.NameTable.Add(@"MaxCount");
                id10_ConditionType = Reader.NameTable.Add(@"ConditionType");
                id8_Parameters = Reader.NameTable.Add(@"Parameters");
                id13_Type = Reader.NameTable.Add(@"Type");
                id5_MinCount = Reader.NameTable.Add(@"MinCount");
                id20_Values = Reader.NameTable.Add(@"Values");
                id14_Value = Reader.NameTable.Add(@"Value");
                id22_MaxValue = Reader.NameTable.Add(@"MaxValue");
                id12_ParameterData = Reader.NameTable.Add(@"ParameterData");
                // The empty namespace is atomized too, because the namespace comparisons also use
                // reference equality.
                id2_Item = Reader.NameTable.Add(@"");
                id18_ParameterValueRangeData = Reader.NameTable.Add(@"ParameterValueRangeData");
                id16_Ranges = Reader.NameTable.Add(@"Ranges");
                id4_Name = Reader.NameTable.Add(@"Name");
                id21_MinValue = Reader.NameTable.Add(@"MinValue");
                id3_MethodData = Reader.NameTable.Add(@"Rule");
                id1_Rule = Reader.NameTable.Add(@"Rule");
                id15_Modifier = Reader.NameTable.Add(@"Modifier");
            }
        }

        /// <remarks/>
        internal class XmlSerializerContract : XmlSerializerImplementation
        {
            /// <summary>
            /// Each lookup table is built on first access and cached for the life of this contract
            /// object.
            /// </summary>
            private System.Collections.Hashtable readMethods = null;
            private System.Collections.Hashtable writeMethods = null;
            private System.Collections.Hashtable typedSerializers = null;

            /// <summary>
            /// This returns a plain new BaseReader on each access, not an injected
            /// MethodDataReader, so no deserialization events fire through this path.
            /// </summary>
            public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new MethodDataSerializer.BaseReader(); } }

            public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new MethodDataSerializer.BaseWriter(); } }

            public override System.Collections.Hashtable ReadMethods
            {
                get
                {
                    if (readMethods == null)
                    {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        // The key is the type's full name followed by "::", and it maps to the
                        // name of the top-level read method.
                        _tmp[@"Jalnora.Common.Language.Datatypes.Serialization.MethodData::"] = @"Read6_MethodData";
                        // The table is filled in a local before being assigned, so the field only
                        // ever points at a complete table.
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                }
            }

            public override System.Collections.Hashtable WriteMethods
            {
                get
                {
                    if (writeMethods == null)
                    {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp[@"Jalnora.Common.Language.Datatypes.Serialization.MethodData::"] = @"Write6_MethodData";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                }
            }

            public override System.Collections.Hashtable TypedSerializers
            {
                get
                {
                    if (typedSerializers == null)
                    {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        // The registered serializer has no injected reader or writer and uses the
                        // base class's fresh instances.
                        _tmp.Add(@"Jalnora.Common.Language.Datatypes.Serialization.MethodData::", new MethodDataSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                }
            }

            public override Boolean CanSerialize(System.Type type)
            {
                // Only MethodData itself is accepted. Subclasses and the nested data types return
                // false.
                if (type == typeof(Jalnora.Common.Language.Datatypes.Serialization.MethodData)) return true;
                return false;
            }

            public override XmlSerializer GetSerializer(Type type)
            {
                // Each call returns a new serializer, and any type other than MethodData gets
                // null.
                if (type == typeof(Jalnora.Common.Language.Datatypes.Serialization.MethodData)) return new Jalnora.Common.Language.Datatypes.Serialization.MethodDataSerializer();
                return null;
            }
        }
    }
    #endregion
}
