using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// How a measure is summarized.
	/// The XML writes each name in lower case.
	/// </summary>
	public enum GXqueryPivotTableAggregator
	{
		[XmlEnum("sum")]
		Sum,
		[XmlEnum("average")]
		Average,
		[XmlEnum("count")]
		Count,
		[XmlEnum("max")]
		Max,
		[XmlEnum("min")]
		Min
	}
}
