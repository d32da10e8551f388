using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalnora.Packages.Definition
{
	/// <summary>
	/// A command that a package declares, named by its id.
	/// </summary>
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[XmlType(AnonymousType = true, Namespace = "http://schemas.elderen.com/addin/v1.0")]
	public class CommandDefinition
	{
		[XmlAttribute]
		public string id;

		/// <summary>
		/// The entries of a combo command, as data and the text shown.
		/// </summary>
		[XmlArrayItem("Value", IsNullable = false)]
		public ValuesValue[] Values;

		[XmlAttribute]
		public string shortcut;

		[XmlAttribute]
		public string resourceId;

		[XmlAttribute]
		public string image;

		[XmlAttribute]
		public int imageIndex;

		[XmlIgnore]
		public bool imageIndexSpecified;

		[XmlAttribute]
		public CommandDefinitionImageType imageType;

		[XmlIgnore]
		public bool imageTypeSpecified;

		[XmlAttribute]
		public string tags;

		[XmlAttribute]
		public CommandDefinitionContext context;

		[XmlIgnore]
		public bool contextSpecified;

		[XmlAttribute]
		public CommandDefinitionType type;

		[XmlIgnore]
		public bool typeSpecified;

		[XmlAttribute]
		public uint width;

		[XmlIgnore]
		public bool widthSpecified;
	}
}
