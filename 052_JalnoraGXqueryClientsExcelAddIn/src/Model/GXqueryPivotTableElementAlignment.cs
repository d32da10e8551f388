using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// Horizontal alignment of an element's values.
	/// The XML writes each name in lower case.
	/// </summary>
	public enum GXqueryPivotTableElementAlignment
	{
		[XmlEnum("left")]
		Left,
		[XmlEnum("center")]
		Center,
		[XmlEnum("right")]
		Right
	}
}
