// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a workbook holding its worksheets and pivot caches.
namespace Microsoft.Office.Interop.Excel
{
	public class Workbook
	{
		public Workbook()
		{
			Worksheets = new Sheets();
		}

		public Sheets Worksheets { get; private set; }

		private readonly PivotCaches m_PivotCaches = new PivotCaches();

		public PivotCaches PivotCaches()
		{
			return m_PivotCaches;
		}
	}
}
