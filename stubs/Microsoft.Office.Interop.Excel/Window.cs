// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a workbook window: its zoom (percent) and its screen origin in pixels.
namespace Microsoft.Office.Interop.Excel
{
	public class Window
	{
		public object Zoom { get; set; } = 100.0;

		public int ScreenLeft { get; set; }

		public int ScreenTop { get; set; }

		public int PointsToScreenPixelsX(int points)
		{
			return ScreenLeft + points;
		}

		public int PointsToScreenPixelsY(int points)
		{
			return ScreenTop + points;
		}
	}
}
