using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// A menu of a package declaration: its commands, groups and popups, in order.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class Menu
	{
		[XmlElement("Command", typeof(Command))]
		[XmlElement("Group", typeof(Group))]
		[XmlElement("Popup", typeof(Popup))]
		public object[] Items;

		[XmlAttribute]
		public string id;

		[XmlAttribute]
		public MenuType type;

		[XmlAttribute]
		public uint row;

		[XmlIgnore]
		public bool rowSpecified;

		[XmlAttribute]
		public uint column;

		[XmlIgnore]
		public bool columnSpecified;

		[XmlAttribute]
		public bool visible;

		[XmlIgnore]
		public bool visibleSpecified;
	}
}
