using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// Where a dimension may stand in the pivot table.
	/// The XML writes each name in lower case.
	/// </summary>
	public enum GXqueryPivotTableElementPosition
	{
		[XmlEnum("rows")]
		Rows,
		[XmlEnum("columns")]
		Columns,
		[XmlEnum("filters")]
		Filters,
		[XmlEnum("hidden")]
		Hidden
	}
}
