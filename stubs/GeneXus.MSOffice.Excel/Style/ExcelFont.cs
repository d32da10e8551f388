// Stand-in for GeneXus.MSOffice.Excel.Style.ExcelFont of the spreadsheet library: the font of a
// cell style (family, size in points, bold, italic, underline, strike-through, colour).
namespace GeneXus.MSOffice.Excel.Style
{
	public class ExcelFont
	{
		public string FontFamily { get; set; }
		public int Size { get; set; }
		public bool Bold { get; set; }
		public bool Italic { get; set; }
		public bool Underline { get; set; }
		public bool Strike { get; set; }
		public ExcelColor Color { get; } = new ExcelColor();
	}
}
