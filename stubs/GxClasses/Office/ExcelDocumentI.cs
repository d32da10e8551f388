// Stand-in for GeneXus.Office.ExcelDocumentI of the generated programs' runtime: a spreadsheet
// document (.xlsx, or .xls by its extension) opened from a file, its first sheet read and written
// cell by cell, saved back to the file. Done by NPOI. A relative name is taken from the
// application's folder (Preferences.ApplicationPath); a file that is not there is made new.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GeneXus.Office
{
	public class ExcelDocumentI
	{
		IWorkbook workbook;
		string fileName;

		/// <summary>0 when the last Open or Save worked; else not 0, with ErrDescription saying why.</summary>
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = string.Empty;

		internal ISheet Sheet => workbook.NumberOfSheets > 0 ? workbook.GetSheetAt(0) : workbook.CreateSheet();

		public short Open(string name)
		{
			ClearError();
			dateStyles.Clear();
			try
			{
				string path = name.Replace('\\', Path.DirectorySeparatorChar);
				fileName = Path.GetFullPath(Path.IsPathRooted(path) ? path : Path.Combine(Preferences.ApplicationPath ?? string.Empty, path));
				bool xls = string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase);
				if (File.Exists(fileName))
				{
					using (FileStream stream = File.OpenRead(fileName))
						workbook = xls ? (IWorkbook)new HSSFWorkbook(stream) : new XSSFWorkbook(stream);
				}
				else
					workbook = xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
			}
			catch (Exception e)
			{
				workbook = null;
				SetError(e);
			}
			return ErrCode;
		}

		/// <summary>Empties the first sheet.</summary>
		public short Clear()
		{
			if (workbook == null)
				return ErrCode;
			ISheet sheet = Sheet;
			for (int row = sheet.LastRowNum; row >= sheet.FirstRowNum; row--)
			{
				IRow r = sheet.GetRow(row);
				if (r != null)
					sheet.RemoveRow(r);
			}
			return ErrCode;
		}

		public short Save()
		{
			ClearError();
			if (workbook == null)
				return ErrCode;
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(fileName));
				using (FileStream stream = File.Create(fileName))
					workbook.Write(stream, false);
			}
			catch (Exception e)
			{
				SetError(e);
			}
			return ErrCode;
		}

		/// <summary>Lets the document go; what was not saved is lost.</summary>
		public short Close()
		{
			workbook?.Close();
			workbook = null;
			return ErrCode;
		}

		/// <summary>The number format of the date cells written after it (ExcelCells.Date).</summary>
		internal string DateFormat { get; private set; }

		/// <summary>
		/// The format of the date cells written from now on: the date and time laid out as the
		/// context's TToC lays them out with the same arguments (LocalUtil.TToC).
		/// </summary>
		public void SetDateFormat(IGxContext context, int dateLength, int timeLength, int ampm, int dateOrder, string dateSeparator, string timeSeparator, string dateTimeSeparator)
		{
			string datePart = dateLength == 0 ? string.Empty : LocalUtil.Order(dateOrder, "dd", "mm", dateLength >= 10 ? "yyyy" : "yy", Quoted(dateSeparator));
			string timePart = timeLength == 0 ? string.Empty : "hh" + Quoted(timeSeparator) + "mm" + (timeLength >= 8 ? Quoted(timeSeparator) + "ss" : string.Empty) + (ampm == 1 ? " AM/PM" : string.Empty);
			DateFormat = datePart.Length > 0 && timePart.Length > 0 ? datePart + Quoted(dateTimeSeparator) + timePart : datePart + timePart;
			dateStyles.Clear();
		}

		/// <summary>The date cells' styles made so far for the date format, by the index of the style each copies.</summary>
		readonly Dictionary<short, ICellStyle> dateStyles = new Dictionary<short, ICellStyle>();

		/// <summary>
		/// A date cell's style: the cell's own style with the date format; made once for each style and
		/// format, as a workbook holds a bounded number of styles.
		/// </summary>
		internal ICellStyle DateStyle(ICellStyle from)
		{
			ICellStyle style;
			if (!dateStyles.TryGetValue(from.Index, out style))
			{
				style = workbook.CreateCellStyle();
				style.CloneStyleFrom(from);
				style.DataFormat = workbook.CreateDataFormat().GetFormat(DateFormat);
				dateStyles[from.Index] = style;
			}
			return style;
		}

		/// <summary>A separator as a number format holds it: quoted, unless the format takes it as it is.</summary>
		static string Quoted(string text)
		{
			return text.Trim(' ', '/', ':', '-', '.').Length == 0 ? text : "\"" + text + "\"";
		}

		/// <summary>The cells from the row and column given (counted from 1), height rows by width columns.</summary>
		public ExcelCells get_Cells(int row, int column, int height, int width)
		{
			return new ExcelCells(this, row - 1, column - 1, Math.Max(height, 1), Math.Max(width, 1));
		}

		void ClearError()
		{
			ErrCode = 0;
			ErrDescription = string.Empty;
		}

		void SetError(Exception e)
		{
			ErrCode = 1;
			ErrDescription = e.Message;
		}
	}
}
