using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// A tool window a package declares: made from the 'target' type, the 'service' getter or the
	/// 'id' the package creates, titled and docked as given.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class ToolWindow
	{
		[XmlAttribute]
		public string id;

		[XmlAttribute]
		public string target;

		[XmlAttribute]
		public string service;

		[XmlAttribute]
		public string title;

		[XmlAttribute]
		public ToolWindowLocation location;

		[XmlAttribute]
		[DefaultValue(false)]
		public bool mdi;

		[XmlAttribute]
		[DefaultValue(true)]
		public bool visible = true;
	}
}
