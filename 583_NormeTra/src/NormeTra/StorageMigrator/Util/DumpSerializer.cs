/*
 * XmlSerializer model of a KB dump list: a kbs root holding one kb element per DumpedKB, each with
 * a name attribute and db, gam, bl, info and collation child elements.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace NormeTra.StorageMigrator.Util
{
	[XmlRootAttribute(ElementName = "kbs")]
	public class DumpSerializer
	{
		public DumpSerializer()
		{
			KBs = new DumpedKBs();
		}

		/// <summary>
		/// XmlElement on a list writes its items directly as repeated kb elements, with no wrapper.
		/// </summary>
		[XmlElementAttribute("kb")]
		public DumpedKBs KBs { get; set; }

    }

	public class DumpedKB
	{
		[XmlAttribute("name")]
		public string KBAlias { get; set; }

		[XmlElementAttribute("db")]
		public string DBName { get; set; }

		[XmlElementAttribute("gam")]
		public string GAMVersion { get; set; }

		[XmlElementAttribute("bl")]
		public string BLVersion { get; set; }

		/// <summary>
		/// XmlSerializer writes this byte array as base64 text.
		/// </summary>
		[XmlElementAttribute("info")]
		public byte[] AdditionalInfo { get; set; }

		[XmlElementAttribute("collation")]
		public string Collation { get; set; }
	}

	public class DumpedKBs : List<DumpedKB>
	{

	}
}
