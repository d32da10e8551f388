// Written from its callers: 627's KBModelHelper.GetConnectionConfig fills one from a data store and its
// environment; ExecHelper writes the workflow programs' .NET and Java configuration from it; the DBMS
// helpers build JDBC URLs from it.
using System;

namespace Jalnora.Aldanix.Utils
{
	/// <summary>
	/// The connection settings of one workflow data store.
	/// </summary>
	public class DBConnectionConfig
	{
		public string Name { get; set; }
		public int DbmsType { get; set; }
		public string DbmsVersion { get; set; }
		public string DBSchema { get; set; }
		public string DBName { get; set; }
		public string ServerHost { get; set; }
		public string ServerPort { get; set; }
		public string HanaDatabaseSchema { get; set; }
		public string AdditionalConnectionAttrs { get; set; }
		public string InformixServerInstance { get; set; }
		public string AdoNetProvider { get; set; }
		public string UserId { get; set; }
		public string UserPassword { get; set; }

		/// <summary>
		/// The user as the data store gives it; it is also the user written to the configuration.
		/// </summary>
		public string DecUserId
		{
			get { return UserId; }
			set { UserId = value; }
		}

		/// <summary>
		/// The password as the data store gives it; the Java configuration encrypts it when written.
		/// </summary>
		public string DecUserPassword
		{
			get { return UserPassword; }
			set { UserPassword = value; }
		}

		public int NetLogLevel { get; set; }
		public string NetLogFile { get; set; }
		public bool UseCustomJdbcDriver { get; set; }
		public string JdbcUrl { get; set; }
		public string JdbcDriver { get; set; }
		public bool JdbcLogEnabled { get; set; }
		public string JdbcLogFilePath { get; set; }
		public bool JdbcLogEnableBuffering { get; set; }
		public bool JdbcLogUseUniqueNames { get; set; }
		public int JdbcLogDetail { get; set; }
	}
}
