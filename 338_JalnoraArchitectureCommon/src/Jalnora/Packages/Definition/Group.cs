using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// A group of menu items. A group with a refid stands for the group of that id, which the
	/// package attribute names when it is declared by another package.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class Group
	{
		[XmlElement("Command", typeof(Command))]
		[XmlElement("Group", typeof(Group))]
		[XmlElement("Popup", typeof(Popup))]
		public object[] Items;

		[XmlAttribute]
		public string id;

		[XmlAttribute]
		public string refid;

		/// <summary>
		/// The key of the item this one goes before when menus are merged.
		/// </summary>
		[XmlAttribute]
		public string insertBefore;

		[XmlAttribute]
		public string package;
	}
}
