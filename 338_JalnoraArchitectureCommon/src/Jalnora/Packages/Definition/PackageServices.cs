using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// The services of a package. A service without a target is named by autoTargetFormat, and an
	/// unqualified target is taken from the given namespace.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class PackageServices
	{
		[XmlElement("Service")]
		public Service[] Service;

		[XmlAttribute]
		public string @namespace;

		[XmlAttribute]
		public string autoTargetFormat;
	}
}
