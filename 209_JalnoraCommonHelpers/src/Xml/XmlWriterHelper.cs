/*
 * Wraps an XmlTextWriter with calls for writing elements and attributes, including Size and Point
 * values in the forms XmlDocumentHelper reads back. New builds a helper over an in-memory UTF-8
 * stream, and GetBytes returns what was written to it. WriteNodeFromContent copies XML fragments
 * held as text into any XmlWriter.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Drawing;

namespace Jalnora.Common.Helpers.Xml
{
    public class XmlWriterHelper
    {
        private readonly XmlTextWriter m_Writer;
        public XmlTextWriter Writer
        {
            get { return m_Writer; }
        }

        public XmlWriterHelper(XmlTextWriter writer)
        {
            m_Writer = writer;
        }

        /// <summary>
        /// A helper writing UTF-8 into memory; GetBytes gives what was written.
        /// </summary>
        public static XmlWriterHelper New()
        {
            return new XmlWriterHelper(new XmlTextWriter(new MemoryStream(), Encoding.UTF8));
        }

        /// <summary>
        /// Flushes first so buffered output reaches the stream. The cast requires the writer's base
        /// stream to be a MemoryStream, as it is for helpers made by New.
        /// </summary>
        public byte[] GetBytes()
        {
            m_Writer.Flush();
            return ((MemoryStream)m_Writer.BaseStream).ToArray();
        }

        public void BeginNode(string nodeName)
        {
            m_Writer.WriteStartElement(nodeName);
        }

        public void EndNode()
        {
            m_Writer.WriteEndElement();
        }

        /// <summary>
        /// The attribute text is val.ToString(), so a null val throws before anything is written.
        /// </summary>
        public void WriteAttribute(string name, object val)
        {
            m_Writer.WriteAttributeString(name, val.ToString());
        }

        /// <summary>
        /// Writes "width,height", for example "640,480", the form ReadAttribute(string, out Size)
        /// splits on the comma.
        /// </summary>
        public void WriteAttribute(string name, Size size)
        {
            WriteAttribute(name, GetString(size));
        }

        public void WriteAttribute(string name, Point point)
        {
            PointConverter pc = new PointConverter();
            this.WriteAttribute(name, pc.ConvertToInvariantString(point));
        }

        public void WriteElement(string name, string val)
        {
            m_Writer.WriteElementString(name, val);
        }

        /// <summary>
        /// An empty name falls back to the value's short type name. A Size becomes an element with
        /// Width and Height attributes, which ReadSize reads back; anything else becomes element
        /// text from ToString.
        /// </summary>
        public void WriteElement(string name, object o)
        {
            if (name == "")
                name = o.GetType().Name;

            if (o.GetType().FullName == "System.Drawing.Size")
            {
                this.WriteSize(name, (Size)o);
            }
            else
            {
                m_Writer.WriteElementString(name, o.ToString());
            }
        }

        private string GetString(Size size)
        {
            return string.Format("{0},{1}", size.Width, size.Height);
        }

        private void WriteSize(string name, Size size)
        {
            this.BeginNode(name);
            this.WriteAttribute("Width", size.Width);
            this.WriteAttribute("Height", size.Height);
            this.EndNode();
        }

        /// <summary>
        /// Wraps text in a Content element so a fragment with several top-level elements parses as
        /// one document. It then copies each element directly inside the wrapper, with its
        /// descendants, to writer. Text between those elements is not copied, and null or empty
        /// text writes nothing.
        /// </summary>
        public static void WriteNodeFromContent ( XmlWriter writer, StringBuilder text, bool defAttributes )
        {
            if (text != null && text.Length > 0)
            {
                StringBuilder sb = new StringBuilder ( "<Content>" );
                sb.Append ( text.ToString ( ) );
                sb.Append ( "</Content>" );

                using (StringReader textReader = new StringReader ( sb.ToString ( ) ))
                {
                    using (XmlReader xmlReader = XmlReader.Create ( textReader ))
                    {
                        while (xmlReader.ReadToFollowing ( "Content" ))
                        {
                            while (xmlReader.Read ( ))
                            {

                                if (xmlReader.NodeType == XmlNodeType.Element)
                                {
                                    writer.WriteNode ( xmlReader.ReadSubtree ( ), defAttributes );
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
