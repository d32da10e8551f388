using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Jalnora.Common.Helpers.Xml
{
    /// <summary>
    /// An XML document read from bytes, such as the ones XmlWriterHelper.GetBytes gives.
    /// </summary>
    public class XmlHelper
    {
        private readonly XmlDocument m_Document = new XmlDocument();

        public XmlHelper(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                m_Document.Load(stream);
            }
        }

        /// <summary>
        /// The document node; its first child is the root element.
        /// </summary>
        public XmlNode GetDocumentRoot()
        {
            return m_Document;
        }

        /// <summary>
        /// Reads a date written with the invariant culture; defaultValue when it can't be read.
        /// </summary>
        public static DateTime ReadDateTimeInFrameworkFormat(string value, DateTime defaultValue)
        {
            DateTime date;
            return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : defaultValue;
        }
    }
}
