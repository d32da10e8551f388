using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// One entry of a combo command: the data the command gets and the text the list shows.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class ValuesValue
	{
		[XmlAttribute]
		public string data;

		[XmlAttribute]
		public string text;
	}
}
