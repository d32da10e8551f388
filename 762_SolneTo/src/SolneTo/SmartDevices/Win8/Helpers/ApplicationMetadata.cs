/*
 * XML serialization shapes for an element holding one application with Id and StartPage
 * attributes.
 */
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.Win8.Helpers
{
	public class Applications
	{
		[XmlElement]
		public Application Application { get; set; }
	}

	public class Application
	{
		[XmlAttribute]
		public string Id { get; set; }
		[XmlAttribute]
		public string StartPage { get; set; }
	}
}
