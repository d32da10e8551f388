// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// the host application: its workbooks, the active cell and window, its command bars.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
	public interface Application
	{
		int Hwnd { get; set; }

		Microsoft.Office.Core.CommandBars CommandBars { get; }

		Workbook ActiveWorkbook { get; set; }

		Range ActiveCell { get; set; }

		Window ActiveWindow { get; }

		Application Application { get; }

		double InchesToPoints(double inches);
	}
}
