using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// A menu item that places a command; package names the package declaring the command when it
	/// is not this one.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class Command
	{
		[XmlAttribute]
		public string package;

		[XmlAttribute]
		public string refid;

		/// <summary>
		/// The key of the item this one goes before when menus are merged.
		/// </summary>
		[XmlAttribute]
		public string insertBefore;

		[XmlAttribute]
		public CommandStyle style;

		[XmlAttribute]
		public bool initVisible;

		[XmlIgnore]
		public bool initVisibleSpecified;
	}
}
