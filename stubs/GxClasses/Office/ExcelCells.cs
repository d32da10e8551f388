// Stand-in for the cell range of GeneXus.Office.ExcelDocumentI (its get_Cells) of the generated
// programs' runtime: reads the first cell of the range, writes every cell of it. Done by NPOI.
using System;
using System.Globalization;
using NPOI.SS.UserModel;

namespace GeneXus.Office
{
	public class ExcelCells
	{
		readonly ExcelDocumentI document;
		readonly int row, column, height, width;

		internal ExcelCells(ExcelDocumentI document, int row, int column, int height, int width)
		{
			this.document = document;
			this.row = row;
			this.column = column;
			this.height = height;
			this.width = width;
		}

		ICell First(bool make)
		{
			ISheet sheet = document.Sheet;
			IRow r = sheet.GetRow(row) ?? (make ? sheet.CreateRow(row) : null);
			return r == null ? null : r.GetCell(column) ?? (make ? r.CreateCell(column) : null);
		}

		/// <summary>The type of the cell's value: a formula's is that of its last result.</summary>
		static CellType ValueType(ICell cell)
		{
			return cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
		}

		void Each(Action<ICell> set)
		{
			ISheet sheet = document.Sheet;
			for (int i = row; i < row + height; i++)
			{
				IRow r = sheet.GetRow(i) ?? sheet.CreateRow(i);
				for (int j = column; j < column + width; j++)
					set(r.GetCell(j) ?? r.CreateCell(j));
			}
		}

		/// <summary>The cell's value as text (a number in invariant form, a date as the sheet shows it); empty for no value.</summary>
		public string Text
		{
			get
			{
				ICell cell = First(false);
				if (cell == null)
					return string.Empty;
				CellType type = ValueType(cell);
				switch (type)
				{
					case CellType.String: return cell.StringCellValue;
					case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? new DataFormatter(CultureInfo.InvariantCulture).FormatCellValue(cell) : cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
					case CellType.Boolean: return cell.BooleanCellValue.ToString();
					default: return string.Empty;
				}
			}
			set { Each(cell => cell.SetCellValue(value)); }
		}

		/// <summary>The cell's number (a text that holds one is read as it); 0 for no number.</summary>
		public double Number
		{
			get
			{
				ICell cell = First(false);
				if (cell == null)
					return 0;
				CellType type = ValueType(cell);
				if (type == CellType.Numeric)
					return cell.NumericCellValue;
				double value;
				return type == CellType.String && double.TryParse(cell.StringCellValue.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
			}
			set { Each(cell => cell.SetCellValue(value)); }
		}

		/// <summary>The cell's date; the empty date when it holds none. Written in the document's date format (SetDateFormat); the empty date empties the cells.</summary>
		public DateTime Date
		{
			get
			{
				ICell cell = First(false);
				if (cell == null)
					return DateTime.MinValue;
				CellType type = ValueType(cell);
				return type == CellType.Numeric && DateUtil.IsValidExcelDate(cell.NumericCellValue) ? DateUtil.GetJavaDate(cell.NumericCellValue) : DateTime.MinValue;
			}
			set
			{
				Each(cell =>
				{
					if (value == DateTime.MinValue)
					{
						cell.SetBlank();
						return;
					}
					cell.SetCellValue(value);
					if (document.DateFormat != null)
						cell.CellStyle = document.DateStyle(cell.CellStyle);
				});
			}
		}

		/// <summary>Not 0: the cells' text is bold.</summary>
		public int Bold
		{
			set { Font(font => font.IsBold = value != 0); }
		}

		/// <summary>Not 0: the cells' text is italic.</summary>
		public int Italic
		{
			set { Font(font => font.IsItalic = value != 0); }
		}

		/// <summary>The colour of the cells' text, an index of the workbook's palette.</summary>
		public int Color
		{
			set { Font(font => font.Color = (short)value); }
		}

		/// <summary>Gives the cells one font: the first cell's bold, italic and colour with the change made.</summary>
		void Font(Action<IFont> change)
		{
			IWorkbook workbook = document.Sheet.Workbook;
			IFont old = First(true).CellStyle.GetFont(workbook);
			IFont font = workbook.CreateFont();
			font.IsBold = old.IsBold;
			font.IsItalic = old.IsItalic;
			font.Color = old.Color;
			change(font);
			Each(cell =>
			{
				ICellStyle style = workbook.CreateCellStyle();
				style.CloneStyleFrom(cell.CellStyle);
				style.SetFont(font);
				cell.CellStyle = style;
			});
		}
	}
}
