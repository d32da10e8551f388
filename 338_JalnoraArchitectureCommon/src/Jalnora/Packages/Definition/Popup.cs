using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// A popup inside a menu, holding its own commands, groups and popups.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class Popup
	{
		[XmlElement("Command", typeof(Command))]
		[XmlElement("Group", typeof(Group))]
		[XmlElement("Popup", typeof(Popup))]
		public object[] Items;

		[XmlAttribute]
		public string id;

		[XmlAttribute]
		public string name;

		[XmlAttribute]
		public string refid;

		/// <summary>
		/// The key of the item this one goes before when menus are merged.
		/// </summary>
		[XmlAttribute]
		public string insertBefore;

		[XmlAttribute]
		public bool dynamic;

		[XmlIgnore]
		public bool dynamicSpecified;

		[XmlAttribute]
		public PopupContext context;

		[XmlIgnore]
		public bool contextSpecified;

		[XmlAttribute]
		public bool autoManageVisibility;

		[XmlIgnore]
		public bool autoManageVisibilitySpecified;
	}
}
