// Stand-in for GeneXus.MSOffice.Excel.Style.ExcelAlignment of the spreadsheet library: a cell
// style's alignment codes (horizontal 1 Left, 2 Center, 3 Right; vertical 1 Center, 2 Top,
// 3 Bottom; 0 leaves the default).
namespace GeneXus.MSOffice.Excel.Style
{
	public class ExcelAlignment
	{
		public int HorizontalAlignment { get; set; }
		public int VerticalAlignment { get; set; }
	}
}
