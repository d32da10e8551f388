using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// Layout of the pivot table the cube metadata asks for.
	/// The XML writes each name in lower case.
	/// </summary>
	public enum GXqueryPivotTableFormat
	{
		[XmlEnum("compact")]
		Compact,
		[XmlEnum("outline")]
		Outline,
		[XmlEnum("tabular")]
		Tabular
	}
}
