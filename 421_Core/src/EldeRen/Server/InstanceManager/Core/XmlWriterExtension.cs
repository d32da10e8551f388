/*
 * Lets a using block write an XML element. The start tag is written when the wrapper is created,
 * and the matching end tag is written when it is disposed, so nested blocks produce nested
 * elements.
 */
using System;
using System.Xml;

namespace EldeRen.Server.InstanceManager.Core
{
    internal class WriteElement : IDisposable
    {
        private XmlWriter _writer;

        internal WriteElement(XmlWriter writer, string element)
        {
            _writer = writer;
            _writer.WriteStartElement(element);
        }

        public void Dispose()
        {
            _writer.WriteEndElement();
            _writer = null;
        }
    }

    public static class XmlWriterExtensions
    {
        public static IDisposable WriteElement(this XmlWriter self, string element)
        {
            return new WriteElement(self, element);
        }
    }

}
