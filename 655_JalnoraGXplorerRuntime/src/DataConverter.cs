/*
 * Copies a query result from the reverse-engineering library's table type into a
 * System.Data.DataTable built from caller-supplied column definitions. Each source row's string
 * values are written by column name, after DBMS-specific clean-up of that name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Jalnora.ReverseEngineering.Data.Database;

namespace Jalnora.GXplorer.Runtime
{
	internal class DataConverter	
	{
		internal static System.Data.DataTable Convert(Jalnora.ReverseEngineering.Data.Database.DataTable dt, IList<System.Data.DataColumn> columnstypes, string dbms)
		{

			System.Data.DataTable dt_result = null;

			if (dt.TableName == "" || dt.TableName == null)
			{
				dt_result = new System.Data.DataTable("Table");
			}
			else
			{
				dt_result = new System.Data.DataTable(dt.TableName);
			}

			// Every source column name, once cleaned up below, must match one of these columns,
			// because the row conversion looks columns up by name. A DataColumn can belong to only
			// one DataTable, so these instances must not already sit in another table.
			if (columnstypes != null)
			{
				foreach (System.Data.DataColumn dc in columnstypes)
				{
					dt_result.Columns.Add(dc);
				}
			}
			
			foreach (Jalnora.ReverseEngineering.Data.Database.DataRow dr in dt.Rows)
			{
				dt_result.Rows.Add(Convert(dt_result, dr, dbms));
			}
			return dt_result;
		}

		private static System.Data.DataRow Convert(System.Data.DataTable dt_result, Jalnora.ReverseEngineering.Data.Database.DataRow dr, string dbms)
		{
			System.Data.DataRow newr = dt_result.NewRow();
			for (int i = 0; i < dr.ColumnCount; i++)
			{
				string colname = dr.ColumnNames[i];
				// Quoted column names from this DBMS lose their surrounding double quotes, so
				// "\"TOTAL\"" is looked up as TOTAL.
				if (dbms == "DB2 UDB for iSeries")
				{
					if (colname.StartsWith("\"") && colname.EndsWith("\""))
					{
						colname = colname.Substring(1, (colname.Length - 2));
					}
				}

				if (dbms == "SQL Server")
				{
                    colname = colname.Trim();
				}

				string value = dr.ColumnValues[i];
				// An empty string is written only into string columns. In other columns the cell
				// keeps its default null value rather than having "" converted to, for example, a
				// decimal.
				if (dt_result.Columns[colname].DataType == typeof(string) || (value != ""))
				{
					newr[colname] = value;
				}
			}
			return newr;
		}
	}
}
