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

		/// <summary>
		/// The list object of the worksheet that covers this cell, or null.
		/// </summary>
		public ListObject ListObject
		{
			get
			{
				foreach (ListObject item in Worksheet.ListObjects)
					if (Row >= item.Start.Row && Row < item.Start.Row + System.Math.Max(item.RowCount, 1)
						&& Column >= item.Start.Column && Column < item.Start.Column + System.Math.Max(item.ColumnCount, 1))
						return item;
				return null;
			}
		}

		/// <summary>
		/// The pivot table of the worksheet at this cell (the stand-in's pivot table is its destination cell), or null.
		/// </summary>
		public PivotTable PivotTable
		{
			get
			{
				foreach (PivotTable item in Worksheet.PivotTables())
					if (item.TableRange1.Row == Row && item.TableRange1.Column == Column)
						return item;
				return null;
			}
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
