// Stand-in for GeneXus.MSOffice.Excel.ExcelSpreadsheetGXWrapper of the spreadsheet library: one
// .xlsx workbook opened (or made, from a template or empty) at a path, its current sheet, its
// cells, rows, columns and sheets (all counted from 1), saved back. A failure answers false and
// leaves ErrCode and ErrDescription. Done by NPOI's XSSF classes.
using System;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using GeneXus.MSOffice.Excel.Poi.Xssf;

namespace GeneXus.MSOffice.Excel
{
	public class ExcelSpreadsheetGXWrapper
	{
		private XSSFWorkbook workbook;
		private ISheet current;
		private string path;

		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";
		/// <summary>Fit the used columns' widths to their contents when saving.</summary>
		public bool Autofit { get; set; }

		public ExcelWorksheet CurrentWorksheet
		{
			get { return Ready() ? new ExcelWorksheet(workbook, current) : new ExcelWorksheet(); }
		}

		/// <summary>Opens the workbook at the path, or begins a new one with one sheet when there is none yet.</summary>
		public bool Open(string filePath)
		{
			return Open(filePath, null);
		}

		/// <summary>As Open, a new workbook beginning as a copy of the template.</summary>
		public bool Open(string filePath, string templatePath)
		{
			Clear();
			try
			{
				string source = File.Exists(filePath) ? filePath : templatePath;
				if (!string.IsNullOrEmpty(source))
				{
					if (!File.Exists(source))
						return Fail(2, "The template " + source + " does not exist");
					using (var stream = new MemoryStream(File.ReadAllBytes(source)))
						workbook = new XSSFWorkbook(stream);
				}
				else
				{
					workbook = new XSSFWorkbook();
					workbook.CreateSheet("Sheet1");
				}
				if (workbook.NumberOfSheets == 0)
					workbook.CreateSheet("Sheet1");
				current = workbook.GetSheetAt(workbook.ActiveSheetIndex);
				path = filePath;
				return true;
			}
			catch (Exception e)
			{
				workbook = null;
				return Fail(3, "Could not open " + filePath + ": " + e.Message);
			}
		}

		public bool Save()
		{
			return SaveAs(path);
		}

		public bool SaveAs(string filePath)
		{
			Clear();
			if (!Ready())
				return false;
			if (string.IsNullOrEmpty(filePath))
				return Fail(4, "No path to save to");
			try
			{
				if (Autofit)
					for (int s = 0; s < workbook.NumberOfSheets; s++)
						AutoSize(workbook.GetSheetAt(s));
				using (var stream = new MemoryStream())
				{
					workbook.Write(stream, true);
					File.WriteAllBytes(filePath, stream.ToArray());
				}
				return true;
			}
			catch (Exception e)
			{
				return Fail(5, "Could not save " + filePath + ": " + e.Message);
			}
		}

		public bool Close()
		{
			Clear();
			if (workbook == null)
				return Fail(1, "No workbook is open");
			workbook.Close();
			workbook = null;
			current = null;
			return true;
		}

		public ExcelCells GetCells(int startRowIdx, int startColIdx, int rowCount, int colCount)
		{
			Clear();
			if (!Ready())
				return new ExcelCells();
			if (startRowIdx < 1 || startColIdx < 1 || rowCount < 1 || colCount < 1)
			{
				Fail(6, "Rows and columns count from 1, and a block has at least one of each");
				return new ExcelCells();
			}
			return new ExcelCells(workbook, current, startRowIdx, startColIdx, rowCount, colCount);
		}

		public ExcelCells GetCell(int rowIdx, int colIdx)
		{
			return GetCells(rowIdx, colIdx, 1, 1);
		}

		public bool SetCurrentWorksheet(int sheetIndex)
		{
			Clear();
			if (!Ready())
				return false;
			if (sheetIndex < 1 || sheetIndex > workbook.NumberOfSheets)
				return Fail(7, "No sheet " + sheetIndex);
			current = workbook.GetSheetAt(sheetIndex - 1);
			workbook.SetActiveSheet(sheetIndex - 1);
			return true;
		}

		public bool SetCurrentWorksheetByName(string sheetName)
		{
			Clear();
			if (!Ready())
				return false;
			int index = workbook.GetSheetIndex(sheetName ?? "");
			if (index < 0)
				return Fail(8, "No sheet named " + sheetName);
			return SetCurrentWorksheet(index + 1);
		}

		public bool InsertSheet(string sheetName)
		{
			Clear();
			if (!Ready())
				return false;
			if (string.IsNullOrEmpty(sheetName) || workbook.GetSheet(sheetName) != null)
				return Fail(9, "A sheet needs a name no other sheet has: " + sheetName);
			workbook.CreateSheet(sheetName);
			return true;
		}

		public bool DeleteSheet(int sheetIndex)
		{
			Clear();
			if (!Ready())
				return false;
			if (sheetIndex < 1 || sheetIndex > workbook.NumberOfSheets)
				return Fail(7, "No sheet " + sheetIndex);
			if (workbook.NumberOfSheets == 1)
				return Fail(10, "A workbook keeps at least one sheet");
			bool wasCurrent = workbook.GetSheetIndex(current) == sheetIndex - 1;
			workbook.RemoveSheetAt(sheetIndex - 1);
			if (wasCurrent)
			{
				workbook.SetActiveSheet(0);
				current = workbook.GetSheetAt(0);
			}
			return true;
		}

		public bool DeleteSheet(string sheetName)
		{
			Clear();
			if (!Ready())
				return false;
			int index = workbook.GetSheetIndex(sheetName ?? "");
			return index < 0 ? Fail(8, "No sheet named " + sheetName) : DeleteSheet(index + 1);
		}

		public bool CloneSheet(string sheetName, string newSheetName)
		{
			Clear();
			if (!Ready())
				return false;
			int index = workbook.GetSheetIndex(sheetName ?? "");
			if (index < 0)
				return Fail(8, "No sheet named " + sheetName);
			if (!new ExcelWorksheet(workbook, workbook.GetSheetAt(index)).Copy(newSheetName))
				return Fail(9, "A sheet needs a name no other sheet has: " + newSheetName);
			return true;
		}

		/// <summary>Inserts empty rows before the row given, moving it and those below down.</summary>
		public bool InsertRow(int rowIdx, int rowCount)
		{
			Clear();
			if (!Ready())
				return false;
			if (rowIdx < 1 || rowCount < 1)
				return Fail(6, "Rows count from 1");
			if (rowIdx - 1 <= current.LastRowNum)
				current.ShiftRows(rowIdx - 1, current.LastRowNum, rowCount);
			return true;
		}

		/// <summary>Removes the row, moving those below up.</summary>
		public bool DeleteRow(int rowIdx)
		{
			Clear();
			if (!Ready())
				return false;
			if (rowIdx < 1)
				return Fail(6, "Rows count from 1");
			IRow row = current.GetRow(rowIdx - 1);
			if (row != null)
				current.RemoveRow(row);
			if (rowIdx - 1 < current.LastRowNum)
				current.ShiftRows(rowIdx, current.LastRowNum, -1);
			return true;
		}

		/// <summary>Removes the column's cells, moving the cells to its right one column left.</summary>
		public bool DeleteColumn(int colIdx)
		{
			Clear();
			if (!Ready())
				return false;
			if (colIdx < 1)
				return Fail(6, "Columns count from 1");
			int column = colIdx - 1;
			for (int r = current.FirstRowNum; r <= current.LastRowNum; r++)
			{
				IRow row = current.GetRow(r);
				if (row == null || row.LastCellNum <= column)
					continue;
				ICell removed = row.GetCell(column);
				if (removed != null)
					row.RemoveCell(removed);
				for (int c = column + 1; c < row.LastCellNum; c++)
				{
					ICell cell = row.GetCell(c);
					if (cell != null)
						row.MoveCell(cell, c - 1);
				}
			}
			return true;
		}

		/// <summary>Width in characters.</summary>
		public void SetColumnWidth(int colIdx, int colWidth)
		{
			Clear();
			if (Ready() && colIdx >= 1)
				current.SetColumnWidth(colIdx - 1, Math.Min(255, Math.Max(0, colWidth)) * 256);
		}

		/// <summary>Height in points.</summary>
		public void SetRowHeight(int rowIdx, int rowHeight)
		{
			Clear();
			if (Ready() && rowIdx >= 1)
				(current.GetRow(rowIdx - 1) ?? current.CreateRow(rowIdx - 1)).HeightInPoints = rowHeight;
		}

		public void ToggleColumn(int colIdx, bool visible)
		{
			Clear();
			if (Ready() && colIdx >= 1)
				current.SetColumnHidden(colIdx - 1, !visible);
		}

		public void ToggleRow(int rowIdx, bool visible)
		{
			Clear();
			if (Ready() && rowIdx >= 1)
				(current.GetRow(rowIdx - 1) ?? current.CreateRow(rowIdx - 1)).ZeroHeight = !visible;
		}

		private static void AutoSize(ISheet sheet)
		{
			int columns = 0;
			for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
			{
				IRow row = sheet.GetRow(r);
				if (row != null)
					columns = Math.Max(columns, row.LastCellNum);
			}
			for (int c = 0; c < columns; c++)
				sheet.AutoSizeColumn(c);
		}

		private bool Ready()
		{
			return workbook != null || Fail(1, "No workbook is open");
		}

		private void Clear()
		{
			ErrCode = 0;
			ErrDescription = "";
		}

		private bool Fail(int code, string description)
		{
			ErrCode = code;
			ErrDescription = description;
			return false;
		}
	}
}
