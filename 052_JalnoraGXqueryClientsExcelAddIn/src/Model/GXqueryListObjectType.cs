namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// What a GXquery list object holds: a table's rows or a chart's data.
	/// </summary>
	public enum GXqueryListObjectType
	{
		Table,
		Chart
	}
}
