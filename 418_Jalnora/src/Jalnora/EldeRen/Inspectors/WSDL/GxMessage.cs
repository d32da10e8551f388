/*
 * Turns one WSDL message into an ordered list of schema-derived XML types and renders them as
 * text. Element-based parts are looked up through the shared SchemaParser, and type-based parts
 * are wrapped in a new element named after the part. Parts whose element lookup returns null, or
 * that have neither an element nor a type, are dropped. A part list can be filtered by the names
 * listed in a SOAP body binding.
 */
using System;
using System.Collections.Generic;
using Jalnora.EldeRen.Inspectors.Common;
using System.Xml;
using System.Web.Services.Description;

namespace Jalnora.EldeRen.Inspectors.WSDL
{
    public class GxMessage : IXmlSerializable
    {
        /// <summary>
        /// Filled only by the constructors through addPart, in the order of the message's parts.
        /// </summary>
        List<IGxXmlType> parts;
        SchemaParser schemaParser;

        public GxMessage(Message msg, SchemaParser sp)
        {
            this.schemaParser = sp;
            this.parts = new List<IGxXmlType>();
            foreach (MessagePart mp in msg.Parts)
            {
                addPart(mp);
            }
        }

        /// <summary>
        /// Order follows msg.Parts, not messageParts, and each part is added at most once because
        /// of the break. For parts A, B, C with filter ["C", "A"], the result is A then C, and
        /// filter names with no matching part are ignored.
        /// </summary>
        public GxMessage(Message msg, string[] messageParts, SchemaParser sp)
        {
            this.schemaParser = sp;
            this.parts = new List<IGxXmlType>();
            foreach (MessagePart mp in msg.Parts)
            {
                for (int i = 0; i < messageParts.Length; i++)
                {
                    if (messageParts[i] == mp.Name)
                    {
                        addPart(mp);
                        break;
                    }
                }
            }
        }

        private void addPart(MessagePart mp)
        {
            // An element reference takes precedence over a type when a part has both.
            if (!mp.Element.IsEmpty)
            {
                IGxXmlType ob = schemaParser.GetElement(mp.Element);
                if (ob != null)
                {
                    parts.Add(ob);
                    return;
                }
            }
            else if (!mp.Type.IsEmpty)
            {
                // The wrapper element has an empty namespace, so a part "id" with a type becomes
                // element ("id", "").
                parts.Add(new GxElement(new XmlQualifiedName(mp.Name,""), schemaParser.GetComplexType(mp.Type)));
            }
        }

        /// <summary>
        /// Renders each part one indent level deeper than indent, each followed by a newline.
        /// </summary>
        public string GetXml(XmlQualifiedName elemQName, int indent, NamespaceManager nm)
        {
            string xml = "";
            foreach (IGxXmlType p in Parts)
            {
                xml += p.GetXml(indent + 1, nm) + Environment.NewLine;
            }
            return xml;
        }

        /// <summary>
        /// Returns an empty string when there are no parts.
        /// </summary>
        public string GetXml(int indent, NamespaceManager nm)
        {
            string xml = "";
            foreach (IGxXmlType p in Parts)
            {
                xml += p.GetXml(indent, nm) + Environment.NewLine;
            }
            return xml;
        }

        public List<IGxXmlType> Parts
        {
            get { return parts; }
        }
    }
}
