// Stand-in for GeneXus.MSOffice.Excel.Poi.Xssf.ExcelCells of the spreadsheet library: a block of
// cells of one sheet of an NPOI XSSF workbook (rows and columns counted from 1). Reading a value
// reads the first cell; writing one writes every cell of the block.
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using GeneXus.MSOffice.Excel.Style;

namespace GeneXus.MSOffice.Excel.Poi.Xssf
{
	public class ExcelCells
	{
		private readonly XSSFWorkbook workbook;
		private readonly ISheet sheet;

		/// <summary>Cells of no sheet: reads give empty values and writes do nothing.</summary>
		public ExcelCells()
		{
		}

		internal ExcelCells(XSSFWorkbook workbook, ISheet sheet, int rowStart, int columnStart, int rowCount, int columnCount)
		{
			this.workbook = workbook;
			this.sheet = sheet;
			RowStart = rowStart;
			ColumnStart = columnStart;
			RowEnd = rowStart + rowCount - 1;
			ColumnEnd = columnStart + columnCount - 1;
		}

		public int RowStart { get; }
		public int ColumnStart { get; }
		public int RowEnd { get; }
		public int ColumnEnd { get; }

		/// <summary>Text, Number, Date, Boolean, Formula or Empty, of the first cell.</summary>
		public string ValueType
		{
			get
			{
				ICell cell = First(false);
				if (cell == null)
					return "Empty";
				switch (cell.CellType)
				{
					case CellType.String: return "Text";
					case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? "Date" : "Number";
					case CellType.Boolean: return "Boolean";
					case CellType.Formula: return "Formula";
					default: return "Empty";
				}
			}
		}

		public string Text
		{
			get
			{
				ICell cell = First(false);
				return cell == null ? "" : new DataFormatter().FormatCellValue(cell);
			}
			set { Each(cell => cell.SetCellValue(value)); }
		}

		public decimal NumericValue
		{
			get
			{
				ICell cell = First(false);
				return cell == null || cell.CellType != CellType.Numeric ? 0 : (decimal)cell.NumericCellValue;
			}
			set { Each(cell => cell.SetCellValue((double)value)); }
		}

		public DateTime DateValue
		{
			get
			{
				ICell cell = First(false);
				return cell == null || cell.CellType != CellType.Numeric ? DateTime.MinValue : DateUtil.GetJavaDate(cell.NumericCellValue);
			}
			set
			{
				ICellStyle dated = null;
				Each(cell =>
				{
					cell.SetCellValue(value);
					if (!DateUtil.IsCellDateFormatted(cell))
					{
						if (dated == null)
						{
							dated = workbook.CreateCellStyle();
							dated.CloneStyleFrom(cell.CellStyle);
							dated.DataFormat = workbook.CreateDataFormat().GetFormat(value.TimeOfDay == TimeSpan.Zero ? "yyyy-mm-dd" : "yyyy-mm-dd hh:mm:ss");
						}
						cell.CellStyle = dated;
					}
				});
			}
		}

		/// <summary>Clears the values of the block; false for cells of no sheet.</summary>
		public bool Empty()
		{
			if (sheet == null)
				return false;
			Each(cell => cell.SetBlank());
			return true;
		}

		public bool MergeCells()
		{
			if (sheet == null || (RowStart == RowEnd && ColumnStart == ColumnEnd))
				return false;
			try
			{
				sheet.AddMergedRegion(new CellRangeAddress(RowStart - 1, RowEnd - 1, ColumnStart - 1, ColumnEnd - 1));
				return true;
			}
			catch (InvalidOperationException)
			{
				return false;
			}
			catch (ArgumentException)
			{
				return false;
			}
		}

		public void SetCellStyle(ExcelStyle style)
		{
			if (sheet == null || style == null)
				return;
			ICellStyle created = style.Create(workbook);
			Each(cell => cell.CellStyle = created);
		}

		private ICell First(bool create)
		{
			if (sheet == null)
				return null;
			IRow row = sheet.GetRow(RowStart - 1) ?? (create ? sheet.CreateRow(RowStart - 1) : null);
			return row == null ? null : row.GetCell(ColumnStart - 1) ?? (create ? row.CreateCell(ColumnStart - 1) : null);
		}

		private void Each(Action<ICell> action)
		{
			if (sheet == null)
				return;
			for (int r = RowStart - 1; r < RowEnd; r++)
			{
				IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
				for (int c = ColumnStart - 1; c < ColumnEnd; c++)
					action(row.GetCell(c) ?? row.CreateCell(c));
			}
		}
	}
}
