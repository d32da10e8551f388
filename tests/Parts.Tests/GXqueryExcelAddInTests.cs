using System.Collections.Generic;
using Jalnora.GXquery.API;
using Jalnora.GXquery.Clients.Excel.AddIn;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Jalnora.GXquery.Clients.Excel.AddIn.Model;
using Excel = Microsoft.Office.Interop.Excel;
using Xunit;

namespace Parts.Tests
{
	public class GXqueryExcelAddInTests
	{
		const string Metadata = "<OLAPCube format=\"compact\"><OLAPDimension name=\"Country\" displayName=\"Country\" dataField=\"F1\" dataType=\"character\" defaultPosition=\"rows\"/>"
			+ "<OLAPMeasure name=\"Sales\" displayName=\"Total sales\" dataField=\"F2\" dataType=\"real\"/></OLAPCube>";
		// Indented, as the server writes it: the loader reads each value and then moves on past the whitespace after it.
		const string Data = "<Recordset>\n <Record>\n  <F1>Uruguay </F1>\n  <F2>10.5</F2>\n </Record>\n <Record>\n  <F1>Chile</F1>\n  <F2>4</F2>\n </Record>\n</Recordset>";

		static Excel.Range StartExcel()
		{
			var application = new Excel.ApplicationClass();
			var workbook = new Excel.Workbook();
			application.Workbooks.Add(workbook);
			application.ActiveWorkbook = workbook;
			Globals.ThisAddIn = new ThisAddIn(application);
			Globals.Factory = new Microsoft.Office.Tools.Excel.ApplicationFactory();
			return workbook.Worksheets.Add(application).Cells(2, 3);
		}

		// A query's result placed as a pivot table: its cache holds the result's rows, the fields are laid out as the
		// metadata says, and the selection finds it again with the query's name and parameters.
		[Fact]
		public void QueryResultBecomesATaggedPivotTable()
		{
			Excel.Range cell = StartExcel();
			var parameters = new List<GXqueryRuntimeParameter> { new GXqueryRuntimeParameter { Name = "Year", Value = "2020" } };

			Excel.PivotTable created = PivotTableHelper.CreatePivotTable(cell, "SalesByCountry", parameters, GXqueryPivotTableMetadata.CreateFromXml(Metadata), Data);

			var recordset = (ADODB.Recordset)created.PivotCache().Recordset;
			Assert.Equal(2, recordset.RecordCount);
			Assert.Equal("Uruguay", recordset.Fields["F1"].Value);
			Assert.Equal(10.5, recordset.Fields["F2"].Value);
			Assert.Equal(Excel.XlPivotFieldOrientation.xlRowField, created.PivotFields("F1").Orientation);
			Assert.Equal("Total sales", Assert.Single(created.DataFields).Caption);
			Assert.Same(created, PivotTableHelper.GetGXqueryPivotTable(cell));
			Assert.Same(created, Assert.Single(PivotTableHelper.GetAllGXqueryPivotTables()));
			GXqueryListObjectTagInfo info = PivotTableHelper.GetGXqueryInfo(created);
			Assert.Equal("SalesByCountry", info.Name);
			Assert.Equal(new KeyValuePair<string, string>("Year", "2020"), Assert.Single(info.Parameters));
		}
	}
}
