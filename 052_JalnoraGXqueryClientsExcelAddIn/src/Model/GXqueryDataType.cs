using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// Data type of a pivot table element, as the cube metadata's dataType attribute names it.
	/// The XML writes each name in lower case.
	/// </summary>
	public enum GXqueryDataType
	{
		[XmlEnum("integer")]
		Integer,
		[XmlEnum("real")]
		Real,
		[XmlEnum("character")]
		Character,
		[XmlEnum("date")]
		Date,
		[XmlEnum("datetime")]
		DateTime,
		[XmlEnum("boolean")]
		Boolean
	}
}
