// Stand-in for GeneXus.MSOffice.Excel.Poi.Xssf.ExcelWorksheet of the spreadsheet library: one sheet
// of an NPOI XSSF workbook (its name, whether it is hidden, rename, copy, protection).
using System;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GeneXus.MSOffice.Excel.Poi.Xssf
{
	public class ExcelWorksheet
	{
		private readonly XSSFWorkbook workbook;
		private ISheet sheet;

		/// <summary>A worksheet of no workbook: its calls do nothing and answer false or "".</summary>
		public ExcelWorksheet()
		{
		}

		internal ExcelWorksheet(XSSFWorkbook workbook, ISheet sheet)
		{
			this.workbook = workbook;
			this.sheet = sheet;
		}

		public string Name
		{
			get { return sheet == null ? "" : sheet.SheetName; }
		}

		public bool Hidden
		{
			get { return sheet != null && workbook.IsSheetHidden(workbook.GetSheetIndex(sheet)); }
			set
			{
				if (sheet != null)
					workbook.SetSheetHidden(workbook.GetSheetIndex(sheet), value);
			}
		}

		public bool Rename(string newName)
		{
			if (sheet == null || string.IsNullOrEmpty(newName) || workbook.GetSheet(newName) != null)
				return false;
			workbook.SetSheetName(workbook.GetSheetIndex(sheet), newName);
			return true;
		}

		/// <summary>Copies this sheet into the workbook under the new name.</summary>
		public bool Copy(string newName)
		{
			if (sheet == null || string.IsNullOrEmpty(newName) || workbook.GetSheet(newName) != null)
				return false;
			try
			{
				workbook.CloneSheet(workbook.GetSheetIndex(sheet), newName);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public void SetProtected(string password)
		{
			if (sheet != null)
				sheet.ProtectSheet(string.IsNullOrEmpty(password) ? null : password);
		}
	}
}
