/*
 * Holds an XML attribute's name, value, namespace URI and prefix; DataSetNode carries an array of
 * these.
 */
namespace Vallevan.Utils
{
	class XmlAttributeData
	{
		public string Value;
		public string Name;
		public string NamespaceUri;
		public string Prefix;
		
		public XmlAttributeData(string name, string value, string namespaceUri, string prefix)
		{
			this.Value = value;
			this.Name = name;
			this.NamespaceUri = namespaceUri;
			this.Prefix = prefix;
		}
	}
}
