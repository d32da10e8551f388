/*
 * Reads attribute values and child element text from one current XmlNode as strings, ints, enums,
 * booleans, Points and Sizes. Each reader returns whether the value was present and usable. On a
 * miss, out parameters receive a default while ref parameters are left untouched. The Size and
 * Point text forms match those XmlWriterHelper writes.
 */
using System;
using System.Xml;
using System.Drawing;

namespace Jalnora.Common.Helpers.Xml
{
    public class XmlDocumentHelper
    {
        private XmlNode m_CurrentNode;
        public XmlNode CurrentNode
        {
            get { return m_CurrentNode; }
            set { m_CurrentNode = value; }
        }

        public XmlDocumentHelper(XmlNode node)
        {
            m_CurrentNode = node;
        }

        /// <summary>
        /// Enum.Parse throws ArgumentException when the text names no member of typ. A missing
        /// attribute returns false with val null.
        /// </summary>
        public bool ReadEnumAttribute(string name, Type typ, out object val)
        {
            string strVal;
            if (ReadAttribute(name, out strVal))
            {
                val = Enum.Parse(typ, strVal);
                return true;
            }
            else
            {
                val = null;
                return false;
            }
        }

        /// <summary>
        /// Unlike the Type overload, an unparsable value returns false with default(TEnum) instead
        /// of throwing.
        /// </summary>
        public bool ReadEnumAttribute<TEnum>(string name, out TEnum val) where TEnum : struct
        {
            string strVal;
            if (ReadAttribute(name, out strVal))
            {
                if (Enum.TryParse(strVal, out val))
                {
                    return true;
                }
            }

            val = default(TEnum);
            return false;
        }

        public bool ReadAttribute(string name, out string val)
        {
            XmlAttribute attr = m_CurrentNode.Attributes[name];
            if (attr == null)
            {
                val = "";
                return false;
            }
            else
            {
                val = attr.Value;
                return true;
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException for non-numeric text, so false only ever means
        /// the attribute is absent.
        /// </summary>
        public bool ReadAttribute(string name, out int val)
        {
            XmlAttribute attr = m_CurrentNode.Attributes[name];
            if (attr == null)
            {
                val = 0;
                return false;
            }
            else
            {
                val = System.Convert.ToInt32(attr.Value);
                return true;
            }
        }

        public bool ReadAttribute(string name, out Point val)
        {
            XmlAttribute attr = m_CurrentNode.Attributes[name];
            if (attr == null)
            {
                val = new Point();
                return false;
            }
            else
            {
                // Uses the same converter XmlWriterHelper uses to write points, so the invariant
                // text round-trips.
                PointConverter pc = new PointConverter();
                val = (Point)pc.ConvertFromInvariantString(attr.Value);
                return true;
            }
        }

        /// <summary>
        /// Expects "width,height"; for example "640,480" gives 640 by 480. A missing attribute, or
        /// a value without exactly one comma, returns false with an empty Size. Non-numeric parts
        /// throw FormatException.
        /// </summary>
        public bool ReadAttribute(string name, out Size size)
        {
            size = new Size();
            string text;

            if (this.ReadAttribute(name, out text))
            {
                string[] array = text.Split(',');
                if (array.Length == 2)
                {
                    size.Width = System.Convert.ToInt32(array[0]);
                    size.Height = System.Convert.ToInt32(array[1]);
                    return true;
                }                 
            }

            return false;
        }

        /// <summary>
        /// b keeps its previous value when the attribute is missing. Convert.ToBoolean accepts True
        /// or False in any case and throws on other text.
        /// </summary>
        public bool ReadAttribute(string name, ref bool b)
        {
            string val;
            bool result = ReadAttribute(name, out val);
            if (result)
                b = System.Convert.ToBoolean(val);

            return result;
        }


        [Obsolete("This method is not implemented", true)]
        public bool ReadAttribute2(string name, ref ValueType typ)
        {
            return true;
        }

        /// <summary>
        /// name is an XPath evaluated relative to CurrentNode, and val keeps its value when nothing
        /// matches.
        /// </summary>
        public bool ReadElementString(string name, ref string val)
        {
            XmlNode node = m_CurrentNode.SelectSingleNode(name);
            if (node != null)
            {
                val = node.InnerText;
                return true;
            }
            return false;
        }

        /// <summary>
        /// val acts as both type selector and result. Only a boxed Size is handled: it is replaced
        /// with the Width and Height attributes of CurrentNode, read through ReadSize.
        /// </summary>
        public bool ReadElement(string name, ref object val)
        {
            if (val == null)
                return false;

            bool result = false;
            if (val.GetType().FullName == XmlConstants.SizeType)
            {
                Size size;
                result = ReadSize(out size);
                if (result)
                    val = size;
            }
            return result;

        }

        /// <summary>
        /// Both Width and Height must exist; otherwise the result is Size.Empty and false.
        /// </summary>
        public bool ReadSize(out Size size)
        {
            if (ReadAttribute("Width", out int w) &&
                ReadAttribute("Height", out int h))
            {
                size = new Size(w, h);
                return true;
            }
            else
            {
                size = Size.Empty;
                return false;
            }
        }
    }
}
