// Stand-in for GeneXus.Data.GxDbmsUtils of GxClasses.dll, the runtime library of the generated
// programs: the list of constants a helper's dynamic statement puts into an IN condition
// ("[WFUsrCod] IN (" + 'a', 'b' + ")"), from a collection of the program (issue 19: the workflow's
// lists of users, roles, states and instances). Each value is written as a constant that the
// store (PostgreSQL) reads as such: text quoted, its quotes doubled; numbers in the invariant form;
// dates as ISO text. An empty list gives NULL, so that the condition holds for no row, as an empty
// list does.
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace GeneXus.Data
{
	public class GxDbmsUtils
	{
		/// <summary>The DBMS the statement is written for: every store of the stand-in runs on
		/// PostgreSQL, so the constants are written alike for all.</summary>
		public GxDbmsUtils(IGxDataRecord dbms)
		{
		}

		/// <summary>The prefix, the list's values as constants separated by commas, and the postfix.</summary>
		public string ValueList(IList values, string prefix, string postfix)
		{
			var sql = new StringBuilder(prefix);
			if (values == null || values.Count == 0)
				sql.Append("NULL");
			else
				for (int i = 0; i < values.Count; i++)
				{
					if (i > 0)
						sql.Append(", ");
					sql.Append(Constant(values[i]));
				}
			return sql.Append(postfix).ToString();
		}

		private static string Constant(Object value)
		{
			switch (value)
			{
				case null:
				case DBNull _:
					return "NULL";
				case string text:
					return "'" + text.Replace("'", "''") + "'";
				case bool flag:
					return flag ? "1" : "0";
				case DateTime date:
					return "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
				case Guid guid:
					return "'" + guid.ToString() + "'";
				case IFormattable number:
					return number.ToString(null, CultureInfo.InvariantCulture);
				default:
					return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
			}
		}
	}
}
