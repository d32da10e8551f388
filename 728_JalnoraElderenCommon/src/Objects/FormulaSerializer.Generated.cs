#pragma warning disable 1591

namespace Jalnora.Elderen.Common.Objects {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Jalnora.Architecture.Language;

    /// <summary>
    /// Serializer for a Formula root element with an empty namespace: one Token element per token,
    /// holding TokenId, Text and Id elements. Written for this build in place of the generated
    /// serializer the tree lacks, in the layout XmlSerializer gives a Formula.
    /// </summary>
    internal sealed class FormulaSerializer : FormulaSerializerBase {

        public override bool CanDeserialize(XmlReader xmlReader) {
            return xmlReader.IsStartElement("Formula", "");
        }

        protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer) {
            ((BaseWriter)writer).Write4_Formula(objectToSerialize);
        }

        protected override object Deserialize(XmlSerializationReader reader) {
            return ((BaseReader)reader).Read4_Formula();
        }

        internal class BaseWriter : XmlSerializationWriter {

            /// <summary>
            /// A null value is written as a nil Formula element.
            /// </summary>
            protected internal void Write4_Formula(object o) {
                this.WriteStartDocument();
                if (o == null) {
                    this.WriteNullTagLiteral("Formula", "");
                    return;
                }
                this.TopLevelElement();
                this.WriteStartElement("Formula", "", o, false, null);
                foreach (Token token in (Formula)o) {
                    this.Write3_Token(token);
                }
                this.WriteEndElement(o);
            }

            private void Write3_Token(Token o) {
                if (o == null) {
                    this.WriteNullTagLiteral("Token", "");
                    return;
                }
                this.WriteStartElement("Token", "", o, false, null);
                this.WriteElementString("TokenId", "", o.TokenId.ToString());
                this.WriteElementString("Text", "", o.Text);
                this.WriteElementStringRaw("Id", "", XmlConvert.ToString(o.Id));
                this.WriteEndElement(o);
            }

            protected override void InitCallbacks() {
            }
        }

        internal class BaseReader : XmlSerializationReader {

            /// <summary>
            /// Non-element content gives null; an element with another name throws.
            /// </summary>
            protected internal object Read4_Formula() {
                this.Reader.MoveToContent();
                if (this.Reader.NodeType != XmlNodeType.Element) {
                    this.UnknownNode(null, ":Formula");
                    return null;
                }
                if (this.Reader.LocalName != "Formula" || this.Reader.NamespaceURI != "") {
                    throw this.CreateUnknownNodeException();
                }
                if (this.ReadNull()) {
                    return null;
                }
                Formula o = new Formula();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                while (this.Reader.NodeType != XmlNodeType.EndElement && this.Reader.NodeType != XmlNodeType.None) {
                    if (this.Reader.NodeType == XmlNodeType.Element && this.Reader.LocalName == "Token" && this.Reader.NamespaceURI == "") {
                        o.Add(this.Read3_Token(true, true));
                    }
                    else {
                        this.UnknownNode(o, ":Token");
                    }
                    this.Reader.MoveToContent();
                }
                this.ReadEndElement();
                return o;
            }

            /// <summary>
            /// A nil element gives null; elements other than TokenId, Text and Id are skipped.
            /// </summary>
            protected virtual Token Read3_Token(bool isNullable, bool checkType) {
                if (isNullable && this.ReadNull()) {
                    return null;
                }
                Token o = new Token();
                if (this.Reader.IsEmptyElement) {
                    this.Reader.Skip();
                    return o;
                }
                this.Reader.ReadStartElement();
                this.Reader.MoveToContent();
                while (this.Reader.NodeType != XmlNodeType.EndElement && this.Reader.NodeType != XmlNodeType.None) {
                    if (this.Reader.NodeType == XmlNodeType.Element && this.Reader.LocalName == "TokenId") {
                        o.TokenId = this.Read1_TokensIds(this.Reader.ReadElementString());
                    }
                    else if (this.Reader.NodeType == XmlNodeType.Element && this.Reader.LocalName == "Text") {
                        o.Text = this.Reader.ReadElementString();
                    }
                    else if (this.Reader.NodeType == XmlNodeType.Element && this.Reader.LocalName == "Id") {
                        o.Id = XmlConvert.ToInt32(this.Reader.ReadElementString());
                    }
                    else {
                        this.UnknownNode(o, ":TokenId, :Text, :Id");
                    }
                    this.Reader.MoveToContent();
                }
                this.ReadEndElement();
                return o;
            }

            /// <summary>
            /// An unknown token name throws.
            /// </summary>
            protected virtual TokensIds Read1_TokensIds(string s) {
                return (TokensIds)Enum.Parse(typeof(TokensIds), s);
            }

            protected override void InitCallbacks() {
            }

            protected override void InitIDs() {
            }
        }
    }
}
