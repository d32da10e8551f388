using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// A yes/no attribute of the cube metadata.
	/// The XML writes each name in lower case.
	/// </summary>
	public enum YesNo
	{
		[XmlEnum("no")]
		No,
		[XmlEnum("yes")]
		Yes
	}
}
