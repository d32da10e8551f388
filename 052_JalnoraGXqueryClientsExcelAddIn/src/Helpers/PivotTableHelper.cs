using Jalnora.GXquery.API;
using Jalnora.GXquery.Clients.Excel.AddIn.Model;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
	/// <summary>
	/// The GXquery pivot tables of the workbook: built on a pivot cache whose recordset holds the query's
	/// result, laid out as the query's metadata says, and tagged (prefix plus JSON, as list objects keep it in
	/// their comment) with the query's name and parameters so that they can be refreshed.
	/// </summary>
	internal static class PivotTableHelper
	{

		#region members

		private const string GX_QUERY_PIVOT_TABLE_PREFFIX = "GX_QUERY:";

		#endregion

		#region public methods

		public static IEnumerable<PivotTable> GetAllGXqueryPivotTables()
		{
			Workbook workbook = Globals.ThisAddIn.Application.ActiveWorkbook;
			if (workbook != null)
			{
				foreach (Worksheet worksheet in workbook.Worksheets)
				{
					foreach (PivotTable item in worksheet.PivotTables())
					{
						if (IsGXqueryPivotTable(item))
							yield return item;
					}
				}
			}
		}

		public static GXqueryListObjectTagInfo GetGXqueryInfo(PivotTable pivotTable)
		{
			string tag = pivotTable.Tag;
			if (tag != null && tag.StartsWith(GX_QUERY_PIVOT_TABLE_PREFFIX))
				return JsonConvert.DeserializeObject<GXqueryListObjectTagInfo>(tag.Replace(GX_QUERY_PIVOT_TABLE_PREFFIX, string.Empty));
			return null;
		}

		/// <summary>
		/// The GXquery pivot table the range is in, or null (Excel throws when the range is in no pivot table).
		/// </summary>
		public static PivotTable GetGXqueryPivotTable(Range range)
		{
			try
			{
				PivotTable pivotTable = range.PivotTable;
				return (pivotTable != null && IsGXqueryPivotTable(pivotTable)) ? pivotTable : null;
			}
			catch (System.Runtime.InteropServices.COMException)
			{
				return null;
			}
		}

		public static PivotTable CreatePivotTable(Range range, string queryName, IEnumerable<GXqueryRuntimeParameter> parameters, GXqueryPivotTableMetadata metadata, string xmlData)
		{
			PivotCache pivotCache = Globals.ThisAddIn.Application.ActiveWorkbook.PivotCaches().Create(XlPivotTableSourceType.xlExternal);
			pivotCache.Recordset = metadata.CreateAndLoadRecordset(xmlData);
			PivotTable pivotTable = pivotCache.CreatePivotTable(range, queryName);

			SetTag(pivotTable, queryName, parameters);

			foreach (GXqueryPivotTableDimension dimension in metadata.Dimensions)
			{
				PivotField field = pivotTable.PivotFields(dimension.DataField);
				field.Caption = dimension.DisplayName;
				field.Orientation = GetOrientation(dimension.DefaultPosition);
			}
			foreach (GXqueryPivotTableMeasure measure in metadata.Measures)
				pivotTable.AddDataField(pivotTable.PivotFields(measure.DataField), measure.DisplayName, GetFunction(measure.DefaultAgregator));

			return pivotTable;
		}

		/// <summary>
		/// Gives the pivot table's cache the new result and refreshes it; the layout the user gave the table is kept.
		/// </summary>
		public static void RefreshPivotTable(PivotTable pivotTable, string queryName, IEnumerable<GXqueryRuntimeParameter> parameters, GXqueryPivotTableMetadata metadata, string xmlData)
		{
			pivotTable.PivotCache().Recordset = metadata.CreateAndLoadRecordset(xmlData);
			SetTag(pivotTable, queryName, parameters);
			pivotTable.RefreshTable();
		}

		#endregion

		#region private methods

		private static void SetTag(PivotTable pivotTable, string queryName, IEnumerable<GXqueryRuntimeParameter> parameters)
		{
			GXqueryListObjectTagInfo info = new GXqueryListObjectTagInfo();
			info.Name = queryName;
			foreach (var param in parameters)
				info.Parameters.Add(new KeyValuePair<string, string>(param.Name, param.Value));

			pivotTable.Tag = GX_QUERY_PIVOT_TABLE_PREFFIX + JsonConvert.SerializeObject(info);
		}

		private static bool IsGXqueryPivotTable(PivotTable pivotTable)
		{
			string tag = pivotTable.Tag;
			return tag != null && tag.StartsWith(GX_QUERY_PIVOT_TABLE_PREFFIX);
		}

		private static XlPivotFieldOrientation GetOrientation(GXqueryPivotTableElementPosition position)
		{
			switch (position)
			{
				case GXqueryPivotTableElementPosition.Rows:
					return XlPivotFieldOrientation.xlRowField;
				case GXqueryPivotTableElementPosition.Columns:
					return XlPivotFieldOrientation.xlColumnField;
				case GXqueryPivotTableElementPosition.Filters:
					return XlPivotFieldOrientation.xlPageField;
				default:
					return XlPivotFieldOrientation.xlHidden;
			}
		}

		private static XlConsolidationFunction GetFunction(GXqueryPivotTableAggregator aggregator)
		{
			switch (aggregator)
			{
				case GXqueryPivotTableAggregator.Average:
					return XlConsolidationFunction.xlAverage;
				case GXqueryPivotTableAggregator.Count:
					return XlConsolidationFunction.xlCount;
				case GXqueryPivotTableAggregator.Max:
					return XlConsolidationFunction.xlMax;
				case GXqueryPivotTableAggregator.Min:
					return XlConsolidationFunction.xlMin;
				default:
					return XlConsolidationFunction.xlSum;
			}
		}

		#endregion

	}
}
