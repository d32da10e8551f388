/*
 * Finds, creates and refreshes Excel tables that hold GXquery results. Each such table is marked
 * by putting the prefix and a JSON description of its query in the table's Comment. The workbook
 * overloads walk the workbook sheet by sheet and delegate to the worksheet overload, which wraps
 * each interop table as a VSTO ListObject and keeps the tagged ones. Refreshing builds a
 * DataTable, rewrites the tag, then binds and reloads the rows, and GetGXqueryInfo reads the tag
 * back.
 */
using Jalnora.GXquery.API;
using Jalnora.GXquery.Clients.Excel.AddIn.Model;
using Microsoft.Office.Tools.Excel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
	internal static class ListObjectHelper
	{

		#region members

		/// <summary>
		/// Both IsGXqueryListObject and GetGXqueryInfo test for this marker, so changing it stops
		/// tables in existing workbooks from being recognised.
		/// </summary>
		private const string GX_QUERY_LIST_OBJECT_PREFFIX = "GX_QUERY:";

		#endregion

		#region public methods

		/// <summary>
		/// This is a lazy iterator: nothing runs until enumeration starts, and the finally blocks
		/// run only when enumeration ends or the enumerator is disposed.
		/// </summary>
		public static IEnumerable<ListObject> GetAllGXqueryListObjects()
		{
			Microsoft.Office.Interop.Excel.Workbook workbook = null;
			Microsoft.Office.Interop.Excel.Sheets sheets = null;

			try
			{
				workbook = Globals.ThisAddIn.Application.ActiveWorkbook;

				if (workbook != null)
				{
					sheets = workbook.Worksheets;
					foreach (Microsoft.Office.Interop.Excel.Worksheet worksheet in sheets)
					{
						try
						{
							foreach (ListObject item in GetAllGXqueryListObjects(worksheet))
							{
								yield return item;
							}
						}
						finally
						{
							// Each worksheet wrapper is released once its tables have been
							// yielded, including when the caller stops enumerating partway through
							// that sheet.
							if (System.Runtime.InteropServices.Marshal.IsComObject(worksheet))
								System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
						}
					}

				}
			}
			finally
			{
				// Cleanup
				GC.Collect();
				// The first collection queues finalizers for unreachable wrappers, and the second
				// collection reclaims what those finalizers freed, before the sheets and workbook
				// are released explicitly.
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				if (System.Runtime.InteropServices.Marshal.IsComObject(sheets))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(sheets);
				if (System.Runtime.InteropServices.Marshal.IsComObject(workbook))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
			}
		}

		/// <summary>
		/// This overload does the same walk over a workbook the caller supplies, and leaves that
		/// workbook unreleased. A null workbook yields nothing.
		/// </summary>
		public static IEnumerable<ListObject> GetAllGXqueryListObjects(Microsoft.Office.Interop.Excel.Workbook workbook)
		{
			Microsoft.Office.Interop.Excel.Sheets sheets = null;
			try
			{
				if (workbook != null)
				{
					sheets = workbook.Worksheets;
					foreach (Microsoft.Office.Interop.Excel.Worksheet worksheet in sheets)
					{
						try
						{
							foreach (ListObject item in GetAllGXqueryListObjects(worksheet))
							{
								yield return item;
							}
						}
						finally
						{
							if (System.Runtime.InteropServices.Marshal.IsComObject(worksheet))
								System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
						}
					}

				}
			}
			finally
			{
				// Cleanup
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				if (System.Runtime.InteropServices.Marshal.IsComObject(sheets))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(sheets);
			}
		}

		/// <summary>
		/// Filters the sheet's tables by comment prefix, and leaves the worksheet itself for the
		/// caller to release.
		/// </summary>
		public static IEnumerable<ListObject> GetAllGXqueryListObjects(Microsoft.Office.Interop.Excel.Worksheet worksheet)
		{
			ListObject listObject;

			try
			{
				foreach (Microsoft.Office.Interop.Excel.ListObject item in worksheet.ListObjects)
				{
					listObject = Globals.Factory.GetVstoObject(item);

					if (IsGXqueryListObject(listObject))
						yield return listObject;
				}
			}
			finally
			{
				// Cleanup
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// A new list object at the range holding the query's result, tagged with the query's name and parameters.
		/// </summary>
		public static ListObject CreateListObject(Microsoft.Office.Interop.Excel.Range range, string queryName, IEnumerable<GXqueryRuntimeParameter> parameters, GXqueryPivotTableMetadata metadata, string xmlData)
		{
			ListObject listObject = Globals.Factory.GetVstoObject(range.Worksheet.ListObjects.Add(range));
			RefreshListObject(listObject, queryName, parameters, metadata, xmlData);
			return listObject;
		}

		/// <summary>
		/// The GXquery list object the range is in, or null.
		/// </summary>
		public static ListObject GetGXqueryListObject(Microsoft.Office.Interop.Excel.Range range)
		{
			Microsoft.Office.Interop.Excel.ListObject item = range.ListObject;
			if (item == null)
				return null;
			ListObject listObject = Globals.Factory.GetVstoObject(item);
			return IsGXqueryListObject(listObject) ? listObject : null;
		}

		/// <summary>
		/// The metadata turns the XML result into a DataTable. The tag is written before binding,
		/// and RefreshDataRows then brings the sheet's rows in line with the bound table.
		/// </summary>
		public static void RefreshListObject(ListObject listObject, string queryName, IEnumerable<GXqueryRuntimeParameter> parameters, GXqueryPivotTableMetadata metadata, string xmlData)
		{
			DataTable dataTable = metadata.CreateAndLoadDataTable(xmlData);

			SetTag(listObject, queryName, GXqueryListObjectType.Table, parameters);

			listObject.SetDataBinding(dataTable);
			listObject.RefreshDataRows();
		}

		/// <summary>
		/// In this chart variant, the DataTable comes from the chart data alone and the tag records
		/// Chart instead of Table.
		/// </summary>
		public static void RefreshListObject(ListObject listObject, string queryName, IEnumerable<GXqueryRuntimeParameter> parameters, GXqueryChart chartData)
		{
			DataTable dataTable = chartData.CreateAndLoadDataTable();

			SetTag(listObject, queryName, GXqueryListObjectType.Chart, parameters);

			listObject.SetDataBinding(dataTable);
			listObject.RefreshDataRows();
		}

		/// <summary>
		/// Strips the prefix and deserializes the remaining JSON. A table with no comment or
		/// without the prefix gives null.
		/// </summary>
		public static GXqueryListObjectTagInfo GetGXqueryInfo(ListObject listObject)
		{
			string comment = listObject.Comment;
			if (comment != null && comment.StartsWith(GX_QUERY_LIST_OBJECT_PREFFIX))
				return JsonConvert.DeserializeObject<GXqueryListObjectTagInfo>(comment.Replace(GX_QUERY_LIST_OBJECT_PREFFIX, string.Empty));
			return null;

		}
		#endregion

		#region private methods

		/// <summary>
		/// Overwrites any existing comment. For example, query Sales with parameter Region=North
		/// gives the prefix followed by JSON holding Sales, the type and the pair Region/North.
		/// </summary>
		private static void SetTag(ListObject listObject, string queryName, GXqueryListObjectType type, IEnumerable<GXqueryRuntimeParameter> parameters)
		{
			GXqueryListObjectTagInfo info = new GXqueryListObjectTagInfo();
			info.Name = queryName;
			info.Type = type;
			foreach (var param in parameters)
				info.Parameters.Add(new KeyValuePair<string, string>(param.Name, param.Value));

			listObject.Comment = GX_QUERY_LIST_OBJECT_PREFFIX + JsonConvert.SerializeObject(info);
		}

		/// <summary>
		/// Checks only the prefix; the JSON after it is not parsed here.
		/// </summary>
		private static bool IsGXqueryListObject(ListObject listObject)
		{
			string comment = listObject.Comment;
			return comment != null && comment.StartsWith(GX_QUERY_LIST_OBJECT_PREFFIX);
		}

		#endregion

	}
}
