#pragma warning disable 1591

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Properties for DataStore DB2 iSeries
		/// </summary>
		public static partial class DS_DB2400
		{
			/// <summary>
			/// Values for 'Generate COMMENT ON statements'
			/// </summary>
			public enum GenerateCommentOnStatements_Enum
			{
				/// <summary>
				/// No is ordinal 0, so an enum field of this type that was never assigned reads as
				/// No.
				/// </summary>
				[Jalnora.Common.EnumerationValue("No")]No, // 0
				[Jalnora.Common.EnumerationValue("Yes")]Yes, // 1
			}

			/// <summary>
			/// Constants for 'Generate COMMENT ON statements'
			/// </summary>
			public static class GenerateCommentOnStatements_Values
			{
				/// <summary>
				/// These strings repeat the EnumerationValue texts of
				/// GenerateCommentOnStatements_Enum one for one. A value added or renamed on only
				/// one side makes the enum and the constant list disagree.
				/// </summary>
				public const string No = "No" ;
				public const string Yes = "Yes" ;
			}

			/// <summary>
			/// Values for 'Isolation level'
			/// </summary>
			public enum IsolationLevel_Enum
			{
				/// <summary>
				/// Read Committed
				/// </summary>
				[Jalnora.Common.EnumerationValue("CR")]ReadCommitted, // 0
				/// <summary>
				/// Repeatable Read
				/// </summary>
				[Jalnora.Common.EnumerationValue("RR")]RepeatableRead, // 1
				/// <summary>
				/// Serializable
				/// </summary>
				[Jalnora.Common.EnumerationValue("SE")]Serializable, // 2
				/// <summary>
				/// Read Uncommitted
				/// </summary>
				[Jalnora.Common.EnumerationValue("UR")]ReadUncommitted, // 3
			}

			/// <summary>
			/// Constants for 'Isolation level'
			/// </summary>
			public static class IsolationLevel_Values
			{
				/// <summary>
				/// Read Committed
				/// </summary>
				public const string ReadCommitted = "CR" ;
				/// <summary>
				/// Repeatable Read
				/// </summary>
				public const string RepeatableRead = "RR" ;
				/// <summary>
				/// Serializable
				/// </summary>
				public const string Serializable = "SE" ;
				/// <summary>
				/// Read Uncommitted
				/// </summary>
				public const string ReadUncommitted = "UR" ;
			}

			/// <summary>
			/// Values for 'JDBC driver'
			/// </summary>
			public enum JdbcDriver_Enum
			{
				/// <summary>
				/// IBM DB2 Driver for JDBC and SQLJ (type 2)
				/// </summary>
				[Jalnora.Common.EnumerationValue("_COM.ibm.db2.jdbc.app.DB2Driver")]IbmDb2DriverType2, // 0
				/// <summary>
				/// IBM Toolbox for Java, i-Series Access for Web (Type 4)
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.ibm.as400.access.AS400JDBCDriver")]IseriesToolboxType4, // 1
				/// <summary>
				/// IBM DB2 Driver for JDBC and SQLJ (type 4)
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.ibm.db2.jcc.DB2Driver")]IbmDb2DriverType4, // 2
				/// <summary>
				/// iSeries Native Driver for JDBC and SQLJ (type 2)
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.ibm.db2.jdbc.app.DB2Driver")]IseriesNativeType2, // 3
				/// <summary>
				/// i-net:DirectORACLE for pure Java Type 4
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.inet.ora.OraDriver")]INetAuguroType4, // 4
				/// <summary>
				/// i-net:UniSprint SQL for Java Type 4
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.inet.tds.TdsDriver")]INetUnaSprintaType4, // 5
				/// <summary>
				/// Informix JDBC driver for Informix Dynamic Server
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.informix.jdbc.IfxDriver")]InformixThinType4, // 6
				/// <summary>
				/// Datadirect Connect Type 4 driver DB2 Wire Protocol
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.merant.datadirect.jdbc.db2.DB2Driver")]MerantJdbcConnectType4, // 7
				/// <summary>
				/// Datadirect Connect for JDBC Type 4 driver Wire Protocol
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver")]MerantJdbcConnectType42, // 8
				/// <summary>
				/// MicrosoftJDBC driver (Type 4) for SQL Server
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.microsoft.jdbc.sqlserver.SQLServerDriver")]MicrosoftJdbcDriverType4, // 9
				/// <summary>
				/// MicrosoftJDBC driver v2.0 (Type 4) for SQL Server
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.microsoft.sqlserver.jdbc.SQLServerDriver")]MicrosoftJdbcDriverType42, // 10
				/// <summary>
				/// MySQLJDBC (Type-4) driver
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.mysql.jdbc.Driver")]MysqlJdbcDriverType4, // 11
				/// <summary>
				/// SAP HANA JDBC driver for SAP HANA
				/// </summary>
				[Jalnora.Common.EnumerationValue("com.sap.db.jdbc.Driver")]SapHanaJdbcDriver, // 12
				/// <summary>
				/// Custom
				/// </summary>
				[Jalnora.Common.EnumerationValue("CUSTOM")]CustomDriver, // 13
				/// <summary>
				/// DM8 JDBC driver
				/// </summary>
				[Jalnora.Common.EnumerationValue("dm.jdbc.driver.DmDriver")]DamengJdbcDriver, // 14
				/// <summary>
				/// Merant SequeLink JDBC Driver
				/// </summary>
				[Jalnora.Common.EnumerationValue("intersolv.jdbc.sequelink.SequeLinkDriver")]MerantSequeLinkType3, // 15
				/// <summary>
				/// Open Source JDBC driver (Type 4) for Microsoft SQL Server and Sybase
				/// </summary>
				[Jalnora.Common.EnumerationValue("net.sourceforge.jtds.jdbc.Driver")]JtdsDriverType4, // 16
				/// <summary>
				/// Oracle Thin Driver (JDBC 11)
				/// </summary>
				[Jalnora.Common.EnumerationValue("oracle.jdbc.driver.OracleDriver")]OracleThinType4, // 17
				/// <summary>
				/// PostgreSQL JDBC Driver for PostgreSQL Natively
				/// </summary>
				[Jalnora.Common.EnumerationValue("org.postgresql.Driver")]PostgreSQLJdbcDriverType4, // 18
				/// <summary>
				/// SQLite JDBC driver for SQLite Natively
				/// </summary>
				[Jalnora.Common.EnumerationValue("org.sqlite.JDBC")]SqliteJdbcDriver, // 19
				/// <summary>
				/// WebLogic Jdriver for Informix
				/// </summary>
				[Jalnora.Common.EnumerationValue("weblogic.jdbc.informix4.Driver")]WebLogicJdriverType4, // 20
				/// <summary>
				/// WebLogic Jdriver for Microsoft SQL Server
				/// </summary>
				[Jalnora.Common.EnumerationValue("weblogic.jdbc.mssqlserver4.Driver")]WebLogicJdriverType42, // 21
			}

			/// <summary>
			/// Constants for 'JDBC driver'
			/// </summary>
			public static class JdbcDriver_Values
			{
				/// <summary>
				/// IBM DB2 Driver for JDBC and SQLJ (type 2)
				/// </summary>
				public const string IbmDb2DriverType2 = "_COM.ibm.db2.jdbc.app.DB2Driver" ;
				/// <summary>
				/// IBM Toolbox for Java, i-Series Access for Web (Type 4)
				/// </summary>
				public const string IseriesToolboxType4 = "com.ibm.as400.access.AS400JDBCDriver" ;
				/// <summary>
				/// IBM DB2 Driver for JDBC and SQLJ (type 4)
				/// </summary>
				public const string IbmDb2DriverType4 = "com.ibm.db2.jcc.DB2Driver" ;
				/// <summary>
				/// iSeries Native Driver for JDBC and SQLJ (type 2)
				/// </summary>
				public const string IseriesNativeType2 = "com.ibm.db2.jdbc.app.DB2Driver" ;
				/// <summary>
				/// i-net:DirectORACLE for pure Java Type 4
				/// </summary>
				public const string INetAuguroType4 = "com.inet.ora.OraDriver" ;
				/// <summary>
				/// i-net:UniSprint SQL for Java Type 4
				/// </summary>
				public const string INetUnaSprintaType4 = "com.inet.tds.TdsDriver" ;
				/// <summary>
				/// Informix JDBC driver for Informix Dynamic Server
				/// </summary>
				public const string InformixThinType4 = "com.informix.jdbc.IfxDriver" ;
				/// <summary>
				/// Datadirect Connect Type 4 driver DB2 Wire Protocol
				/// </summary>
				public const string MerantJdbcConnectType4 = "com.merant.datadirect.jdbc.db2.DB2Driver" ;
				/// <summary>
				/// Datadirect Connect for JDBC Type 4 driver Wire Protocol
				/// </summary>
				public const string MerantJdbcConnectType42 = "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver" ;
				/// <summary>
				/// MicrosoftJDBC driver (Type 4) for SQL Server
				/// </summary>
				public const string MicrosoftJdbcDriverType4 = "com.microsoft.jdbc.sqlserver.SQLServerDriver" ;
				/// <summary>
				/// MicrosoftJDBC driver v2.0 (Type 4) for SQL Server
				/// </summary>
				public const string MicrosoftJdbcDriverType42 = "com.microsoft.sqlserver.jdbc.SQLServerDriver" ;
				/// <summary>
				/// MySQLJDBC (Type-4) driver
				/// </summary>
				public const string MysqlJdbcDriverType4 = "com.mysql.jdbc.Driver" ;
				/// <summary>
				/// SAP HANA JDBC driver for SAP HANA
				/// </summary>
				public const string SapHanaJdbcDriver = "com.sap.db.jdbc.Driver" ;
				/// <summary>
				/// Custom
				/// </summary>
				public const string CustomDriver = "CUSTOM" ;
				/// <summary>
				/// DM8 JDBC driver
				/// </summary>
				public const string DamengJdbcDriver = "dm.jdbc.driver.DmDriver" ;
				/// <summary>
				/// Merant SequeLink JDBC Driver
				/// </summary>
				public const string MerantSequeLinkType3 = "intersolv.jdbc.sequelink.SequeLinkDriver" ;
				/// <summary>
				/// Open Source JDBC driver (Type 4) for Microsoft SQL Server and Sybase
				/// </summary>
				public const string JtdsDriverType4 = "net.sourceforge.jtds.jdbc.Driver" ;
				/// <summary>
				/// Oracle Thin Driver (JDBC 11)
				/// </summary>
				public const string OracleThinType4 = "oracle.jdbc.driver.OracleDriver" ;
				/// <summary>
				/// PostgreSQL JDBC Driver for PostgreSQL Natively
				/// </summary>
				public const string PostgreSQLJdbcDriverType4 = "org.postgresql.Driver" ;
				/// <summary>
				/// SQLite JDBC driver for SQLite Natively
				/// </summary>
				public const string SqliteJdbcDriver = "org.sqlite.JDBC" ;
				/// <summary>
				/// WebLogic Jdriver for Informix
				/// </summary>
				public const string WebLogicJdriverType4 = "weblogic.jdbc.informix4.Driver" ;
				/// <summary>
				/// WebLogic Jdriver for Microsoft SQL Server
				/// </summary>
				public const string WebLogicJdriverType42 = "weblogic.jdbc.mssqlserver4.Driver" ;
			}

			/// <summary>
			/// Values for 'Order attributes in file'
			/// </summary>
			public enum OrderAttributesInFile_Enum
			{
				/// <summary>
				/// Same two-value shape as the other Yes/No settings. No is ordinal 0 and the
				/// default of the enum, and its stored text is "No".
				/// </summary>
				[Jalnora.Common.EnumerationValue("No")]No, // 0
				[Jalnora.Common.EnumerationValue("Yes")]Yes, // 1
			}

			/// <summary>
			/// Constants for 'Order attributes in file'
			/// </summary>
			public static class OrderAttributesInFile_Values
			{
				/// <summary>
				/// Must match the attribute texts of OrderAttributesInFile_Enum exactly, since the
				/// stored value is the text, not the ordinal.
				/// </summary>
				public const string No = "No" ;
				public const string Yes = "Yes" ;
			}

			/// <summary>
			/// Values for 'OS for iSeries version'
			/// </summary>
			public enum OsForIseriesVersion_Enum
			{
				/// <summary>
				/// V5R1
				/// </summary>
				[Jalnora.Common.EnumerationValue("V5R1")]V5R1, // 0
				/// <summary>
				/// V5R2
				/// </summary>
				[Jalnora.Common.EnumerationValue("V5R2")]V5R2, // 1
				/// <summary>
				/// V5R3
				/// </summary>
				[Jalnora.Common.EnumerationValue("V5R3")]V5R3, // 2
				/// <summary>
				/// V5R4
				/// </summary>
				[Jalnora.Common.EnumerationValue("V5R4")]V5R4, // 3
				/// <summary>
				/// V6R1 to V7R1
				/// </summary>
				[Jalnora.Common.EnumerationValue("V6R1")]V6R1ToV7R1, // 4
				/// <summary>
				/// V7R1 (SF99701-38 or higher)
				/// </summary>
				[Jalnora.Common.EnumerationValue("V7R1")]V7R1Sf9970138OrHigher, // 5
			}

			/// <summary>
			/// Constants for 'OS for iSeries version'
			/// </summary>
			public static class OsForIseriesVersion_Values
			{
				/// <summary>
				/// V5R1
				/// </summary>
				public const string V5R1 = "V5R1" ;
				/// <summary>
				/// V5R2
				/// </summary>
				public const string V5R2 = "V5R2" ;
				/// <summary>
				/// V5R3
				/// </summary>
				public const string V5R3 = "V5R3" ;
				/// <summary>
				/// V5R4
				/// </summary>
				public const string V5R4 = "V5R4" ;
				/// <summary>
				/// V6R1 to V7R1
				/// </summary>
				public const string V6R1ToV7R1 = "V6R1" ;
				/// <summary>
				/// V7R1 (SF99701-38 or higher)
				/// </summary>
				public const string V7R1Sf9970138OrHigher = "V7R1" ;
			}

			/// <summary>
			/// Values for 'Primary key definition'
			/// </summary>
			public enum PrimaryKeyDefinition_Enum
			{
				/// <summary>
				/// Constraint
				/// </summary>
				[Jalnora.Common.EnumerationValue("CNST")]Constraint, // 0
				/// <summary>
				/// Index
				/// </summary>
				[Jalnora.Common.EnumerationValue("IDX")]Index, // 1
				/// <summary>
				/// Primary Key
				/// </summary>
				[Jalnora.Common.EnumerationValue("PK")]PrimaryKey, // 2
			}

			/// <summary>
			/// Constants for 'Primary key definition'
			/// </summary>
			public static class PrimaryKeyDefinition_Values
			{
				/// <summary>
				/// Constraint
				/// </summary>
				public const string Constraint = "CNST" ;
				/// <summary>
				/// Index
				/// </summary>
				public const string Index = "IDX" ;
				/// <summary>
				/// Primary Key
				/// </summary>
				public const string PrimaryKey = "PK" ;
			}

			/// <summary>
			/// Values for 'Read Replica'
			/// </summary>
			public enum ReadReplica_Enum
			{
				/// <summary>
				/// Stored text and enum position differ here. DefaultDataStore is ordinal 0 but is
				/// kept as "DEFAULT_DATASTORE", and No is ordinal 1 but kept as "No". Map through
				/// the EnumerationValue text, never the ordinal. default(ReadReplica_Enum) is
				/// DefaultDataStore.
				/// </summary>
				[Jalnora.Common.EnumerationValue("DEFAULT_DATASTORE")]DefaultDataStore, // 0
				[Jalnora.Common.EnumerationValue("No")]No, // 1
			}

			/// <summary>
			/// Constants for 'Read Replica'
			/// </summary>
			public static class ReadReplica_Values
			{
				/// <summary>
				/// Kept in step with the ReadReplica_Enum attribute texts. Here "No" sits at
				/// ordinal 1, not 0 as in the Yes/No settings.
				/// </summary>
				public const string DefaultDataStore = "DEFAULT_DATASTORE" ;
				public const string No = "No" ;
			}

			/// <summary>
			/// Values for 'Recycle type'
			/// </summary>
			public enum RecycleType_Enum
			{
				/// <summary>
				/// By creation time
				/// </summary>
				[Jalnora.Common.EnumerationValue("1")]ByCreationTime, // 0
				/// <summary>
				/// By idle time
				/// </summary>
				[Jalnora.Common.EnumerationValue("2")]ByIdleTime, // 1
			}

			/// <summary>
			/// Constants for 'Recycle type'
			/// </summary>
			public static class RecycleType_Values
			{
				/// <summary>
				/// By creation time
				/// </summary>
				public const string ByCreationTime = "1" ;
				/// <summary>
				/// By idle time
				/// </summary>
				public const string ByIdleTime = "2" ;
			}

			/// <summary>
			/// Values for 'Show connection dialog in WinForms'
			/// </summary>
			public enum ShowConnectionDialogInWinForms_Enum
			{
				/// <summary>
				/// Automatic
				/// </summary>
				[Jalnora.Common.EnumerationValue("1")]Automatic, // 0
				/// <summary>
				/// Never
				/// </summary>
				[Jalnora.Common.EnumerationValue("2")]Never, // 1
				/// <summary>
				/// Always
				/// </summary>
				[Jalnora.Common.EnumerationValue("3")]Always, // 2
			}

			/// <summary>
			/// Constants for 'Show connection dialog in WinForms'
			/// </summary>
			public static class ShowConnectionDialogInWinForms_Values
			{
				/// <summary>
				/// Automatic
				/// </summary>
				public const string Automatic = "1" ;
				/// <summary>
				/// Never
				/// </summary>
				public const string Never = "2" ;
				/// <summary>
				/// Always
				/// </summary>
				public const string Always = "3" ;
			}

		}

		/// <summary>
		/// Common properties for DB2 iSeries, DB2 UDB and DB2 z/OS DataStores
		/// </summary>
		public static partial class DS_DB2COMMONSERVERS
		{
			/// <summary>
			/// 'Access technology to set'
			/// </summary>
			public const string AccessTechnologyToSet = "ACCESS_TECHNO";
			/// <summary>
			/// 'Access technology to set'
			/// Description : Specifies the implementation of DBMS access. There are 4 ways to access DBMS: Native (using I/O native drivers), ODBC; for JDBC there is two ways: IBM Toolbox or Native (using JTOpen drivers).
			/// </summary>
			public static string AccessTechnologyToSet_DisplayName { get { return "Access technology to set"; } }
			/// <summary>
			/// Returns whatever text the bag holds under "ACCESS_TECHNO". Only the setter checks
			/// allowed values, so a value put into the bag by other code comes back unchecked.
			/// </summary>
			public static string GetAccessTechnologyToSet(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AccessTechnologyToSet);
			}
			/// <summary>
			/// Only this setter enforces the allowed list. Writing "ACCESS_TECHNO" directly on the
			/// bag skips the check.
			/// </summary>
			public static void SetAccessTechnologyToSet(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write, so if it throws, the bag keeps its earlier
				// value. Putting the write first would leave a rejected value stored.
				Properties.ValueInConstants(value, typeof(AccessTechnologyToSet_Values));
				properties.SetPropertyValue(AccessTechnologyToSet, value);
			}

			/// <summary>
			/// 'Database name (Compile time)'
			/// </summary>
			public const string DatabaseNameCompileTime = "CC_DBNAME";
			/// <summary>
			/// 'Database name (Compile time)'
			/// Description : Database name to connect at compilation time. This is used to connect during DB structure retrieval. If this property is missing while trying to retrieve the structure, EldeRen will ask for the missing information.
			/// </summary>
			public static string DatabaseNameCompileTime_DisplayName { get { return "Database name (Compile time)"; } }
			/// <summary>
			/// The compile-time key "CC_DBNAME" is separate from the runtime key "CS_DBNAME" read
			/// by GetDatabaseName. Setting one never changes the other.
			/// </summary>
			public static string GetDatabaseNameCompileTime(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DatabaseNameCompileTime);
			}
			/// <summary>
			/// Free-text setting with no allowed-value list. Any string, including null or empty,
			/// goes to the bag unchanged.
			/// </summary>
			public static void SetDatabaseNameCompileTime(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DatabaseNameCompileTime, value);
			}

			/// <summary>
			/// 'Server name (Compile time)'
			/// </summary>
			public const string ServerNameCompileTime = "CC_SERVER";
			/// <summary>
			/// 'Server name (Compile time)'
			/// Description : Server name/Instance name to connect at compilation time. This is used to connect during DB structure retrieval. If this property is missing while trying to retrieve the structure, EldeRen will ask for the missing information.
			/// </summary>
			public static string ServerNameCompileTime_DisplayName { get { return "Server name (Compile time)"; } }
			/// <summary>
			/// "CC_SERVER" is a different entry from the runtime "CS_SERVER". The compile-time and
			/// runtime server names are stored and read independently.
			/// </summary>
			public static string GetServerNameCompileTime(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServerNameCompileTime);
			}
			public static void SetServerNameCompileTime(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServerNameCompileTime, value);
			}

			/// <summary>
			/// 'User id (Compile time)'
			/// </summary>
			public const string UserIdCompileTime = "CC_USER_ID";
			/// <summary>
			/// 'User id (Compile time)'
			/// Description : User id to connect at compilation time. This is used to connect during DB structure retrieval. If this property is missing while trying to retrieve the structure, EldeRen will ask for the missing information.
			/// </summary>
			public static string UserIdCompileTime_DisplayName { get { return "User id (Compile time)"; } }
			/// <summary>
			/// "CC_USER_ID" is a different key from the runtime UserId key "USER_ID". The two user
			/// ids do not share storage.
			/// </summary>
			public static string GetUserIdCompileTime(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserIdCompileTime);
			}
			public static void SetUserIdCompileTime(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserIdCompileTime, value);
			}

			/// <summary>
			/// 'User password (Compile time)'
			/// </summary>
			public const string UserPasswordCompileTime = "CC_USER_PASS";
			/// <summary>
			/// 'User password (Compile time)'
			/// Description : User password to connect at compilation time. This is used to connect during DB structure retrieval. If this property is missing while trying to retrieve the structure, EldeRen will ask for the missing information.
			/// </summary>
			public static string UserPasswordCompileTime_DisplayName { get { return "User password (Compile time)"; } }
			/// <summary>
			/// "CC_USER_PASS" is separate from the runtime "USER_PASSWORD" key. The getter returns
			/// the stored text as the bag gives it.
			/// </summary>
			public static string GetUserPasswordCompileTime(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserPasswordCompileTime);
			}
			public static void SetUserPasswordCompileTime(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserPasswordCompileTime, value);
			}

			/// <summary>
			/// [DB2400] 'Generate COMMENT ON statements'
			/// </summary>
			public const string GenerateCommentOnStatements = "COMMENT_ON";
			/// <summary>
			/// [DB2400] 'Generate COMMENT ON statements'
			/// Description : Specifies if EldeRen should generate COMMENT ON statements
			/// </summary>
			public static string GenerateCommentOnStatements_DisplayName { get { return "Generate COMMENT ON statements"; } }
			public static string GetGenerateCommentOnStatements(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateCommentOnStatements);
			}
			public static void SetGenerateCommentOnStatements(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(GenerateCommentOnStatements_Values));
				properties.SetPropertyValue(GenerateCommentOnStatements, value);
			}

			/// <summary>
			/// 'Connection method'
			/// </summary>
			public const string ConnectionMethod = "CONNECT_METHOD";
			/// <summary>
			/// 'Connection method'
			/// Description : Specifies the access method when connecting to a server.
			/// </summary>
			public static string ConnectionMethod_DisplayName { get { return "Connection method"; } }
			public static string GetConnectionMethod(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectionMethod);
			}
			/// <summary>
			/// The allowed-value check runs first, so a value outside the list is never written by
			/// this method.
			/// </summary>
			public static void SetConnectionMethod(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ConnectionMethod_Values));
				properties.SetPropertyValue(ConnectionMethod, value);
			}

			/// <summary>
			/// [DB2400] 'Create save file'
			/// </summary>
			public const string CreateSaveFile = "CREATE_SAVF";
			/// <summary>
			/// [DB2400] 'Create save file'
			/// Description : Specifies when the tables save files for the database structure should be created.
			/// </summary>
			public static string CreateSaveFile_DisplayName { get { return "Create save file"; } }
			public static string GetCreateSaveFile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateSaveFile);
			}
			/// <summary>
			/// Validated before the write, like the other restricted settings. The bag entry stays
			/// as it was if the check throws.
			/// </summary>
			public static void SetCreateSaveFile(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CreateSaveFile_Values));
				properties.SetPropertyValue(CreateSaveFile, value);
			}

			/// <summary>
			/// 'Show connection dialog in WinForms'
			/// </summary>
			public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";
			/// <summary>
			/// 'Show connection dialog in WinForms'
			/// Description : Show connection dialog in WinForms, with no database name selection.
			/// </summary>
			public static string ShowConnectionDialogInWinForms_DisplayName { get { return "Show connection dialog in WinForms"; } }
			/// <summary>
			/// Returns the stored code, not a member name. In the DS_DB2400 lists these codes are
			/// digit strings that sit one above the enum ordinal. Automatic is ordinal 0 and stored
			/// as "1", and Always is ordinal 2 and stored as "3".
			/// </summary>
			public static string GetShowConnectionDialogInWinForms(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowConnectionDialogInWinForms);
			}
			/// <summary>
			/// Checked against the allowed codes before storing. Pass the code, such as "2", not
			/// the member name "Never".
			/// </summary>
			public static void SetShowConnectionDialogInWinForms(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ShowConnectionDialogInWinForms_Values));
				properties.SetPropertyValue(ShowConnectionDialogInWinForms, value);
			}

			/// <summary>
			/// 'Connect to server'
			/// </summary>
			public const string ConnectToServer = "CS_CONNECT";
			/// <summary>
			/// 'Connect to server'
			/// Description : Specifies if EldeRen should attempt to connect to Server.
			/// </summary>
			public static string ConnectToServer_DisplayName { get { return "Connect to server"; } }
			public static string GetConnectToServer(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectToServer);
			}
			/// <summary>
			/// Restricted setting. The value is checked before it reaches the bag.
			/// </summary>
			public static void SetConnectToServer(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ConnectToServer_Values));
				properties.SetPropertyValue(ConnectToServer, value);
			}

			/// <summary>
			/// 'Database name'
			/// </summary>
			public const string DatabaseName = "CS_DBNAME";
			/// <summary>
			/// 'Database name'
			/// Description : Database name to connect at construction.
			/// </summary>
			public static string DatabaseName_DisplayName { get { return "Database name"; } }
			public static string GetDatabaseName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DatabaseName);
			}
			public static void SetDatabaseName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DatabaseName, value);
			}

			/// <summary>
			/// 'Driver name'
			/// </summary>
			public const string DriverName = "CS_DRVNAME";
			/// <summary>
			/// 'Driver name'
			/// Description : Driver name to be used when specified customized ODBC connection string in SubType Details\Connection string attribute.
			/// </summary>
			public static string DriverName_DisplayName { get { return "Driver name"; } }
			public static string GetDriverName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DriverName);
			}
			public static void SetDriverName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DriverName, value);
			}

			/// <summary>
			/// 'Data source name'
			/// </summary>
			public const string DataSourceName = "CS_DSNAME";
			/// <summary>
			/// 'Data source name'
			/// Description : ODBC data source name to connect at construction/runtime.
			/// </summary>
			public static string DataSourceName_DisplayName { get { return "Data source name"; } }
			public static string GetDataSourceName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataSourceName);
			}
			public static void SetDataSourceName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataSourceName, value);
			}

			/// <summary>
			/// [DB2400] 'File data source name'
			/// </summary>
			public const string FileDataSourceName = "CS_FLEDSNAME";
			/// <summary>
			/// [DB2400] 'File data source name'
			/// Description : Specifies the ODBC data source name for the file connection (when Driver DataDirect)
			/// </summary>
			public static string FileDataSourceName_DisplayName { get { return "File data source name"; } }
			public static string GetFileDataSourceName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FileDataSourceName);
			}
			public static void SetFileDataSourceName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FileDataSourceName, value);
			}

			/// <summary>
			/// 'List of external stored procedures'
			/// </summary>
			public const string ListOfExternalStoredProcedures = "CS_RPCPGML";
			/// <summary>
			/// 'List of external stored procedures'
			/// Description : Library list for external RPC style stored procedures
			/// </summary>
			public static string ListOfExternalStoredProcedures_DisplayName { get { return "List of external stored procedures"; } }
			public static string GetListOfExternalStoredProcedures(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListOfExternalStoredProcedures);
			}
			public static void SetListOfExternalStoredProcedures(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ListOfExternalStoredProcedures, value);
			}

			/// <summary>
			/// 'Database schema'
			/// </summary>
			public const string DatabaseSchema = "CS_SCHEMA";
			/// <summary>
			/// 'Database schema'
			/// Description : Database schema to connect at construction.
			/// </summary>
			public static string DatabaseSchema_DisplayName { get { return "Database schema"; } }
			public static string GetDatabaseSchema(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DatabaseSchema);
			}
			public static void SetDatabaseSchema(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DatabaseSchema, value);
			}

			/// <summary>
			/// 'Server name'
			/// </summary>
			public const string ServerName = "CS_SERVER";
			/// <summary>
			/// 'Server name'
			/// Description : Server name. For ODBC connections (Native ODBC and JDBC-ODBC), EldeRen requires using the DSN instead of the server.
			/// </summary>
			public static string ServerName_DisplayName { get { return "Server name"; } }
			/// <summary>
			/// No check here, so an empty or null name is stored as given.
			/// </summary>
			public static string GetServerName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServerName);
			}
			public static void SetServerName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServerName, value);
			}

			/// <summary>
			/// 'Connect using'
			/// </summary>
			public const string ConnectUsing = "CS_USETOCONNECT";
			/// <summary>
			/// 'Connect using'
			/// Description : Connection mode: Default, ODBC, JDBC(Toolbox), JDBC(JTOpen), iSeries Access family.
			/// </summary>
			public static string ConnectUsing_DisplayName { get { return "Connect using"; } }
			public static string GetConnectUsing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectUsing);
			}
			/// <summary>
			/// Checked against the allowed list before the write. The stored value is the list's
			/// text, not a member name or ordinal.
			/// </summary>
			public static void SetConnectUsing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ConnectUsing_Values));
				properties.SetPropertyValue(ConnectUsing, value);
			}

			/// <summary>
			/// 'Custom JDBC URL'
			/// </summary>
			public const string CustomJdbcUrl = "DB_URL";
			/// <summary>
			/// 'Custom JDBC URL'
			/// Description : Custom JDBC_URL to be used when the "Use custom JDBC URL" property is enabled.
			/// </summary>
			public static string CustomJdbcUrl_DisplayName { get { return "Custom JDBC URL"; } }
			/// <summary>
			/// The URL is returned whether or not the JDBC_CUSTOM_URL flag is true. A caller that
			/// honours the flag has to read it separately through GetUseCustomJdbcUrl.
			/// </summary>
			public static string GetCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomJdbcUrl);
			}
			public static void SetCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomJdbcUrl, value);
			}

			/// <summary>
			/// 'DB2UDB version'
			/// </summary>
			public const string Db2udbVersion = "DB2UDB_VERSION";
			/// <summary>
			/// 'DB2UDB version'
			/// Description : Specific DB2 UDB version when connecting to iSeries using ODBC or JDBC-ODBC
			/// </summary>
			public static string Db2udbVersion_DisplayName { get { return "DB2UDB version"; } }
			public static string GetDb2udbVersion(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Db2udbVersion);
			}
			/// <summary>
			/// Restricted like the other list-backed settings. The check comes before the write.
			/// </summary>
			public static void SetDb2udbVersion(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Db2udbVersion_Values));
				properties.SetPropertyValue(Db2udbVersion, value);
			}

			/// <summary>
			/// 'Server TCP/IP port'
			/// </summary>
			public const string ServerTcpIpPort = "DBMS_PORT";
			/// <summary>
			/// 'Server TCP/IP port'
			/// Description : Specifies the Server TCP/IP port.
			/// </summary>
			public static string ServerTcpIpPort_DisplayName { get { return "Server TCP/IP port"; } }
			public static string GetServerTcpIpPort(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServerTcpIpPort);
			}
			/// <summary>
			/// The port is kept as a string, and this setter does no numeric or range check. Values
			/// like "70000" or "abc" are passed to the bag as given.
			/// </summary>
			public static void SetServerTcpIpPort(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServerTcpIpPort, value);
			}

			/// <summary>
			/// 'Declare referential integrity'
			/// </summary>
			public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
			/// <summary>
			/// 'Declare referential integrity'
			/// Description : Specifies if the generated SQL Script for the database will declare the primary and foreign keys information.
			/// </summary>
			public static string DeclareReferentialIntegrity_DisplayName { get { return "Declare referential integrity"; } }
			public static string GetDeclareReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeclareReferentialIntegrity);
			}
			/// <summary>
			/// The value is checked against the allowed list first and written only after that.
			/// </summary>
			public static void SetDeclareReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DeclareReferentialIntegrity_Values));
				properties.SetPropertyValue(DeclareReferentialIntegrity, value);
			}

			/// <summary>
			/// 'Default indices storage area'
			/// </summary>
			public const string DefaultIndicesStorageArea = "DFT_IDX_TBLSPACE";
			/// <summary>
			/// 'Default indices storage area'
			/// Description : Specifies the default table space name for the indices.
			/// </summary>
			public static string DefaultIndicesStorageArea_DisplayName { get { return "Default indices storage area"; } }
			public static string GetDefaultIndicesStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultIndicesStorageArea);
			}
			public static void SetDefaultIndicesStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DefaultIndicesStorageArea, value);
			}

			/// <summary>
			/// 'Default tables storage area'
			/// </summary>
			public const string DefaultTablesStorageArea = "DFT_TBL_TBLSPACE";
			/// <summary>
			/// 'Default tables storage area'
			/// Description : Specifies the default table space name for the tables.
			/// </summary>
			public static string DefaultTablesStorageArea_DisplayName { get { return "Default tables storage area"; } }
			public static string GetDefaultTablesStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultTablesStorageArea);
			}
			public static void SetDefaultTablesStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DefaultTablesStorageArea, value);
			}

			/// <summary>
			/// 'Default temporary storage area'
			/// </summary>
			public const string DefaultTemporaryStorageArea = "DFT_TMP_TBLSPACE";
			/// <summary>
			/// 'Default temporary storage area'
			/// Description : Specifies the default table space name for the compound indices.
			/// </summary>
			public static string DefaultTemporaryStorageArea_DisplayName { get { return "Default temporary storage area"; } }
			public static string GetDefaultTemporaryStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultTemporaryStorageArea);
			}
			public static void SetDefaultTemporaryStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DefaultTemporaryStorageArea, value);
			}

			/// <summary>
			/// 'Additional connection string attributes'
			/// </summary>
			public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
			/// <summary>
			/// 'Additional connection string attributes'
			/// Description : Specifies the string to be concatenated to the driver information in the connection string.
			/// </summary>
			public static string AdditionalConnectionStringAttributes_DisplayName { get { return "Additional connection string attributes"; } }
			public static string GetAdditionalConnectionStringAttributes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes);
			}
			/// <summary>
			/// Free text with no validation. The string is stored exactly as given, including
			/// leading separators or spaces.
			/// </summary>
			public static void SetAdditionalConnectionStringAttributes(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AdditionalConnectionStringAttributes, value);
			}

			/// <summary>
			/// 'Timestamp last change'
			/// </summary>
			public const string TimestampLastChange = "DS_LAST_CHANGE";
			/// <summary>
			/// 'Timestamp last change'
			/// Description : Automatically generated by EldeRen, not to be changed by the user.
			/// </summary>
			public static string TimestampLastChange_DisplayName { get { return "Timestamp last change"; } }
			public static string GetTimestampLastChange(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimestampLastChange);
			}
			/// <summary>
			/// No format is checked. Any string is stored as the timestamp, though the description
			/// says the tool fills this value itself.
			/// </summary>
			public static void SetTimestampLastChange(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TimestampLastChange, value);
			}

			/// <summary>
			/// 'Service name or number'
			/// </summary>
			public const string ServiceNameOrNumber = "DS_ODBC_CNT_SRV_NAME";
			/// <summary>
			/// 'Service name or number'
			/// Description : Specifies the service name or service number part of the connection string.
			/// </summary>
			public static string ServiceNameOrNumber_DisplayName { get { return "Service name or number"; } }
			public static string GetServiceNameOrNumber(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServiceNameOrNumber);
			}
			public static void SetServiceNameOrNumber(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServiceNameOrNumber, value);
			}

			/// <summary>
			/// [DB2400] 'Read Replica'
			/// </summary>
			public const string ReadReplica = "DS_READ_REPLICA";
			/// <summary>
			/// [DB2400] 'Read Replica'
			/// Description : Specifies whether this DS is a replica of another active system. In that case, you can choose a role to avoid making changes to it.
			/// </summary>
			public static string ReadReplica_DisplayName { get { return "Read Replica"; } }
			public static string GetReadReplica(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReadReplica);
			}
			/// <summary>
			/// Checked before the write. Store the text form, "DEFAULT_DATASTORE" or "No", not the
			/// enum ordinal.
			/// </summary>
			public static void SetReadReplica(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ReadReplica_Values));
				properties.SetPropertyValue(ReadReplica, value);
			}

			/// <summary>
			/// 'Data library name'
			/// </summary>
			public const string DataLibraryName = "DTALIB";
			/// <summary>
			/// 'Data library name'
			/// Description : Data library name in which to create the database objects (iSeries only).
			/// </summary>
			public static string DataLibraryName_DisplayName { get { return "Data library name"; } }
			public static string GetDataLibraryName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataLibraryName);
			}
			public static void SetDataLibraryName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataLibraryName, value);
			}

			/// <summary>
			/// 'HelpKeyword'
			/// </summary>
			public const string HelpKeyword = "HelpKeyword";
			/// <summary>
			/// 'HelpKeyword'
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			/// <summary>
			/// This key is read and written as int. Its display name returns the key itself, so
			/// renaming the constant changes both the stored key and the label shown.
			/// </summary>
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}

			/// <summary>
			/// 'Isolation level'
			/// </summary>
			public const string IsolationLevel = "ISOLATION_LEVEL";
			/// <summary>
			/// 'Isolation level'
			/// Description : Isolation level of each database transaction.
			/// </summary>
			public static string IsolationLevel_DisplayName { get { return "Isolation level"; } }
			/// <summary>
			/// Returns the stored code. In the DS_DB2400 lists the codes are two letters, not the
			/// long names: Serializable is "SE" and ReadUncommitted is "UR".
			/// </summary>
			public static string GetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IsolationLevel);
			}
			/// <summary>
			/// The check runs first. Pass the two-letter code, for example "RR", not
			/// "RepeatableRead".
			/// </summary>
			public static void SetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(IsolationLevel_Values));
				properties.SetPropertyValue(IsolationLevel, value);
			}

			/// <summary>
			/// 'Custom JDBC driver'
			/// </summary>
			public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
			/// <summary>
			/// 'Custom JDBC driver'
			/// Description : Name of the custom JDBC driver when the Use custom JDBC URL is set to True.
			/// </summary>
			public static string CustomJdbcDriver_DisplayName { get { return "Custom JDBC driver"; } }
			public static string GetCustomJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomJdbcDriver);
			}
			public static void SetCustomJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomJdbcDriver, value);
			}

			/// <summary>
			/// 'Use custom JDBC URL'
			/// </summary>
			public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
			/// <summary>
			/// 'Use custom JDBC URL'
			/// Description : Allows customizing the connection string.
			/// </summary>
			public static string UseCustomJdbcUrl_DisplayName { get { return "Use custom JDBC URL"; } }
			/// <summary>
			/// Typed as bool, unlike most settings in this class, which are read as strings.
			/// Reading the same key with GetPropertyValue&lt;string&gt; elsewhere would not match
			/// this getter's type.
			/// </summary>
			public static bool GetUseCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseCustomJdbcUrl);
			}
			/// <summary>
			/// Stores the flag as bool without any check. It is read back with the matching bool
			/// getter.
			/// </summary>
			public static void SetUseCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseCustomJdbcUrl, value);
			}

			/// <summary>
			/// 'JDBC datasource'
			/// </summary>
			public const string JdbcDatasource = "JDBC_DATASOURCE";
			/// <summary>
			/// 'JDBC datasource'
			/// Description : JDBC datasource support is only enabled in .NET.
			/// </summary>
			public static string JdbcDatasource_DisplayName { get { return "JDBC datasource"; } }
			public static string GetJdbcDatasource(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JdbcDatasource);
			}
			public static void SetJdbcDatasource(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JdbcDatasource, value);
			}

			/// <summary>
			/// 'JDBC driver'
			/// </summary>
			public const string JdbcDriver = "JDBC_DRIVER";
			/// <summary>
			/// 'JDBC driver'
			/// Description : Name of the JDBC driver to use.
			/// </summary>
			public static string JdbcDriver_DisplayName { get { return "JDBC driver"; } }
			public static string GetJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JdbcDriver);
			}
			public static void SetJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value is checked against the allowed list before it is stored. In the
				// DS_DB2400 list most entries are Java driver class names, such as
				// "com.ibm.db2.jcc.DB2Driver", but "CUSTOM" is a marker, not a class name.
				Properties.ValueInConstants(value, typeof(JdbcDriver_Values));
				properties.SetPropertyValue(JdbcDriver, value);
			}

			/// <summary>
			/// [DB2400] 'Name of journal'
			/// </summary>
			public const string NameOfJournal = "JRN400";
			/// <summary>
			/// [DB2400] 'Name of journal'
			/// Description : Specifies the security label for the authorization list
			/// </summary>
			public static string NameOfJournal_DisplayName { get { return "Name of journal"; } }
			public static string GetNameOfJournal(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NameOfJournal);
			}
			/// <summary>
			/// Free text with no allowed list. Any string is stored unchanged.
			/// </summary>
			public static void SetNameOfJournal(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NameOfJournal, value);
			}

			/// <summary>
			/// 'Main datastore'
			/// </summary>
			public const string MainDatastore = "MAIN_DS";
			/// <summary>
			/// 'Main datastore'
			/// Description : Datastore that will be the Main DS.
			/// </summary>
			public static string MainDatastore_DisplayName { get { return "Main datastore"; } }
			/// <summary>
			/// Read as bool under "MAIN_DS". This class declares only a getter for this key.
			/// </summary>
			public static bool GetMainDatastore(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainDatastore);
			}

			/// <summary>
			/// [DB2400] 'Programs library name'
			/// </summary>
			public const string ProgramsLibraryName = "PGMLIB";

			/// <summary>
			/// 'Create all pool connections at startup'
			/// </summary>
			public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";

			/// <summary>
			/// 'Enable connection pooling'
			/// </summary>
			public const string EnableConnectionPooling = "PoolRWEnabled";

			/// <summary>
			/// 'Size'
			/// </summary>
			public const string Size = "POOLSIZE_RW";

			/// <summary>
			/// [DB2400] 'Primary key definition'
			/// </summary>
			public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";

			/// <summary>
			/// 'Recycle pool connections'
			/// </summary>
			public const string RecyclePoolConnections = "RecycleRW";

			/// <summary>
			/// 'Recycle time (minutes)'
			/// </summary>
			public const string RecycleTimeMinutes = "RecycleRWMin";

			/// <summary>
			/// 'Recycle type'
			/// </summary>
			public const string RecycleType = "RecycleRWType";

			/// <summary>
			/// [DB2400] 'Reorganization generator'
			/// </summary>
			public const string ReorganizationGenerator = "REORG_GEN";

			/// <summary>
			/// [DB2400] 'Order attributes in file'
			/// </summary>
			public const string OrderAttributesInFile = "SORT_ATTRIBUTES";

			/// <summary>
			/// 'Unlimited size'
			/// </summary>
			public const string UnlimitedSize = "UnlimitedRWPool";

			/// <summary>
			/// 'Use DataSource for Web based applications'
			/// </summary>
			public const string UseDatasourceForWebBasedApplications = "USE_JDBC_DATASOURCE";

			/// <summary>
			/// 'User Id'
			/// </summary>
			public const string UserId = "USER_ID";

			/// <summary>
			/// 'User Password'
			/// </summary>
			public const string UserPassword = "USER_PASSWORD";
		}
	}
}
#pragma warning restore 1591
