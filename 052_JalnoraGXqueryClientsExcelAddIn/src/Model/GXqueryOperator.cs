using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// Comparison of a conditional format rule.
	/// The XML writes each name in lower case.
	/// </summary>
	public enum GXqueryOperator
	{
		[XmlEnum("equalto")]
		EqualTo,
		[XmlEnum("notequalto")]
		NotEqualTo,
		[XmlEnum("greaterthan")]
		GreaterThan,
		[XmlEnum("greaterorequalthan")]
		GreaterOrEqualThan,
		[XmlEnum("lessthan")]
		LessThan,
		[XmlEnum("lessorequalthan")]
		LessOrEqualThan,
		[XmlEnum("between")]
		Between
	}
}
