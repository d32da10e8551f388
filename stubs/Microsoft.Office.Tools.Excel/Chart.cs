// Stands in for Microsoft.Office.Tools.Excel (the Excel host's extended objects, which no registry serves):
// a chart of a worksheet.
namespace Microsoft.Office.Tools.Excel
{
	public class Chart
	{
		public string Name { get; set; }
	}
}
