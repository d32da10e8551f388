/*
 * Supplies DBMS-specific subclasses of DBConnectionHelper, plus lookup tables of DBMS type codes
 * and version strings and an event-args class that carries a string. Each helper's constructor
 * adds its JDBC driver descriptors to the inherited m_JdbcDrivers list. DefaultJdbcDriver and
 * BuildJdbcUrl then pick from that list by position. BuildJdbcUrl formats a driver-specific URL
 * only when the config's driver name matches a registered driver ignoring case; any other driver
 * name is passed to the base implementation.
 */
using System;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.Sockets;
using System.Net.Mail;
using Jalnora.Common.Helpers;
using Jalnora.LibraryDeployer;
using Jalnora.Aldanix.Utils.Resources;

namespace Jalnora.Aldanix.Utils
{
	#region Abstract database type specific helpers
	
	/// <summary>
	/// PostgreSQL DBMS helper class.
	/// </summary>
	public class PostgreSqlDBConnectionHelper : DBConnectionHelper
	{
		#region Constructors
		public PostgreSqlDBConnectionHelper()
		{
			// This is the only descriptor added, so the index 0 used by DefaultJdbcDriver and
			// BuildJdbcUrl always refers to it.
			m_JdbcDrivers.Add(new JdbcDriverDescriptor("org.postgresql.Driver", JdbcDriversMessages.PostgreSql_Type4));
		}
		#endregion

		#region Public properties
		public override JdbcDriverDescriptor DefaultJdbcDriver
		{
			get { return m_JdbcDrivers[0]; }
		}

		/// <summary>
		/// This is only a default: BuildJdbcUrl reads the port from the config, not from this
		/// property.
		/// </summary>
		public override int DefaultTcpPort
		{
			get { return 5432; }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Build the JDBC URL.
		/// </summary>
		public override string BuildJdbcUrl(DBConnectionConfig config)
		{
			//Native implementation for our type 4 driver
			if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, StringComparison.OrdinalIgnoreCase))
            {
				return string.Format("jdbc:postgresql://{0}:{1}/{2}", config.ServerHost, config.ServerPort, config.DBName);
            }
			//Default implementation
			return base.BuildJdbcUrl(config);
		}
		#endregion
	}

	/// <summary>
	/// MySql DBMS helper class.
	/// </summary>
	public class MySqlDBConnectionHelper : DBConnectionHelper
	{
		#region Constructors
		public MySqlDBConnectionHelper()
		{
			m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.mysql.jdbc.Driver", JdbcDriversMessages.MySql_Type4));
		}
		#endregion

		#region Public properties
		public override JdbcDriverDescriptor DefaultJdbcDriver
		{
			get { return m_JdbcDrivers[0]; }
		}

		public override int DefaultTcpPort
		{
			get { return 3306; }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Build the JDBC URL.
		/// </summary>
		public override string BuildJdbcUrl(DBConnectionConfig config)
		{
			//Native implementation for our type 4 driver
			if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, StringComparison.OrdinalIgnoreCase))
			{
				return string.Format("jdbc:mysql://{0}:{1}/{2}?useSSL=false", config.ServerHost, config.ServerPort, config.DBName);
			}
			//Default implementation
			return base.BuildJdbcUrl(config);
		}
		#endregion
	}

	/// <summary>
	/// Informix DBMS helper class.
	/// </summary>
	public class InformixDBConnectionHelper : DBConnectionHelper
	{
		#region Constructors
		public InformixDBConnectionHelper()
		{
			// Order matters: index 0 is the WebLogic driver and index 1 the Informix driver.
			// DefaultJdbcDriver and BuildJdbcUrl both select by index, so swapping these lines
			// would change the default and mismatch the URL formats.
			m_JdbcDrivers.Add(new JdbcDriverDescriptor("weblogic.jdbc.informix4.Driver", JdbcDriversMessages.Informix_Weblogic_Type4));
			m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.informix.jdbc.IfxDriver", JdbcDriversMessages.Informix_Thin_Type4));
		}
		#endregion

		#region Public properties
		public override int DefaultTcpPort
		{
			// Not sure ... it is normally defined by the administrator
			get { return 1526; }
		}

		public override JdbcDriverDescriptor DefaultJdbcDriver
		{
			// The default is the second registered driver, not the first as in the other helpers.
			get { return m_JdbcDrivers[1]; }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Build the JDBC URL.
		/// </summary>
		public override string BuildJdbcUrl(DBConnectionConfig config)
		{
			if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, StringComparison.OrdinalIgnoreCase))
			{
				// The placeholders are out of order, so the database name comes before host and
				// port. For example, database "stores", host "h1" and port 1526 give
				// jdbc:weblogic:informix4:stores@h1:1526.
				return string.Format("jdbc:weblogic:informix4:{2}@{0}:{1}", config.ServerHost, config.ServerPort, config.DBName);
			}
			if (config.JdbcDriver.Equals(m_JdbcDrivers[1].Name, StringComparison.OrdinalIgnoreCase))
			{
				return string.Format("jdbc:informix-sqli://{0}:{1}/{2}:informixserver={3}", config.ServerHost, config.ServerPort, config.DBName, config.InformixServerInstance);
			}
			return base.BuildJdbcUrl(config);
		}
		#endregion
	}

	/// <summary>
	/// Sap HANA DBMS helper class.
	/// </summary>
	public class SapHanaDBConnectionHelper : DBConnectionHelper
	{
		#region Constructors
		public SapHanaDBConnectionHelper()
		{
			m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.sap.db.jdbc.Driver", JdbcDriversMessages.Sap_Hana_Jdbc));
		}
		#endregion

		#region Public properties
		public override JdbcDriverDescriptor DefaultJdbcDriver
		{
			get { return m_JdbcDrivers[0]; }
		}

		public override int DefaultTcpPort
		{
			get { return 30015; }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Build the JDBC URL.
		/// </summary>
		public override string BuildJdbcUrl(DBConnectionConfig config)
		{
			//Native implementation for our type 4 driver
			if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, StringComparison.OrdinalIgnoreCase))
			{
				// DBName is not placed in this URL; the connection targets host and port only, and
				// the URL turns autocommit off.
				return string.Format("jdbc:sap://{0}:{1}/?autocommit=false", config.ServerHost, config.ServerPort);
			}
			//Default implementation
			return base.BuildJdbcUrl(config);
		}
		#endregion
	}
	#endregion

	#region Public class DbmsTypes
	/// <summary>
	/// Holds supported DBMS types.
	/// </summary>
	public static class DbmsTypes
	{
		/// <summary>
		/// Type codes are plain integers with gaps between them, so compare against these fields
		/// instead of assuming a sequence.
		/// </summary>
		public static int ISERIES_NATIVE = 4;
		public static int DB2_UDB = 5;
		public static int ORACLE = 7;
		public static int DB2_ISERIES = 9;
		public static int INFORMIX = 11;
		public static int SQL_SERVER = 12;
		public static int POSTGRESQL = 15;
		public static int MYSQL = 18;
		public static int SAP_HANA = 21;
		public static int DAMENG = 22;
	}
	#endregion

	#region Public class DbmsVersions
	/// <summary>
	/// Holds supported DBMS versions.
	/// </summary>
	public static class DbmsVersions
	{
		/// <summary>
		/// Version strings repeat across DBMSs (for example "9" and "8"), so a version only
		/// identifies a release when paired with a DbmsTypes code.
		/// </summary>
		public static string SQL_SERVER_2000 = "8";
		public static string SQL_SERVER_2005 = "9";
		public static string ORACLE_815 = "8_15";
		public static string ORACLE_9 = "9";
		public static string DB2_UDB_7 = "7";
		public static string MYSQL_4 = "4";
		public static string MYSQL_5 = "5";
		public static string POSTGRESQL_8 = "8";
		public static string POSTGRESQL_7_1 = "7_1";
		public static string INFORMIX_7_31 = "7_31";
		public static string INFORMIX_9 = "9";
		public static string DB2_ISERIES_V5R1 = "V5R1";
		public static string DB2_ISERIES_V5R2 = "V5R2";
	}
	#endregion

	#region Events
	/// <summary>
	/// Events args class than carries arbitrary data from an event.
	/// </summary>
	public class DataEventArgs : EventArgs
	{
		/// <summary>
		/// This stays null when the parameterless constructor is used, so Data can return null.
		/// </summary>
		readonly string m_Data;

		/// <summary>
		/// Both constructors are internal, so only this assembly can create these event args.
		/// </summary>
		internal DataEventArgs()
		{
		}

		internal DataEventArgs(string data)
		{
			m_Data = data;
		}

		/// <summary>
		/// Allows retrieval of the Data as a whole.
		/// </summary>
		public string Data { get { return m_Data; } }
	}
	#endregion
}
