// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// the host application's class: its workbooks, the active cell and window, its command bars.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
	public class ApplicationClass : Application
	{
		public ApplicationClass()
		{
			CommandBars = new Microsoft.Office.Core.CommandBars();
			Workbooks = new List<Workbook>();
			ActiveWindow = new Window();
		}

		public int Hwnd { get; set; }

		public Microsoft.Office.Core.CommandBars CommandBars { get; private set; }

		public List<Workbook> Workbooks { get; private set; }

		public Workbook ActiveWorkbook { get; set; }

		public Range ActiveCell { get; set; }

		public Window ActiveWindow { get; private set; }

		public Application Application
		{
			get { return this; }
		}

		/// <summary>
		/// 72 points to the inch.
		/// </summary>
		public double InchesToPoints(double inches)
		{
			return inches * 72;
		}
	}
}
