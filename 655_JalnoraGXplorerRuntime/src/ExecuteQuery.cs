/*
 * Runs a SQL statement through the library's DBConnection and returns the result as a
 * System.Data.DataSet. Parameters are first rendered as DBMS-specific SQL literals by
 * QueryParameterRuntime and substituted into the text by ParameterSubstituter. Errors raised
 * during connection and execution are collected by a Listener, which is registered on the shared
 * DBEventsHandler singleton before each query and then read back afterwards. The enums,
 * QueryField, QueryFieldFormat and QueryFieldOrder hold field display settings, and their string
 * converters map free text onto the enum members.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.ReverseEngineering.Data;
using Jalnora.ReverseEngineering.Data.Database;
using Jalnora.ReverseEngineering.Data.Runtime;
using DataSet = System.Data.DataSet;

namespace Jalnora.GXplorer.Runtime
{
	public enum QueryElementAxis { Data, Row, Column, Page, None, Default };
	public enum QueryElementSubtotals { Yes, Hidden, No };
	public enum QueryElementExpandCollapse { ExpandAllValues, CollapseAllValues, ExpandSomeValues };
	public enum QueryElementFilterType { ShowAllValues, HideAllValues, ShowSomeValues };
	public enum QueryElementOrderType { None, Ascending, Descending, Custom };
	public enum QueryElementBorderStyle { None, Solid };
	/// <summary>
	/// Unlike QueryElementOrderType, this has no None member: QueryFieldOrder maps unknown text to
	/// Default.
	/// </summary>
	public enum QueryFieldOrderType { Ascending, Descending, Custom, Default };

	public class ExecuteQuery
	{

		/// <summary>
		/// Only the DBMS, credentials, database, server, port and trusted-connection flag are
		/// carried over to the new ADO .NET connection. Other properties, such as InformixHost, are
		/// not copied.
		/// </summary>
		public static ConnectionInfo CreateADONETConnFromOtherConn(ConnectionInfo jdbcconn)
		{
			ConnectionInfo conn = new ConnectionInfo();
			conn.ConnectionType = "ADO .NET";
			conn.ConnectionDBMS = jdbcconn.ConnectionDBMS;
			conn.Username = jdbcconn.Username;
			conn.Password = jdbcconn.Password;
			conn.Database = jdbcconn.Database;
			conn.Server = jdbcconn.Server;
			conn.Port = jdbcconn.Port;
			conn.TrustedConnection = jdbcconn.TrustedConnection;
			return conn;
		}

		/// <summary>
		/// Connection types "RUBY" and "JDBC" are matched after trimming and upper-casing, so "
		/// jdbc" also counts, and they are swapped for an ADO .NET copy. The connection is
		/// disconnected on every path before the method returns or throws.
		/// </summary>
		private static Jalnora.ReverseEngineering.Data.Database.DataTable CreateDataTable(string gxinstall, ConnectionInfo connection, string sqlsentence) 
		{
			if ((connection.ConnectionType.Trim().ToUpper() == "RUBY") || (connection.ConnectionType.Trim().ToUpper() == "JDBC"))
			{
				connection = CreateADONETConnFromOtherConn(connection);
			}

			// Every listener on the shared handler is removed first, so after this only the new
			// listener receives database events. Any listener registered elsewhere is dropped.
			DBEventsHandler.Instance.RemoveAllListeners();
			Listener dbEventsListener = new Listener();			
			DBEventsHandler.Instance.AddListener(dbEventsListener);
			dbEventsListener.Reset();			
			
			DBConnection dbconnection = new DBConnection(connection, true, 0, true, gxinstall);
			
			dbconnection.Silent = false;

			if (dbconnection.Connect())
			{		
				Jalnora.ReverseEngineering.Data.Database.DataTable dt = dbconnection.ExecuteQuery(sqlsentence);

				// An error reported through the listener takes precedence over the returned table
				// and is rethrown as the same exception object.
				if (dbEventsListener.AnyError)
				{
					dbconnection.Disconnect();
					throw dbEventsListener.Exception;
				}
				
				dbconnection.Disconnect();
				// A null table with no reported error becomes a generic exception using the
				// statement-failed resource text.
				if (dt == null)
				{
					throw new Exception(Messages.SQLStmtExecFailed);
				}
				return dt;
			}
			else
			{
				// When Connect returns false, a listener error is preferred over the generic
				// connection-failed message.
				if (dbEventsListener.AnyError)
				{
					dbconnection.Disconnect();
					throw dbEventsListener.Exception;
				}
				dbconnection.Disconnect();
				throw new Exception(Messages.ConnectionFailed);				
			}
		}

		/// <summary>
		/// The DBMS name steers column-name clean-up in DataConverter. The DataSet takes the
		/// converted table's name, which is "Table" when the source table has none.
		/// </summary>
		public static DataSet CreateDataSet(string gxinstall, ConnectionInfo coninfo, string sqlsentence, IList<DataColumn> columntypes)
		{
			string dbms = coninfo.ConnectionDBMS;
			System.Data.DataTable dt = DataConverter.Convert(CreateDataTable(gxinstall, coninfo, sqlsentence), columntypes, dbms);
			DataSet ds = new DataSet(dt.TableName);
			ds.Tables.Add(dt);
			return ds;
		}
		
		/// <summary>
		/// Passes an empty string as the install path.
		/// </summary>
		public static DataSet CreateDataSet(ConnectionInfo coninfo, string sqlsentence, IList<DataColumn> columntypes)
		{
			return CreateDataSet("", coninfo, sqlsentence, columntypes);
		}

		/// <summary>
		/// Parameter values are spliced into the SQL text itself before execution, so the statement
		/// that runs contains literals, not placeholders.
		/// </summary>
		public static DataSet CreateDataSet(string gxinstall, ConnectionInfo coninfo, string sqlsentence, IList<DataColumn> columntypes, IList<QueryParameterRuntime> parameters)
		{
			string sql = ParameterSubstituter.Transform(coninfo, sqlsentence, parameters);
			return CreateDataSet(gxinstall, coninfo, sql, columntypes);
		}

		public static DataSet CreateDataSet(ConnectionInfo coninfo, string sqlsentence, IList<DataColumn> columntypes, IList<QueryParameterRuntime> parameters)
		{
			return CreateDataSet("", coninfo, sqlsentence, columntypes, parameters);
		}
	} 

	/// <summary>
	/// Records the most recent error reported through IDBListener. Reset must be called before a
	/// query so that AnyError reflects only that query. Progress and activity notifications are
	/// accepted and ignored.
	/// </summary>
	public class Listener : IDBListener
	{
		private bool anyError;
		private String errorMsg;
		private Exception exception;

		public void Reset() {
			anyError = false;
			errorMsg = "";
			exception = null;
		}

		public bool AnyError
		{
			get
			{
				return anyError;
			}
			set
			{
				anyError = value;
			}
		}
		public string ErrorMsg
		{
			get
			{
				return errorMsg;
			}
			set
			{
				errorMsg = value;
			}
		}
		public Exception Exception
		{
			get
			{
				return exception;
			}

			set
			{
				exception = value;
			}
		}

		/// <summary>
		/// The stored message comes from innerException, not from errorMessage, and innerException
		/// is used as is, so it must not be null. A later error overwrites an earlier one.
		/// </summary>
		public void HandleError(string errorMessage, Exception innerException) {
			anyError = true;
			errorMsg = innerException.Message;
			exception = innerException;			
		}
		
		/// <summary>
		/// The message is wrapped in a new Exception so that callers can always throw Exception
		/// after AnyError is set.
		/// </summary>
		public void HandleError(string errorMessage) {
			anyError = true;
			errorMsg = errorMessage;
			exception = new Exception(errorMessage);
		}

		public void NotifyAboutObject(string message) {
		}
		
		public void UpdateObjectsQuantity(int objsQty) {
		}

		public void StartActivity() {
		}

		public void StopActivity() {
		}
	}
	/// <summary>
	/// Holds one query field's settings. ChartDataSetHelper uses GroupBy and IsNumerictype to
	/// decide whether a field is a category or a series, and uses Caption as the column name in
	/// both tables.
	/// </summary>
	public class QueryField
	{
		public bool IsNumerictype;
		public bool GroupBy;
		public string Caption;
		public bool Percentage;
		public QueryFieldFormat Format;
		public string Name;
		public string Title;
		public System.Drawing.Color Color;
		public string Picture;
		public QueryFieldOrder Order;

		public QueryField(string name, string caption, string title, bool numerictype, bool groupby, bool percentage, QueryFieldFormat format, System.Drawing.Color color, string picture, QueryFieldOrder order)
		{
			Caption = caption;
			IsNumerictype = numerictype;
			GroupBy = groupby;
			Percentage = percentage;
			Format = format;
			Name = name;
			Title = title;
			Picture = picture;
			Order = order;
			Color = color;
		}

		/// <summary>
		/// Format, Name, Caption and Title stay null, and the booleans stay false, unless they are
		/// set afterwards.
		/// </summary>
		public QueryField()
		{
			Percentage = false;
			Order = new QueryFieldOrder(QueryFieldOrderType.Default);
			Picture = "";
			Color = System.Drawing.Color.Empty;
		}
	}

	public class QueryFieldFormat
	{
		private QueryElementAxis m_axistype;

		public QueryFieldFormat(QueryElementAxis type)
		{
			m_axistype = type;
		}

		/// <summary>
		/// With no argument, the axis starts as None.
		/// </summary>
		public QueryFieldFormat():this(QueryElementAxis.None)
		{
		}
		
		public QueryElementAxis Axis
		{
			get
			{
				return m_axistype;
			}
			set
			{
				m_axistype = value;
			}
		}

		/// <summary>
		/// Matching ignores case and surrounding spaces, so " Row " gives Row. "notshow" and
		/// "hidden" both mean None, and unknown text gives Default. A null argument throws because
		/// ToLower is called on it.
		/// </summary>
		public static QueryElementAxis ConvertStringtoQueryElementAxis(String axis)
		{
			switch (axis.ToLower().Trim())
			{
				case "column":
					return QueryElementAxis.Column;
				case "data":
					return QueryElementAxis.Data;
				case "none":
				case "notshow":
				case "hidden":
					return QueryElementAxis.None;
				case "page":
					return QueryElementAxis.Page;
				case "row":
					return QueryElementAxis.Row;
				case "default":
					return QueryElementAxis.Default;
				default:
					return QueryElementAxis.Default;
			}
		}

		/// <summary>
		/// Unknown text falls back to ExpandAllValues. The argument must not be null.
		/// </summary>
		public static QueryElementExpandCollapse ConvertStringtoQueryElementExpandCollapse(String expandCollapse)
		{
			switch (expandCollapse.ToLower().Trim())
			{
				case "expandallvalues":
					return QueryElementExpandCollapse.ExpandAllValues;
				case "collapseallvalues":
					return QueryElementExpandCollapse.CollapseAllValues;
				case "expandsomevalues":
					return QueryElementExpandCollapse.ExpandSomeValues;
				default:
					return QueryElementExpandCollapse.ExpandAllValues;
			}
		}

		/// <summary>
		/// Unknown text falls back to ShowAllValues.
		/// </summary>
		public static QueryElementFilterType ConvertStringtoQueryElementFilterType(String filterType)
		{
			switch (filterType.ToLower().Trim())
			{
				case "showallvalues":
					return QueryElementFilterType.ShowAllValues;
				case "hideallvalues":
					return QueryElementFilterType.HideAllValues;
				case "showsomevalues":
					return QueryElementFilterType.ShowSomeValues;
				default:
					return QueryElementFilterType.ShowAllValues;
			}
		}

		/// <summary>
		/// Unknown text falls back to None.
		/// </summary>
		public static QueryElementOrderType ConvertStringtoQueryElementOrderType(String orderType)
		{
			switch (orderType.ToLower().Trim())
			{
				case "none":
					return QueryElementOrderType.None;
				case "ascending":
					return QueryElementOrderType.Ascending;
				case "descending":
					return QueryElementOrderType.Descending;
				case "custom":
					return QueryElementOrderType.Custom;
				default:
					return QueryElementOrderType.None;
			}
		}

		/// <summary>
		/// Unknown text falls back to Yes, so a misspelt "hiden" shows subtotals.
		/// </summary>
		public static QueryElementSubtotals ConvertStringtoQueryElementSubtotals(String subtotals)
		{
			switch (subtotals.ToLower().Trim())
			{
				case "yes":
					return QueryElementSubtotals.Yes;
				case "hidden":
					return QueryElementSubtotals.Hidden;
				case "no":
					return QueryElementSubtotals.No;
				default:
					return QueryElementSubtotals.Yes;
			}
		}
	}

	/// <summary>
	/// Values lists the custom order entries. Constructors that take a list store the caller's
	/// reference, so later changes to that list are seen here.
	/// </summary>
	public class QueryFieldOrder
	{
		public QueryFieldOrderType Type;
		public IList<string> Values;

		/// <summary>
		/// Case-insensitive, trimmed, and any other text becomes Default.
		/// </summary>
		private QueryFieldOrderType ConvertFromString(string v)
		{	
			switch (v.ToLower().Trim())
			{
				case "ascending":
					return QueryFieldOrderType.Ascending;
				case "descending":
					return QueryFieldOrderType.Descending;
				case "custom":
					return QueryFieldOrderType.Custom;
				default:
					return QueryFieldOrderType.Default;
			}
		}

		public QueryFieldOrder()
		{
			Values = new List<string>();
			Type = QueryFieldOrderType.Default;
		}

		public QueryFieldOrder(QueryFieldOrderType t)
		{
			Values = new List<string>();
			Type = t;
		}

		public QueryFieldOrder(string t)
		{
			Values = new List<string>();
			Type = ConvertFromString(t);
		}

		public QueryFieldOrder(QueryFieldOrderType t, IList<string> val)
		{
			Values = val;
			Type = t;
		}

		public QueryFieldOrder(string t, IList<string> val)
		{
			Values = val;
			Type = ConvertFromString(t);
		}
	}

	/// <summary>
	/// Carries one runtime parameter as text and renders it as a literal in the target DBMS's SQL
	/// dialect.
	/// </summary>
	public class QueryParameterRuntime
	{
		public enum QueryParameteRuntimeType { Integer, Real, Character, Date, DateTime, Boolean };
		private string my_name;
		private string my_description;
		private QueryParameteRuntimeType my_type;
		private string my_value;
		private bool my_isCollection;

		public QueryParameterRuntime(string name, string description, QueryParameteRuntimeType type, bool isCollection, string value)
		{ 
			my_name = name; my_description = description; my_type = type; my_value = value; my_isCollection = isCollection; 
		}
		/// <summary>
		/// Setters ignore null and keep the previous value. The constructor can still store a null
		/// value, and GetValueForDBMS rejects it.
		/// </summary>
		public string Name { 
			get { return my_name; } 
			set { if (value != null) { my_name = value; } }
		}
		public string Description { 
			get { return my_description; } 
			set { if (value != null) { my_description = value; } } 
		}
		public QueryParameteRuntimeType Type { 
			get { return my_type; } 
			set { my_type = value; } 
		}
		public bool IsCollection { 
			get { return my_isCollection; } 
			set { my_isCollection = value; } 
		}
		public String Value { 
			get { return my_value; } 
			set { if (value != null) { my_value = value; } } 
		}

		/// <summary>
		/// The value is parsed with DateTimeHelper, which uses the configured culture or the
		/// current one. It is then written as year, month and day zero-padded to 4, 2 and 2 digits,
		/// with dashes in d and without them in dy. If parsing fails, dt keeps DateTime's default
		/// value and that is formatted. An unmatched DBMS name gives an empty string.
		/// </summary>
		private string GetValueDateForDBMS(ConnectionInfo conn)
		{
			string result = "";
			DateTime dt;
			bool isvalidformat;

			Jalnora.GXplorer.Runtime.Helpers.DateTimeHelper.ParseDateTime(my_value, out dt, out isvalidformat);

			#region Dates with format YYYYMMDD

			string dy = dt.Year.ToString("0000") + dt.Month.ToString("00") + dt.Day.ToString("00");
			string d = dt.Year.ToString("0000") + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00");
			
			switch (conn.ConnectionDBMS)
			{
				case "SQL Server":
					result = "CONVERT(DATETIME, '" + dy + "', 112)";
					break;
				case "MySQL":
					result = "'" + d + "'";
					break;
				case "PostgreSQL":
					result = "TO_DATE('" + d + "','YYYY-MM-DD')";
					break;
				case "Oracle":
					result = "TO_DATE('" + d + "','YYYY-MM-DD')";
					break;
				case "Informix":
					result = "DATETIME("+ d + ") YEAR TO DAY";
					break;
				case "DB2 Universal Database":
					result = "DATE('" + d + "')";
					break;
				case "DB2 UDB for iSeries":
					// For this DBMS, InformixHost equal to "Character" means the value is written
					// as a plain quoted yyyyMMdd string. Otherwise six zeros for midnight are
					// appended and the timestamp is reduced to a date.
					if (conn.InformixHost == "Character")
						result = "'" + dy + "'";
					else
						result = "DATE(TIMESTAMP('" + dy + "000000'))";
					break;
				case "iSeries Native":
					result = "'" + dy + "'";
					break;
			}
			#endregion
				
			return result;
		}

		/// <summary>
		/// Builds the compact 14-digit form ts and the "yyyy-MM-dd HH:mm:ss" form tss from the
		/// parsed value; the hour is 24-hour. Both DB2 variants take the compact form, and the
		/// others take tss. An unmatched DBMS name gives an empty string.
		/// </summary>
		private string GetValueDateTimeForDBMS(ConnectionInfo conn)
		{
			// Default values.
			string result = "";
			DateTime dt;
			bool isvalidformat;

			Jalnora.GXplorer.Runtime.Helpers.DateTimeHelper.ParseDateTime(my_value, out dt, out isvalidformat);

			#region Dates with format YYYYMMDDHHMMSS

			string ts = dt.Year.ToString("0000") + dt.Month.ToString("00") + dt.Day.ToString("00") + dt.Hour.ToString("00") + dt.Minute.ToString("00") + dt.Second.ToString("00");
			string tss = dt.Year.ToString("0000")+"-"+dt.Month.ToString("00")+"-"+dt.Day.ToString("00")+" "+dt.Hour.ToString("00")+":"+dt.Minute.ToString("00")+":"+dt.Second.ToString("00");

			switch (conn.ConnectionDBMS)
			{
				case "SQL Server":
					result = "CONVERT(DATETIME, '" + tss + "', 120)";
					break;
				case "MySQL":
					result = "'" + tss + "'";
					break;
				case "PostgreSQL":
					result = "TO_TIMESTAMP('" + tss + "','YYYY-MM-DD HH24:MI:SS')";
					break;
				case "Oracle":
					result = "TO_DATE('" + tss + "','YYYY-MM-DD HH24:MI:SS')";
					break;
				case "Informix":
					result = "DATETIME(" + tss + ") YEAR TO SECOND";
					break;
				case "DB2 Universal Database":
					result = "TIMESTAMP('" + ts + "')";
					break;
				case "DB2 UDB for iSeries":
				case "iSeries Native":
					result = "TIMESTAMP('" + ts + "')";
					break;
			}
			#endregion
					
			return result;
		}
		/// <summary>
		/// Only "true", ignoring case and surrounding spaces, counts as true; any other text,
		/// including "1" or "yes", gives the false literal. Informix gets 't' or 'f', PostgreSQL
		/// gets TRUE or FALSE, and every other DBMS gets 1 or 0.
		/// </summary>
		private string GetValueBoolForDBMS(ConnectionInfo conn)
		{
			string result;
			switch (conn.ConnectionDBMS)
			{
				case "PostgreSQL":
					result = (my_value.ToLower().Trim() == "true") ? "TRUE" : "FALSE";
					break;
				case "Informix":
					result = (my_value.ToLower().Trim() == "true") ? "'t'" : "'f'";
					break;
				default:
					result = (my_value.ToLower().Trim() == "true") ? "1" : "0";
					break;
			}
			return result;
		}

		/// <summary>
		/// Converts the stored text into the literal that is spliced into SQL. A null value throws
		/// the ParameterHasnotValue message.
		/// </summary>
		public string GetValueForDBMS(ConnectionInfo conn)
		{
			if (my_value == null)
			{
				throw new Exception(Messages.ParameterHasnotValue);
			}
			if (Type == QueryParameteRuntimeType.Integer || Type == QueryParameteRuntimeType.Real)
			{
				// The invariant-culture decimal parse only validates the value; the original text
				// is returned unchanged. Integer allows only surrounding spaces and a sign, so
				// "1e3" is rejected there. Float also allows a decimal point and an exponent, so
				// "1e3" passes for Real and is returned as "1e3".
				NumberStyles styles = (Type == QueryParameteRuntimeType.Integer) ? NumberStyles.Integer : NumberStyles.Float;
				decimal parsed;
				if (!decimal.TryParse(my_value, styles, CultureInfo.InvariantCulture, out parsed))
				{
					throw new FormatException("Invalid numeric value for parameter " + my_name);
				}
				return my_value;
			}
			if (Type == QueryParameteRuntimeType.Boolean)
			{
				return GetValueBoolForDBMS(conn);
			}
			if (Type == QueryParameteRuntimeType.Character)
			{
				// Embedded single quotes are doubled, so it's becomes 'it''s'.
				return "'" + my_value.Replace("'", "''") + "'";
			}
			if (Type == QueryParameteRuntimeType.Date)
			{
				return GetValueDateForDBMS(conn);
			}
			if (Type == QueryParameteRuntimeType.DateTime)
			{
				return GetValueDateTimeForDBMS(conn);
			}
			return my_value;
		}
	}
}
