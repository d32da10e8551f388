/*
 * XML shape of the custom-locations file: a root element holding Location elements, each with a
 * path attribute.
 */
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;

namespace RenteVel.Installations
{
	[XmlRoot("CustomLocations")]
	public class CustomLocations
	{
		[XmlElement("Location")]
		public List<CustomLocation> Locations { get; set; }
	}

	public class CustomLocation
	{
		[XmlAttribute("path")]
		public string Path { get; set; }
	}
}
