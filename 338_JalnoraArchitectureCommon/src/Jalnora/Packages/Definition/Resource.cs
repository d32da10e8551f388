using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// A resource set of a package: its base name (optionally followed by ", AssemblyName") and
	/// whether it holds the package's own texts or core ones.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class Resource
	{
		[XmlAttribute]
		public string name;

		[XmlAttribute]
		public ResourceType type;
	}
}
