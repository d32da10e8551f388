/*
 * Defines TokenDataList, a plain list of TokenData, and a dedicated XmlSerializer for it. The
 * format is a TokenDataList root in the empty namespace holding one TokenData element per item,
 * each with Token, Word and Id children. TokenDataListSerializer hands out either the reader or
 * writer given to its constructor or a fresh BaseReader or BaseWriter, and its Serialize and
 * Deserialize call straight into their top-level methods. TokenDataListReader extends BaseReader
 * to raise an event for each item read. XmlSerializerContract maps the TokenDataList type to these
 * methods and to a new serializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Common.Language.Parser;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Common.Language.ComponentModel
{
    /// <summary>
    /// Adds nothing to List&lt;TokenData&gt;; the attributes mark it serializable and name its XML
    /// root TokenDataList.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("TokenDataList")]
    public class TokenDataList : System.Collections.Generic.List<TokenData>
    {
        public TokenDataList()
            : base()
        {
        }
    }

    /// <summary>
    /// Reader that reports each TokenData to TokenDataDeserialized as soon as it is read, before
    /// the item is added to the list.
    /// </summary>
    class TokenDataListReader : TokenDataListSerializer.BaseReader
    {
        protected override TokenData Read2_TokenData(bool isNullable, bool checkType)
        {
            // Items are read as nullable, so for an xsi:nil element the handler receives null.
            TokenData res = base.Read2_TokenData(isNullable, checkType);
            // Copying the event to a local keeps an unsubscribe between the null check and the
            // call from leaving it null.
            TokenDataDeserializedHandler handler = this.TokenDataDeserialized;
            if (handler != null)
            {
                handler(res);
            }
            return res;
        }

        /// <summary>
        /// Top-level entry point. The base method returns object, so the result is cast; it is null
        /// when the root node is not an element.
        /// </summary>
        internal TokenDataList Read()
        {
            return (TokenDataList)this.Read3_TokenDataList();
        }

        public event TokenDataDeserializedHandler TokenDataDeserialized;
    }

    class TokenDataListWriter : TokenDataListSerializer.BaseWriter
    {
        /// <summary>
        /// Writes the whole list as one document through the base writer's top-level method.
        /// </summary>
        internal void Write(TokenDataList value)
        {
            this.Write3_TokenDataList(value);
        }
    }

    /// <summary>
    /// Serializer used by TokenConverter. Each constructor stores an optional reader and writer,
    /// and any that are unset fall back to the base class's fresh BaseReader and BaseWriter.
    /// </summary>
    sealed class TokenDataListSerializer : TokenDataListSerializerBase
    {
        /// <summary>
        /// When set, this same instance is returned by every CreateReader call instead of a new
        /// BaseReader.
        /// </summary>
        private TokenDataListReader _reader;

        private TokenDataListWriter _writer;

        public TokenDataListSerializer()
        {
        }

        public TokenDataListSerializer(TokenDataListReader reader)
        {
            this._reader = reader;
        }

        public TokenDataListSerializer(TokenDataListWriter writer)
        {
            this._writer = writer;
        }

        public TokenDataListSerializer(TokenDataListReader reader, TokenDataListWriter writer)
        {
            this._reader = reader;
            this._writer = writer;
        }

        protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
        {
            if ((this._reader != null))
            {
                return this._reader;
            }
            return base.CreateReader();
        }

        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
        {
            if ((this._writer != null))
            {
                return this._writer;
            }
            return base.CreateWriter();
        }

        /// <summary>
        /// True only when the reader's next content node is a TokenDataList start element in the
        /// empty namespace; IsStartElement moves past whitespace and comments first.
        /// </summary>
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader)
        {
            return xmlReader.IsStartElement("TokenDataList", "");
        }

        /// <summary>
        /// Casts to BaseWriter, so any writer handed in must derive from it, as every CreateWriter
        /// result here does.
        /// </summary>
        protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
        {
            ((BaseWriter)writer).Write3_TokenDataList(objectToSerialize);
        }

        /// <summary>
        /// The same rule applies to readers: the reader must be a BaseReader, whose
        /// Read3_TokenDataList does the parsing.
        /// </summary>
        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
        {
            return ((BaseReader)reader).Read3_TokenDataList();
        }

        #region TokenDataListWriter

        internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter
        {

            /// <summary>
            /// A null list becomes a nil TokenDataList element. Otherwise items are written in list
            /// order, so two items give two TokenData children. Each item is written as nullable
            /// without a type attribute, so a null item becomes a nil TokenData element.
            /// </summary>
            protected internal void Write3_TokenDataList(object o)
            {
                WriteStartDocument();
                if (((object)o) == null)
                {
                    WriteNullTagLiteral("TokenDataList", "");
                    return;
                }
                TopLevelElement();
                global::Jalnora.Common.Language.ComponentModel.TokenDataList list = ((global::Jalnora.Common.Language.ComponentModel.TokenDataList)o);
                global::Jalnora.Common.Language.ComponentModel.TokenDataList ser = ((global::Jalnora.Common.Language.ComponentModel.TokenDataList)list);
                if (((object)ser) == null)
                {
                    WriteNullTagLiteral("TokenDataList", "");
                    return;
                }
                WriteStartElement("TokenDataList", "", null, false);
                int length = ((global::System.Collections.ICollection)ser).Count;
                for (int i = 0; (i < length); i++)
                {
                    Write2_TokenData("TokenData", "", ((global::Jalnora.Architecture.Language.ComponentModel.TokenData)ser[i]), true, false);
                }
                WriteEndElement();
            }

            /// <summary>
            /// With needType false, only objects whose runtime type is exactly TokenData are
            /// accepted, and a derived type throws. Token and Id are written as invariant integer
            /// text, for example 12 as '12'.
            /// </summary>
            void Write2_TokenData(string n, string ns, global::Jalnora.Architecture.Language.ComponentModel.TokenData o, bool isNullable, bool needType)
            {
                if (((object)o) == null)
                {
                    if (isNullable) WriteNullTagLiteral(n, ns);
                    return;
                }
                if (!needType)
                {
                    System.Type t = o.GetType();
                    if ((t != typeof(global::Jalnora.Architecture.Language.ComponentModel.TokenData)))
                        throw CreateUnknownTypeException(o);
                }

                WriteStartElement(n, ns, o, false, null);
                if (needType) WriteXsiType("TokenData", "");
                WriteElementStringRaw("Token", "", System.Xml.XmlConvert.ToString(((int)o.Token)));
                WriteElementString("Word", "", ((string)o.Word));
                WriteElementStringRaw("Id", "", System.Xml.XmlConvert.ToString(((int)o.Id)));
                WriteEndElement(o);
            }

            protected override void InitCallbacks()
            {
            }
        }

        #endregion

        #region TokenDataListReader

        /// <summary>
        /// Reader for the same format. Element names are compared by reference, not by content.
        /// This works because InitIDs adds them to the reader's NameTable, and the reader returns
        /// names atomized from that table.
        /// </summary>
        internal class BaseReader : System.Xml.Serialization.XmlSerializationReader
        {
            /// <summary>
            /// Atomized names filled in by InitIDs; id2_Item is the empty namespace.
            /// </summary>
            private string id4_Token;
            private string id1_TokenDataList;
            private string id6_Id;
            private string id2_Item;
            private string id5_Word;
            private string id3_TokenData;

            /// <summary>
            /// Moves to the first content node. A TokenDataList element in the empty namespace
            /// becomes a list, which is empty when the element is nil or has no children. A
            /// different element throws, and a non-element node is reported as unknown and yields
            /// null.
            /// </summary>
            protected internal object Read3_TokenDataList()
            {
                object o = null;
                Reader.MoveToContent();
                if ((((int)Reader.NodeType) == ((int)System.Xml.XmlNodeType.Element)))
                {
                    if ((((object)Reader.LocalName) == ((object)this.id1_TokenDataList) && ((object)Reader.NamespaceURI) == ((object)this.id2_Item)))
                    {
                        if (!ReadNull())
                        {
                            if ((o == null))
                            {
                                o = new global::Jalnora.Common.Language.ComponentModel.TokenDataList();
                            }
                            global::Jalnora.Common.Language.ComponentModel.TokenDataList ser = ((global::Jalnora.Common.Language.ComponentModel.TokenDataList)o);
                            if (Reader.IsEmptyElement)
                            {
                                Reader.Skip();
                            }
                            else
                            {
                                Reader.ReadStartElement();
                                Reader.MoveToContent();
                                int whileIterations = 0;
                                int readerCount = ReaderCount;
                                // Reads children until the end tag or the end of input. TokenData
                                // elements in the empty namespace are parsed and added, anything
                                // else goes to UnknownNode, and CheckReaderCount checks that each
                                // pass moved the reader.
                                while (((((int)Reader.NodeType) != ((int)System.Xml.XmlNodeType.EndElement)) && ((int)Reader.NodeType) != ((int)System.Xml.XmlNodeType.None)))
                                {
                                    if ((((int)Reader.NodeType) == ((int)System.Xml.XmlNodeType.Element)))
                                    {
                                        if ((((object)Reader.LocalName) == ((object)this.id3_TokenData)
                                                    && ((object)Reader.NamespaceURI) == ((object)this.id2_Item)))
                                        {
                                            if ((ser == null))
                                            {
                                                Reader.Skip();
                                            }
                                            else
                                                ser.Add(Read2_TokenData(true, true));
                                        }
                                        else
                                        {
                                            UnknownNode(null, ":TokenData");
                                        }
                                    }
                                    else
                                    {
                                        UnknownNode(null, ":TokenData");
                                    }
                                    Reader.MoveToContent();
                                    CheckReaderCount(ref whileIterations, ref readerCount);
                                }
                                ReadEndElement();
                            }
                        }
                        else
                        {
                            if ((o == null))
                            {
                                o = new global::Jalnora.Common.Language.ComponentModel.TokenDataList();
                            }
                        }
                    }
                    else
                    {
                        throw CreateUnknownNodeException();
                    }
                }
                else
                {
                    UnknownNode(null, ":TokenDataList");
                }
                return ((object)o);
            }

            /// <summary>
            /// Parses one TokenData. When checkType is set, an xsi:type other than TokenData in the
            /// empty namespace throws. That check comes before the nil test, so a nil element with
            /// a wrong type still throws; a nil element otherwise returns null.
            /// </summary>
            protected virtual global::Jalnora.Architecture.Language.ComponentModel.TokenData Read2_TokenData(bool isNullable, bool checkType)
            {
                System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                bool isNull = false;
                if (isNullable) isNull = ReadNull();

                if (checkType)
                {
                    if (((object)(xsiType)) != null)
                    {
                        if ((((object)xsiType.Name) != ((object)id3_TokenData)
                                    || ((object)xsiType.Namespace) != ((object)id2_Item)))
                        {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                }

                if (isNull) return null;
                global::Jalnora.Architecture.Language.ComponentModel.TokenData ser = new global::Jalnora.Architecture.Language.ComponentModel.TokenData();
                // Tracks which children were read: 0 is Token, 1 is Word, 2 is Id. Children may
                // come in any order, but each is taken only once, so a second Token element goes
                // to UnknownNode and the first value stays. A missing child leaves the value set
                // by TokenData's constructor.
                bool[] paramsRead = new bool[3];
                // Attributes other than namespace declarations are reported as unknown, and the
                // reader then returns to the element.
                while (Reader.MoveToNextAttribute())
                {
                    if (!IsXmlnsAttribute(Reader.Name))
                    {
                        UnknownNode((object)ser);
                    }
                }
                Reader.MoveToElement();
                // An empty element yields a TokenData holding only constructor values.
                if (Reader.IsEmptyElement)
                {
                    Reader.Skip();
                    return ser;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                int whileIterations = 0;
                int readerCount = ReaderCount;
                while (((((int)Reader.NodeType) != ((int)System.Xml.XmlNodeType.EndElement)) && ((int)Reader.NodeType) != ((int)System.Xml.XmlNodeType.None)))
                {
                    if ((((int)Reader.NodeType) == ((int)System.Xml.XmlNodeType.Element)))
                    {
                        if (!paramsRead[0] && (((object)Reader.LocalName) == ((object)this.id4_Token) && ((object)Reader.NamespaceURI) == ((object)this.id2_Item)))
                        {
                            // XmlConvert.ToInt32 throws on text that is not a valid integer, which
                            // TokenConverter turns into its cannot-deserialize error.
                            ser.Token = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && (((object)Reader.LocalName) == ((object)this.id5_Word) && ((object)Reader.NamespaceURI) == ((object)this.id2_Item)))
                        {
                            ser.Word = Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else if (!paramsRead[2] && (((object)Reader.LocalName) == ((object)this.id6_Id) && ((object)Reader.NamespaceURI) == ((object)this.id2_Item)))
                        {
                            ser.Id = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            paramsRead[2] = true;
                        }
                        else
                        {
                            UnknownNode((object)ser, ":Token, :Word, :Id");
                        }
                    }
                    else
                    {
                        UnknownNode((object)ser, ":Token, :Word, :Id");
                    }
                    Reader.MoveToContent();
                    CheckReaderCount(ref whileIterations, ref readerCount);
                }

                ReadEndElement();
                return ser;
            }

            protected override void InitCallbacks()
            {
            }

            /// <summary>
            /// Adds each name to the reader's NameTable so the fields hold the same string
            /// instances the reader reports, which the reference comparisons above rely on.
            /// </summary>
            protected override void InitIDs()
            {
                id4_Token = Reader.NameTable.Add("Token");
                id1_TokenDataList = Reader.NameTable.Add("TokenDataList");
                id6_Id = Reader.NameTable.Add("Id");
                id2_Item = Reader.NameTable.Add("");
                id5_Word = Reader.NameTable.Add("Word");
                id3_TokenData = Reader.NameTable.Add("TokenData");
            }
        }

        /// <summary>
        /// Describes the serializable types: only TokenDataList, keyed by the same string in all
        /// three tables.
        /// </summary>
        internal class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation
        {
            private System.Collections.Hashtable readMethods;

            private System.Collections.Hashtable writeMethods;

            private System.Collections.Hashtable typedSerializers;

            /// <summary>
            /// Each access returns a new reader; the Writer property below does the same for
            /// writers.
            /// </summary>
            public override System.Xml.Serialization.XmlSerializationReader Reader
            {
                get
                {
                    return new BaseReader();
                }
            }

            public override System.Xml.Serialization.XmlSerializationWriter Writer
            {
                get
                {
                    return new BaseWriter();
                }
            }

            public override System.Collections.Hashtable ReadMethods
            {
                get
                {
                    // Built on first use into a local table, which is published only if the field
                    // is still null, so a half-filled table is never seen. The two tables below
                    // follow the same pattern.
                    if ((this.readMethods == null))
                    {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp["Jalnora.Common.Language.ComponentModel.TokenDataList::TokenDataList:True:"] = "Read3_TokenDataList";
                        if ((this.readMethods == null))
                        {
                            this.readMethods = _tmp;
                        }
                    }
                    return this.readMethods;
                }
            }

            public override System.Collections.Hashtable WriteMethods
            {
                get
                {
                    if ((this.writeMethods == null))
                    {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp["Jalnora.Common.Language.ComponentModel.TokenDataList::TokenDataList:True:"] = "Write3_TokenDataList";
                        if ((this.writeMethods == null))
                        {
                            this.writeMethods = _tmp;
                        }
                    }
                    return this.writeMethods;
                }
            }

            public override System.Collections.Hashtable TypedSerializers
            {
                get
                {
                    if ((this.typedSerializers == null))
                    {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                        _tmp.Add("Jalnora.Common.Language.ComponentModel.TokenDataList::TokenDataList:True:", new TokenDataListSerializer());
                        if ((this.typedSerializers == null))
                        {
                            this.typedSerializers = _tmp;
                        }
                    }
                    return this.typedSerializers;
                }
            }

            /// <summary>
            /// Only TokenDataList is supported; GetSerializer returns a new serializer for it and
            /// null for any other type.
            /// </summary>
            public override bool CanSerialize(System.Type type)
            {
                if ((type == typeof(global::Jalnora.Common.Language.ComponentModel.TokenDataList)))
                {
                    return true;
                }
                return false;
            }

            public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
            {
                if ((type == typeof(global::Jalnora.Common.Language.ComponentModel.TokenDataList)))
                {
                    return new TokenDataListSerializer();
                }
                return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Default reader and writer factories. TokenDataListSerializer overrides them and calls them
    /// when no reader or writer was supplied.
    /// </summary>
    internal abstract class TokenDataListSerializerBase : System.Xml.Serialization.XmlSerializer
    {
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
        {
            return new TokenDataListSerializer.BaseReader();
        }

        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
        {
            return new TokenDataListSerializer.BaseWriter();
        }
    }
}
