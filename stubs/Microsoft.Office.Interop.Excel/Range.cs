// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// one cell of a worksheet: its row, column, value and position in points (cells of the default
// 48 x 15 points).
namespace Microsoft.Office.Interop.Excel
{
	public class Range
	{
		public Range(Worksheet worksheet, int row, int column)
		{
			Worksheet = worksheet;
			Row = row;
			Column = column;
		}

		public Worksheet Worksheet { get; private set; }

		public int Row { get; private set; }

		public int Column { get; private set; }

		public object Value2
		{
			get { return Worksheet.GetValue(Row, Column); }
			set { Worksheet.SetValue(Row, Column, value); }
		}

		public double Left
		{
			get { return (Column - 1) * 48.0; }
		}

		public double Top
		{
			get { return (Row - 1) * 15.0; }
		}
	}
}
