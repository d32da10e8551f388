// Stand-in for GeneXus.Data.NTier.ADO.CursorDef of GxClasses.dll, the runtime library of the
// generated programs: the definition (statement and parameters) of a helper's cursor. The
// generated statements are written for SQL Server ([Name] identifiers, WITH (NOLOCK) hints);
// the stand-in's data stores are PostgreSQL, so the statement is kept with its identifiers
// quoted ("Name", the same case: the tables are made with those names) and the hints dropped
// (WITH (UPDLOCK) becomes FOR UPDATE; DATEADD becomes an interval added). Parameters keep their
// @names, which Npgsql binds. The statements written for DB2 for i (issue 14: the access manager's
// reorganization checks its tables in SYSTABLES with ? markers and graphic strings) are read alike:
// each ? is named after its parameter's definition.
using System;
using System.Text.RegularExpressions;

namespace GeneXus.Data.NTier.ADO
{
	public class CursorDef : ICursorDef
	{
		public CursorDef(string name, string stmt, int errMask, params Object[] parmDefs)
		{
			Name = name;
			ParmDefs = parmDefs ?? new Object[0];
			Statement = NamedMarkers(ToPostgreSql(stmt), ParmDefs);
		}

		/// <summary>The statement given as an element of the helper's object buffer (182's userrepositorydisable).</summary>
		public CursorDef(string name, Object stmt, int errMask, params Object[] parmDefs)
			: this(name, (string)stmt, errMask, parmDefs)
		{
		}

		/// <summary>DB2's statements mark their parameters with ?, in the order of the parameter definitions:
		/// each becomes the @name of its definition, which Npgsql binds (a statement with @names stays as it is).</summary>
		internal static string NamedMarkers(string sql, Object[] parmDefs)
		{
			if (string.IsNullOrEmpty(sql) || sql.IndexOf('?') < 0 || sql.IndexOf('@') >= 0 || parmDefs.Length == 0)
				return sql;
			var named = new System.Text.StringBuilder();
			bool inLiteral = false;
			int next = 0;
			foreach (char c in sql)
			{
				if (c == '\'')
					inLiteral = !inLiteral;
				if (c == '?' && !inLiteral && next < parmDefs.Length)
				{
					Object parmDef = parmDefs[next++];
					named.Append('@').Append((parmDef is GeneXus.Data.NTier.ParDef parDef ? parDef.Name : (string)((Object[])parmDef)[0]).TrimStart('@'));
				}
				else
					named.Append(c);
			}
			return named.ToString();
		}

		public CursorDef(string name, string stmt, bool forUpdate, int errMask, bool hasNestedCursor,
			IDataStoreHelper helper, Object[] parmDefs, int fetchSize, int cacheFrequency, bool isForFirst, bool isForFirstOnly)
			: this(name, stmt, errMask, parmDefs)
		{
		}

		/// <summary>The form that lists the parameter definitions one by one after the helper, followed by the
		/// flags of the form above (for update, fetch size, cache frequency, for first, for first only); or gives
		/// them as an array followed by an array of hints.</summary>
		public CursorDef(string name, string stmt, bool forUpdate, int errMask, bool hasNestedCursor,
			IDataStoreHelper helper, params Object[] parmDefsAndFlags)
			: this(name, stmt, errMask, ParmDefsOf(parmDefsAndFlags))
		{
		}

		private static Object[] ParmDefsOf(Object[] parmDefsAndFlags)
		{
			var parmDefs = new System.Collections.Generic.List<Object>();
			foreach (Object item in parmDefsAndFlags ?? new Object[0])
			{
				if (item is GeneXus.Data.NTier.ParDef)
					parmDefs.Add(item);
				else if (item is Object[] list)
					parmDefs.AddRange(list);
			}
			return parmDefs.ToArray();
		}

		/// <summary>The form of the business components' helpers, with no nested-cursor flag.</summary>
		public CursorDef(string name, string stmt, bool forUpdate, int errMask, IDataStoreHelper helper,
			Object[] parmDefs, int fetchSize, int cacheFrequency, bool isForFirst, bool isForFirstOnly)
			: this(name, stmt, errMask, parmDefs)
		{
		}

		public string Name { get; }

		/// <summary>The statement as PostgreSQL runs it.</summary>
		public string Statement { get; }

		/// <summary>Each parameter's definition: { "@name", SqlDbType, length, decimals }, or a ParDef.</summary>
		public Object[] ParmDefs { get; }

		/// <summary>A dynamic cursor: its statement is built at each call by the helper's getDynamicStatement.</summary>
		public bool IsDynamic => Statement == "scmdbuf";

		internal static string ToPostgreSql(string stmt)
		{
			if (string.IsNullOrEmpty(stmt))
				return stmt;
			bool updLock = Regex.IsMatch(stmt, @"WITH\s*\(\s*UPDLOCK\s*\)", RegexOptions.IgnoreCase);
			string sql = Regex.Replace(stmt, @"\s*WITH\s*\(\s*(NOLOCK|UPDLOCK)\s*\)", string.Empty, RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\[([^\]]+)\]", "\"$1\"").TrimEnd();
			// SQL Server's Ident_Current('table'), the table's last identity by any session: the last value of
			// the sequence behind its serial column.
			sql = Regex.Replace(sql, @"\bIdent_Current\('([^']+)'\)", m => "(SELECT pg_sequence_last_value(pg_get_serial_sequence('" + m.Groups[1].Value
				+ "', attname)) FROM pg_attribute WHERE attrelid = '" + m.Groups[1].Value + "'::regclass AND attnum > 0 AND pg_get_serial_sequence('" + m.Groups[1].Value + "', attname) IS NOT NULL)", RegexOptions.IgnoreCase);
			// DB2's read-only cursor clause: a PostgreSQL SELECT is read-only as it stands.
			sql = Regex.Replace(sql, @"\s+FOR\s+FETCH\s+ONLY\s*$", string.Empty, RegexOptions.IgnoreCase);
			// DB2's lock of the columns a cursor updates (FOR UPDATE OF its columns): PostgreSQL's OF names
			// tables, and FOR UPDATE locks the rows read, as DB2's clause does.
			sql = Regex.Replace(sql, @"\s+FOR\s+UPDATE\s+OF\s+\w+(\s*,\s*\w+)*\s*$", " FOR UPDATE", RegexOptions.IgnoreCase);
			// DB2 for i's graphic strings (GRAPHIC(n) CCSID c, VARGRAPHIC(n) CCSID c) are PostgreSQL's
			// character strings of that length, and its catalog of tables, SYSTABLES, is the SQL
			// standard's information_schema.tables, whose TABLE_NAME and TABLE_SCHEMA it reads.
			sql = Regex.Replace(sql, @"\b(VAR)?GRAPHIC\s*\(\s*(\d+)\s*\)\s*CCSID\s+\d+", m => (m.Groups[1].Success ? "varchar(" : "char(") + m.Groups[2].Value + ")", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"\bFROM\s+SYSTABLES\b", "FROM information_schema.tables", RegexOptions.IgnoreCase);
			// Db2's large objects in table statements (CLOB(n), BLOB(n)): PostgreSQL's text and bytea.
			sql = Regex.Replace(sql, @"\b(C|B)LOB\s*\(\s*\d+\s*\)", m => m.Groups[1].Value.ToUpperInvariant() == "C" ? "text" : "bytea", RegexOptions.IgnoreCase);
			// SQL Server's convert(type, value[, style]) of a plain value is PostgreSQL's CAST(value AS type)
			// (the style of the generated constants, 112, is ISO's yyyymmdd, which PostgreSQL reads as it is).
			sql = Regex.Replace(sql, @"\bconvert\(\s*(\w+)\s*,\s*([^(),]+?)\s*(?:,\s*\d+\s*)?\)", m =>
				"CAST(" + m.Groups[2].Value + " AS " + (m.Groups[1].Value.ToLowerInvariant() == "datetime" ? "timestamp" : m.Groups[1].Value) + ")", RegexOptions.IgnoreCase);
			// SQL Server's DATEADD(unit, number, date) is PostgreSQL's date plus that many units.
			sql = Regex.Replace(sql, @"\bDATEADD\(\s*(\w+)\s*,\s*(\(?[^(),]+\)?)\s*,\s*([^(),]+?)\s*\)", m =>
				"(CAST(" + m.Groups[3].Value + " AS timestamp) + CAST(" + m.Groups[2].Value + " AS integer) * interval '1 " + DateAddUnit(m.Groups[1].Value) + "')", RegexOptions.IgnoreCase);
			// SQL Server's + of a text constant and a parameter ('%' + @value, the "contains" filters) is PostgreSQL's ||.
			sql = Regex.Replace(sql, @"('[^']*')\s*\+\s*(@\w+)", "$1 || $2");
			// SQL Server's query hints (OPTION (FAST n), …) at the statement's end: PostgreSQL plans without them.
			sql = Regex.Replace(sql, @"\s+OPTION\s*\([^()]*\)\s*$", string.Empty, RegexOptions.IgnoreCase);
			// SQL Server's SELECT TOP n of a statement, and Informix's SELECT FIRST n (issue 19: the workflow's
			// reorganization's runtime controls): PostgreSQL's LIMIT n at its end.
			Match top = Regex.Match(sql, @"^\s*SELECT\s+(?:TOP\s*\(?\s*(?<n>\d+)\s*\)?|FIRST\s+(?<n>\d+))\s+", RegexOptions.IgnoreCase);
			if (top.Success)
				sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups["n"].Value;
			return updLock ? sql + " FOR UPDATE" : sql;
		}

		/// <summary>PostgreSQL's name of a DATEADD unit (SQL Server's names and abbreviations).</summary>
		private static string DateAddUnit(string unit)
		{
			switch (unit.ToLowerInvariant())
			{
				case "yy": case "yyyy": case "year": return "year";
				case "mm": case "m": case "month": return "month";
				case "wk": case "ww": case "week": return "week";
				case "hh": case "hour": return "hour";
				case "mi": case "n": case "minute": return "minute";
				case "ss": case "s": case "second": return "second";
				default: return "day";
			}
		}
	}
}
