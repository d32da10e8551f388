using Jalnora.GXquery.API;
using Jalnora.GXquery.Clients.Excel.AddIn.Model;
using Microsoft.Office.Tools.Excel;
using System;
using System.Collections.Generic;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
	/// <summary>
	/// A GXquery chart: the chart's data is put in a list object at the range (tagged as a chart, so that it can
	/// be refreshed) and a chart plotting it is added to the worksheet there.
	/// </summary>
	internal static class ChartHelper
	{

		#region public methods

		public static Tuple<ListObject, Chart> CreateChart(Microsoft.Office.Interop.Excel.Range range, string queryName, IEnumerable<GXqueryRuntimeParameter> parameters, GXqueryOutputType outputType, GXqueryChart chartData)
		{
			Microsoft.Office.Interop.Excel.Worksheet worksheet = range.Worksheet;
			ListObject listObject = Globals.Factory.GetVstoObject(worksheet.ListObjects.Add(range));
			ListObjectHelper.RefreshListObject(listObject, queryName, parameters, chartData);

			// Host control names must be unique in the worksheet, and a query may be plotted more than once.
			Chart chart = Globals.Factory.GetVstoObject(worksheet).Controls.AddChart(range, queryName + "_" + Guid.NewGuid().ToString("N"));
			chart.SetSourceData(listObject.InnerObject);
			return new Tuple<ListObject, Chart>(listObject, chart);
		}

		#endregion

	}
}
