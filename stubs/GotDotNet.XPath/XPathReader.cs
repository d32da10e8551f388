// Stand-in for GotDotNet.XPath.XPathReader of GotDotNet's XPathReader library: a forward-only reader
// over an XML text whose Read moves through every node as XmlReader's does. The query it is given
// (a path such as "/VersionsSyncDates") serves its matching members, which no part calls.
using System;
using System.IO;
using System.Xml;

namespace GotDotNet.XPath
{
	public class XPathReader : IDisposable
	{
		private readonly XmlReader m_Reader;

		public XPathReader(TextReader reader, string xpath)
		{
			m_Reader = XmlReader.Create(reader);
		}

		public bool Read() => m_Reader.Read();

		public XmlNodeType NodeType => m_Reader.NodeType;

		public string Name => m_Reader.Name;

		public string GetAttribute(string name) => m_Reader.GetAttribute(name);

		public void Dispose() => m_Reader.Dispose();
	}
}
