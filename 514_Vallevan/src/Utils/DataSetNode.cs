/*
 * Holds one XML node's type, value, namespace URI and prefix, plus its attributes as
 * XmlAttributeData entries; the four-argument constructor chains to the five-argument one with an
 * empty attribute array, so that array is never null.
 */
using System.Xml;

namespace Vallevan.Utils
{
	class DataSetNode
	{
		public XmlNodeType XmlNodeType;
		public XmlAttributeData[] XmlAttributeDataArray;
		public string Value;
		public string NamespaceUri;
		public string Prefix;

		public DataSetNode(XmlNodeType xmlNodeType, string value, string xmlNamespace, string prefix) : this(xmlNodeType, value, xmlNamespace, prefix, new XmlAttributeData[0])
		{
		}

		public DataSetNode(XmlNodeType xmlNodeType, string value, string xmlNamespace, string prefix, XmlAttributeData[] xmlAttributeDataArray)
		{
			this.XmlNodeType = xmlNodeType;
			this.Value = value;
			this.NamespaceUri = xmlNamespace;
			this.Prefix = prefix;
			this.XmlAttributeDataArray = xmlAttributeDataArray;
		}
	}
}
