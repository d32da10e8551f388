/*
 * Reshapes the first table of a query DataSet for charting. Every group-by or non-numeric field is
 * joined into one "ChartCategory" string column, and every other numeric field becomes a decimal
 * column named by its caption. Row values are read from the source table by each field's Caption.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Jalnora.GXplorer.Runtime.Helpers
{
	public class ChartDataSetHelper
	{
		public static DataSet CreateValidDataSet(IList<QueryField> fields, DataSet ds)
		{
			DataSet o_ds = new DataSet();
			o_ds.Tables.Add(new DataTable("AUX"));
			o_ds.Tables[0].Columns.Add(new DataColumn("ChartCategory", Type.GetType("System.String")));
			foreach (QueryField f in fields)
			{
				if (!f.GroupBy && f.IsNumerictype)
				{
					o_ds.Tables[0].Columns.Add(new DataColumn(f.Caption, Type.GetType("System.Decimal")));
				}
			}

			if (ds.Tables.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					DataRow row = o_ds.Tables[0].NewRow();
					row["ChartCategory"] = "";
					foreach (QueryField f in fields)
					{
						if (f.GroupBy || !f.IsNumerictype)
						{
							// Each category value is put in front of the text built so far,
							// followed by " - ". Fields A then B with values a and b give "b - a -
							// ", and the cut below, at the last " - ", leaves "b - a".
							row["ChartCategory"] = ds.Tables[0].Rows[i][f.Caption] + " - " + row["ChartCategory"];
						}
					}
					row["ChartCategory"] = row["ChartCategory"].ToString().Substring(0, row["ChartCategory"].ToString().LastIndexOf(" - "));

					foreach (QueryField f in fields)
					{
						if (!f.GroupBy && f.IsNumerictype)
						{
							row[f.Caption] = ds.Tables[0].Rows[i][f.Caption];
						}
					}
					o_ds.Tables[0].Rows.Add(row);
				}
			}
			return o_ds;
		}
	}
}
