namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// A query's default output as the server names it; every kind other than Table and PivotTable is plotted as a chart.
	/// </summary>
	public enum GXqueryOutputType
	{
		Table,
		PivotTable,
		Both,
		Chart
	}
}
