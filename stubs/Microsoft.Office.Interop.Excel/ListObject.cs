// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a table (list object) of a worksheet: where it starts, how many rows (header included) and columns it covers, and
// its comment.
namespace Microsoft.Office.Interop.Excel
{
	public class ListObject
	{
		public ListObject(Range start)
		{
			Start = start;
		}

		public Range Start { get; private set; }

		public string Comment { get; set; }

		public int RowCount { get; set; }

		public int ColumnCount { get; set; }
	}
}
