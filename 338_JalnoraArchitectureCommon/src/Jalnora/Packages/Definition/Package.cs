using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// The declarations of a package: the packages it depends on, the services it creates, its menus
	/// and the commands it declares.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	[XmlRoot(Namespace = "http://schemas.elderen.com/addin/v1.0", IsNullable = false)]
	public class Package
	{
		[XmlArrayItem("Dependency", IsNullable = false)]
		public Dependency[] Dependencies;

		public PackageServices Services;

		[XmlArrayItem("Menu", IsNullable = false)]
		public Menu[] Menus;

		[XmlArrayItem("Command", IsNullable = false)]
		public CommandDefinition[] Commands;

		[XmlArrayItem("Group", IsNullable = false)]
		public Group[] Groups;

		[XmlArrayItem("Resource", IsNullable = false)]
		public Resource[] Resources;

		[XmlArrayItem("ToolWindow", IsNullable = false)]
		public ToolWindow[] ToolWindows;

		[XmlAttribute]
		public string name;
	}
}
