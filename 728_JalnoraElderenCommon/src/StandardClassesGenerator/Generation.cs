using System.Collections.Generic;
using System.Xml.Serialization;

namespace StandardClassesGenerator
{
	/// <summary>
	/// A generation definition (an embedded XML resource): the templates to run, each giving one
	/// output file. Element and attribute names are this build's own; nothing in the tree gives them.
	/// </summary>
	[XmlRoot("Generation")]
	public class Generation
	{
		[XmlArray("UIComponents")]
		[XmlArrayItem("Template")]
		public List<GenerationTemplate> UIComponents { get; set; } = new List<GenerationTemplate>();
	}
}
