using System.Xml.Serialization;

namespace StandardClassesGenerator
{
	/// <summary>
	/// One template of a generation definition: the template's resource name (under the templates
	/// path) and the file it is rendered to (under the output path; the template's name when empty).
	/// </summary>
	public class GenerationTemplate
	{
		[XmlAttribute("Name")]
		public string Name { get; set; }

		[XmlAttribute("Output")]
		public string Output { get; set; }
	}
}
