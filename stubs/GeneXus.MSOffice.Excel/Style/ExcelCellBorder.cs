// Stand-in for GeneXus.MSOffice.Excel.Style.ExcelCellBorder of the spreadsheet library: the six
// border lines of a cell style (left, top, right, bottom and the two diagonals).
namespace GeneXus.MSOffice.Excel.Style
{
	public class ExcelCellBorder
	{
		public ExcelBorder BorderLeft { get; private set; } = new ExcelBorder();
		public ExcelBorder BorderTop { get; private set; } = new ExcelBorder();
		public ExcelBorder BorderRight { get; private set; } = new ExcelBorder();
		public ExcelBorder BorderBottom { get; private set; } = new ExcelBorder();
		public ExcelBorder BorderDiagonalUp { get; private set; } = new ExcelBorder();
		public ExcelBorder BorderDiagonalDown { get; private set; } = new ExcelBorder();

		/// <summary>The same line on the four sides.</summary>
		public void SetAll(ExcelBorder border)
		{
			BorderLeft = BorderTop = BorderRight = BorderBottom = border;
		}
	}
}
