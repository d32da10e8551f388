// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a workbook holding its worksheets.
namespace Microsoft.Office.Interop.Excel
{
	public class Workbook
	{
		public Workbook()
		{
			Worksheets = new Sheets();
		}

		public Sheets Worksheets { get; private set; }
	}
}
