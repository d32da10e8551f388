// Stand-in for GeneXus.MSOffice.Excel.Style.ExcelFill of the spreadsheet library: the solid
// background colour of a cell style.
namespace GeneXus.MSOffice.Excel.Style
{
	public class ExcelFill
	{
		public ExcelColor CellBackColor { get; } = new ExcelColor();
	}
}
