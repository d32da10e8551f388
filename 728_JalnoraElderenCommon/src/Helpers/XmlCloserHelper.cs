/*
 * Write starts an XML element at once and returns a disposable that writes the matching end
 * element, so nested using blocks close elements in the right order.
 */
using System;
using System.Xml;

namespace Jalnora.Elderen.Common.Helpers
{
	internal class XmlCloserHelper
	{
		private class XmlCloser : IDisposable
		{
			private readonly XmlWriter m_Writer;

			public XmlCloser(string elementName, XmlWriter writer)
			{
				m_Writer = writer;
				m_Writer.WriteStartElement(elementName);
			}

			public void Dispose()
			{
				m_Writer.WriteEndElement();
			}
		}

		public static IDisposable Write(string elementName, XmlWriter writer)
		{
			return new XmlCloser(elementName, writer);
		}
	}
}
