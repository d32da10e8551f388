using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// One service of a package: its name and the class that implements it.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class Service
	{
		[XmlAttribute]
		public string name;

		[XmlAttribute]
		public string target;

		[XmlAttribute]
		public bool isObsolete;
	}
}
