using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	/// <summary>
	/// Writes a schema node as sample XML, with the prefixes the namespace manager gives.
	/// </summary>
	public interface IXmlSerializable
	{
		string GetXml(XmlQualifiedName elemQName, int indent, NamespaceManager nm);
		string GetXml(int indent, NamespaceManager nm);
	}
}
