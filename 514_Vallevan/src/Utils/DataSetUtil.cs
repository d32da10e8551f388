/*
 * Builds filtered or paged copies of a DataSet that share the source schema. A set of selected
 * root rows is copied along with every row reachable through child relations. The root table is
 * the first table with no parent relation. GetSelectFilter turns parallel name and value arrays
 * into a DataTable.Select expression. Smaller helpers read primary-key values and names, copy a
 * row's Original version, and strip Added rows.
 */
using System.Text;
using System.Data;
using System;

namespace Vallevan.Utils
{

	public class DataSetUtil
	{
		public static DataSet GetPrimaryKeyRows(DataSet completeDataSet, object[]primaryKeyValues)
		{
			// Rows.Find needs a primary key on the root table, and primaryKeyValues must match its
			// columns in order; a missing key makes Find throw rather than return null.
			DataRow row = DataSetUtil.GetRootTable(completeDataSet).Rows.Find(primaryKeyValues);
			if (row == null)
			{
				return null;
			}
			else
			{
				// When no row matches, the caller gets null rather than an empty copy.
				return GetDataSetWithRows(completeDataSet, new DataRow[]{row});
			}
		}

		public static DataSet GetFillByRows(DataSet completeDataSet, string[]parameters, object[]fillByValues)
		{
			return GetDataSetWithRows(completeDataSet, GetRootTable(completeDataSet).Select(GetSelectFilter(parameters, fillByValues)));
		}

		public static DataSet GetFillPageByRows(DataSet completeDataSet, string[]parameters, object[]fillByValues, int startRow, int maxRows)
		{
			// The filter is applied first and paging second, so startRow counts within the
			// filtered rows, not within the full root table.
			DataSet temporaryDataSet = GetDataSetWithRows(completeDataSet, GetRootTable(completeDataSet).Select(GetSelectFilter(parameters, fillByValues)));
			return GetFillPageRows(temporaryDataSet, fillByValues, startRow, maxRows);
		}

		public static DataSet GetFillPageRows(DataSet completeDataSet, object[]fillByValues, int start, int maxRows)
		{
			DataTable rootTable = GetRootTable(completeDataSet);          
			// The window is clipped at the row count. Example: start 10, maxRows 5, 12 rows gives
			// end 12 and copies rows 10 and 11. If start is past the count, end-start is negative
			// and allocating the array throws OverflowException.
			int end = Math.Min(start+maxRows, rootTable.Rows.Count); 
			DataRow[]rows = new DataRow[end-start];

			for (int i=start; i < end; i++)
			{
				rows[i-start] = rootTable.Rows[i];
			}

			return GetDataSetWithRows(completeDataSet, rows);
		}

		private static DataSet GetDataSetWithRows(DataSet completeDataSet, DataRow[]rows)
		{
			DataSet returnDataSet;
      
			// Clone copies only tables, columns, constraints and relations, with no rows, so the
			// result holds just what the loop below adds.
			returnDataSet = completeDataSet.Clone();

			foreach (DataTable table in returnDataSet.Tables)
			{
				// Loading mode suspends notifications, index upkeep and constraint checks while
				// whole row trees are inserted out of parent/child order.
				table.BeginLoadData();
			}

			foreach (DataRow row in rows)
			{
				DataSetUtil.AddRelatedRows(returnDataSet, row);
			}

			// AcceptChanges marks every copied row Unchanged, so the copy does not report them as
			// Added.
			returnDataSet.AcceptChanges();

			foreach (DataTable table in returnDataSet.Tables)
			{
				table.EndLoadData();
			}
     
			return returnDataSet;
		}

		public static void AddRelatedRows(DataSet dataSet, DataRow row)
		{
			// The target table is found by the source row's table name, so both DataSets need
			// matching table names and column layout for ItemArray to line up.
			DataRow newRow = dataSet.Tables[row.Table.TableName].Rows.Add(row.ItemArray);

			// After the positional add, each writable column is assigned again by column name;
			// read-only columns keep the value from ItemArray.
			foreach (DataColumn dc in dataSet.Tables[row.Table.TableName].Columns)
			{
				if (!dc.ReadOnly)
				{
					newRow[dc.ColumnName] = row[dc.ColumnName];
				}
			}

			// Recursion walks the source row's child relations depth-first, so a root row brings
			// in its children, grandchildren and so on.
			foreach (DataRelation relation in row.Table.ChildRelations)
			{
				foreach (DataRow childRow in row.GetChildRows(relation))
				{
					AddRelatedRows(dataSet, childRow);
				}
			}
		}

		public static DataTable GetRootTable(DataSet dataSet)
		{
			foreach (DataTable table in dataSet.Tables)
			{
				// Tables are checked in collection order, and the first one that is not the child
				// in any relation wins.
				if (table.ParentRelations.Count == 0)
				{
					return table;
				}
			}
			// Reached only when every table, or the empty set, has no table free of parent
			// relations.
			throw new InvalidOperationException("No root table in dataset");
		}      

		public static string GetSelectFilter(string[] parameters, object[] fillByValues)
		{
			StringBuilder stbSelect = new StringBuilder();
			// parameters[i] is paired with fillByValues[i]. Example: {"Id","Name"} with {5,"it's"}
			// gives "Id = 5 and Name = 'it''s'".
			for (int i = 0; i < parameters.Length; i++)
			{
				// fillByValues[i].GetType() throws on a null value, and DBNull matches no branch
				// in FormatParameter, so it throws there.
				stbSelect.Append(parameters[i]).Append(" = ").Append(FormatParameter(fillByValues[i].GetType(), fillByValues[i]));
				if (i < fillByValues.Length - 1)
				{
					stbSelect.Append(" and ");
				}
			}
			return stbSelect.ToString();
		}

		/// <summary>
		/// Formats the paramater values depending on the parameter type.
		/// </summary>
		/// <param name="parameterType">The data type of the parameter.</param>
		/// <param name="parameterValue">The value to format.</param>
		/// <returns>A string containing a valid DataView SQL filter component</returns>
		private static string FormatParameter(Type parameterType, object parameterValue)
		{
			if (parameterType == typeof(string))
			{
				// Note here that the values inside the string are ESCAPED, but the quotes encapsulating the string are not
				return "'" + parameterValue.ToString().Replace ("'", "''") + "'";
			}
			else
				if (DataSetUtil.IsNumeric(parameterType) || parameterType == typeof(bool))
			{
				// Numbers and booleans go in unquoted; a bool becomes True or False, which filter
				// expressions accept.
				return parameterValue.ToString();
			}
			else
				if (parameterType == typeof(DateTime))
			{
				// In DataColumn filter syntax, # marks a date literal; the date text comes from
				// the current culture's default DateTime format.
				return "#" + ((DateTime)parameterValue).ToString() + "#";
			}
			else
				if (parameterType == typeof(Guid))
			{
				// A Guid is written as a quoted string literal.
				return "'" + ((Guid)parameterValue).ToString() + "'";
			}
			else
			{
				// Any type not listed, including sbyte and the unsigned integers that IsNumeric
				// omits, ends here.
				throw new System.InvalidOperationException("Parameter type not handled " + parameterType.Name);
			}
		}

		private static bool IsNumeric(Type type)
		{
			return type == typeof(byte) || type == typeof(short) || type == typeof(int) || type == typeof(long) ||
				type == typeof(float) || type == typeof(double) || type == typeof(decimal);
		}

		public static object[] GetPrimaryKeyValuesOriginal(DataRow row)
		{
			object[]pkvalues = new object[row.Table.PrimaryKey.Length];
			int i=0;
			foreach (DataColumn dc in row.Table.PrimaryKey)
			{
				// Reading the Original version throws VersionNotFoundException for a row that is
				// Added and never accepted.
				pkvalues[i++] = row[dc, DataRowVersion.Original];
			}
			return pkvalues;
		}

		public static object[] GetPrimaryKeyValues(DataRow row)
		{
			object[]pkvalues = new object[row.Table.PrimaryKey.Length];
			int i=0;
			foreach (DataColumn dc in row.Table.PrimaryKey)
			{
				pkvalues[i++] = row[dc];
			}
			return pkvalues;
		}

		public static string[] GetPrimaryKeyNames(DataRow row)
		{
			string[]pkvalues = new string[row.Table.PrimaryKey.Length];
			int i=0;
			foreach (DataColumn dc in row.Table.PrimaryKey)
			{
				pkvalues[i++] = dc.ColumnName;
			}
			return pkvalues;
		}

		public static DataRow CloneOriginalDataRow(DataRow row)
		{
			DataRow clone;
			// NewRow returns a detached row with the table's schema; it is not added to the table.
			clone = row.Table.NewRow();
			foreach (DataColumn dc in row.Table.Columns)
			{
				// Every column is copied from the row's Original version, so the clone shows
				// values as they were before pending edits.
				clone[dc] = row[dc, DataRowVersion.Original];
			}
			return clone;
		}      

		public static void RemoveAddedRows(DataSet source)
		{
			foreach (DataTable table in source.Tables)
			{
				// Added rows are first copied into an array, so removing them does not change the
				// collection being walked; Remove drops them outright rather than marking them
				// Deleted.
				DataRow[]rows = table.Select("", "", DataViewRowState.Added);
				foreach (DataRow row in rows)
				{
					table.Rows.Remove(row);
				}
			}
		}
	}
}
