/*
 * Holds a set of named settings under DS_INFORMIX, each kept in an IPropertyBag that the caller
 * passes to every accessor, so the class itself holds no state. A setting has a _DisplayName label
 * plus static Get and Set methods that read or write the bag under a key of the same name.
 * Settings with a fixed set of choices also get an enum and a _Values class of string constants
 * that carry the same strings. The setters of those settings pass the value to
 * Properties.ValueInConstants with that class before writing. Free text, int and bool settings are
 * written as given.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using Jalnora.Common;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DS_INFORMIX
		{
			/// <summary>
			/// The string in each EnumerationValue attribute is the text kept in the bag, not the
			/// member name: IseriesNative maps to "AS/400 Native", which has a slash and a space.
			/// Each string matches the same-named constant in AccessTechnologyToSet_Values.
			/// </summary>
			public enum AccessTechnologyToSet_Enum
			{
				[EnumerationValue("ADONET")]
				AdoNet,
				[EnumerationValue("AS/400 Native")]
				IseriesNative,
				[EnumerationValue("EMBEDDED_SQL")]
				EmbeddedSql,
				[EnumerationValue("JDBC")]
				Jdbc,
				[EnumerationValue("ODBC")]
				Odbc,
				[EnumerationValue("Ruby")]
				Ruby
			}

			/// <summary>
			/// The const strings mirror the enum's attribute strings one for one. Being const, they
			/// can serve as case labels when comparing stored text. Change the enum and this class
			/// together, or a stored value will match only one of them.
			/// </summary>
			public static class AccessTechnologyToSet_Values
			{
				public const string AdoNet = "ADONET";
				public const string IseriesNative = "AS/400 Native";
				public const string EmbeddedSql = "EMBEDDED_SQL";
				public const string Jdbc = "JDBC";
				public const string Odbc = "ODBC";
				public const string Ruby = "Ruby";
			}
			 
				/// <summary>
				/// DatabaseServer is stored as "DBMS" and IntegratedToOperatingSystem as "OPSYS",
				/// so code that reads the bag must compare against these strings rather than the
				/// member names.
				/// </summary>
				public enum ConnectionMethod_Enum
			{
				[EnumerationValue("DBMS")]
				DatabaseServer,
				[EnumerationValue("OPSYS")]
				IntegratedToOperatingSystem
			}

			public static class ConnectionMethod_Values
			{
				public const string DatabaseServer = "DBMS";
				public const string IntegratedToOperatingSystem = "OPSYS";
			}
			 
				/// <summary>
				/// The stored strings "First" and "Startup" are shorter than the member names;
				/// ConnectToServer_Values holds the same two strings.
				/// </summary>
				public enum ConnectToServer_Enum
			{
				[EnumerationValue("First")]
				AtFirstRequest,
				[EnumerationValue("Startup")]
				AtApplicationStartup
			}

			public static class ConnectToServer_Values
			{
				public const string AtFirstRequest = "First";
				public const string AtApplicationStartup = "Startup";
			}

			/// <summary>
			/// The label is a fixed literal, separate from the DeclareReferentialIntegrity key
			/// under which the value is stored.
			/// </summary>
			public static string DeclareReferentialIntegrity_DisplayName { get{ return "Declare referential integrity";}}
			/// <summary>
			/// Returns the raw stored string, not DeclareReferentialIntegrity_Enum. Callers compare
			/// it with the constants in DeclareReferentialIntegrity_Values, such as "Remove".
			/// </summary>
			public static string GetDeclareReferentialIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeclareReferentialIntegrity);
			}
			public static void SetDeclareReferentialIntegrity(IPropertyBag properties, string value)
			{
				// The check runs before the write. If ValueInConstants throws, SetPropertyValue is
				// never reached and the bag keeps its previous value.
				Properties.ValueInConstants(value, typeof(DeclareReferentialIntegrity_Values));
				properties.SetPropertyValue(DeclareReferentialIntegrity, value);
			}
			/// <summary>
			/// Three choices rather than a yes/no pair; the extra "Remove" member is stored as the
			/// string "Remove".
			/// </summary>
			public enum DeclareReferentialIntegrity_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Remove")]
				Remove,
				[EnumerationValue("Yes")]
				Yes
			}

			public static class DeclareReferentialIntegrity_Values
			{
				public const string No = "No";
				public const string Remove = "Remove";
				public const string Yes = "Yes";
			}
			 
			public static string DefaultIndicesStorageArea_DisplayName { get{ return "Default indices storage area";}}
			/// <summary>
			/// Free-form text: unlike the choice settings, neither this getter nor its setter
			/// checks the value against a list.
			/// </summary>
			public static string GetDefaultIndicesStorageArea(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultIndicesStorageArea);
			}
			public static void SetDefaultIndicesStorageArea(IPropertyBag properties, string value)
			{
				// Writes the value exactly as passed, with no check in this method, so null or an
				// empty string go into the bag like any other text.
				properties.SetPropertyValue(DefaultIndicesStorageArea, value);
			}
			 
			public static string DefaultTablesStorageArea_DisplayName { get{ return "Default tables storage area";}}
			public static string GetDefaultTablesStorageArea(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultTablesStorageArea);
			}
			public static void SetDefaultTablesStorageArea(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DefaultTablesStorageArea, value);
			}
			 
			public static string DefaultTemporaryStorageArea_DisplayName { get{ return "Default temporary storage area";}}
			public static string GetDefaultTemporaryStorageArea(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultTemporaryStorageArea);
			}
			public static void SetDefaultTemporaryStorageArea(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DefaultTemporaryStorageArea, value);
			}
			 
			/// <summary>
			/// Whatever text is stored here is returned unchanged by the getter; no parsing or
			/// splitting is done in this class.
			/// </summary>
			public static string AdditionalConnectionStringAttributes_DisplayName { get{ return "Additional connection string attributes";}}
			public static string GetAdditionalConnectionStringAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes);
			}
			public static void SetAdditionalConnectionStringAttributes(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AdditionalConnectionStringAttributes, value);
			}
			 
			/// <summary>
			/// The timestamp is kept as a string rather than a DateTime, and no format is enforced
			/// on read or write here.
			/// </summary>
			public static string TimestampLastChange_DisplayName { get{ return "Timestamp last change";}}
			public static string GetTimestampLastChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimestampLastChange);
			}
			public static void SetTimestampLastChange(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TimestampLastChange, value);
			}
			 
				/// <summary>
				/// The Get and Set methods for this setting appear further down, next to
				/// EnableConnectionPooling; they store "Yes" or "No" strings, not a bool.
				/// </summary>
				public enum CreateAllPoolConnectionsAtStartup_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}

			public static class CreateAllPoolConnectionsAtStartup_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			 
			/// <summary>
			/// ReadReplica is a choice setting: its setter checks against ReadReplica_Values, while
			/// the getter returns the stored string unchanged.
			/// </summary>
			public static string ReadReplica_DisplayName { get{ return "Read Replica";}}
			public static string GetReadReplica(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReadReplica);
			}
			public static void SetReadReplica(IPropertyBag properties, string value)
			{
				// A value outside ReadReplica_Values, for example "Yes", is handed to
				// ValueInConstants before anything is written to the bag.
				Properties.ValueInConstants(value, typeof(ReadReplica_Values));
				properties.SetPropertyValue(ReadReplica, value);
			}
			/// <summary>
			/// The two choices are "DEFAULT_DATASTORE" and "No"; there is no "Yes" string for this
			/// setting.
			/// </summary>
			public enum ReadReplica_Enum
			{
				[EnumerationValue("DEFAULT_DATASTORE")]
				DefaultDataStore,
				[EnumerationValue("No")]
				No
			}

			public static class ReadReplica_Values
			{
				public const string DefaultDataStore = "DEFAULT_DATASTORE";
				public const string No = "No";
			}
			 
				/// <summary>
				/// No accessors in this class read or write CreateSaveFile; the enum and
				/// CreateSaveFile_Values only define its two strings.
				/// </summary>
				public enum CreateSaveFile_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}

			public static class CreateSaveFile_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Free text, stored and returned unchanged.
			/// </summary>
			public static string DataLibraryName_DisplayName { get{ return "Data library name";}}
			public static string GetDataLibraryName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataLibraryName);
			}
			public static void SetDataLibraryName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataLibraryName, value);
			}
			 
			/// <summary>
			/// Returns the HelpKeyword key itself rather than a literal, so the label and the key
			/// are the same text.
			/// </summary>
			public static string HelpKeyword_DisplayName { get{ return HelpKeyword;}}
			/// <summary>
			/// Typed as int: the bag is read with GetPropertyValue&lt;int&gt;, unlike most settings
			/// here, which are strings.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
			 
			/// <summary>
			/// Free text with no validation in either accessor.
			/// </summary>
			public static string InformixServerInstance_DisplayName { get{ return "Informix server instance";}}
			public static string GetInformixServerInstance(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InformixServerInstance);
			}
			public static void SetInformixServerInstance(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InformixServerInstance, value);
			}
			 
			public static string DatabaseType_DisplayName { get{ return "Database type";}}
			public static string GetDatabaseType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DatabaseType);
			}
			public static void SetDatabaseType(IPropertyBag properties, string value)
			{
				// The value must be one of "ANSI", "Logged" or "NotLogged" from
				// DatabaseType_Values; the check comes before the write.
				Properties.ValueInConstants(value, typeof(DatabaseType_Values));
				properties.SetPropertyValue(DatabaseType, value);
			}
			public enum DatabaseType_Enum
			{
				[EnumerationValue("ANSI")]
				Ansi,
				[EnumerationValue("Logged")]
				Logged,
				[EnumerationValue("NotLogged")]
				NotLogged
			}

			public static class DatabaseType_Values
			{
				public const string Ansi = "ANSI";
				public const string Logged = "Logged";
				public const string NotLogged = "NotLogged";
			}
			 
			/// <summary>
			/// Server is checked against Server_Values in its setter, while the getter returns the
			/// stored string unchanged.
			/// </summary>
			public static string Server_DisplayName { get{ return "Server";}}
			public static string GetServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Server);
			}
			public static void SetServer(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Server_Values));
				properties.SetPropertyValue(Server, value);
			}
			/// <summary>
			/// The port is kept as a string and written without any check, so text that is not a
			/// number is stored just as readily as digits. This setting has no getter or label next
			/// to it.
			/// </summary>
			public static void SetServerTcpIpPort(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServerTcpIpPort, value);
			}
			 
			public static string InformixVersion_DisplayName { get{ return "Informix Version";}}
			public static string GetInformixVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InformixVersion);
			}
			public static void SetInformixVersion(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(InformixVersion_Values));
				properties.SetPropertyValue(InformixVersion, value);
			}
			/// <summary>
			/// "11" stands for version 11 or higher. "7_31" uses an underscore, not a dot, so
			/// stored text must match that form exactly to pass the setter's check.
			/// </summary>
			public enum InformixVersion_Enum
			{
				[EnumerationValue("11")]
				V_11OrHigher,
				[EnumerationValue("7_31")]
				V_731To10X
			}

			public static class InformixVersion_Values
			{
				public const string V_11OrHigher = "11";
				public const string V_731To10X = "7_31";
			}
			 
			public static string LockMode_DisplayName { get{ return "Lock mode";}}
			public static string GetLockMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LockMode);
			}
			public static void SetLockMode(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(LockMode_Values));
				properties.SetPropertyValue(LockMode, value);
			}
			/// <summary>
			/// NONE, PAGE and ROW are the stored strings; the member names only describe them.
			/// </summary>
			public enum LockMode_Enum
			{
				[EnumerationValue("NONE")]
				DoNotSpecifyLockLevel,
				[EnumerationValue("PAGE")]
				UsePageLevelLocking,
				[EnumerationValue("ROW")]
				UseRowLevelLocking
			}

			public static class LockMode_Values
			{
				public const string DoNotSpecifyLockLevel = "NONE";
				public const string UsePageLevelLocking = "PAGE";
				public const string UseRowLevelLocking = "ROW";
			}
			 
			public static string IsolationLevel_DisplayName { get{ return "Isolation level";}}
			public static string GetIsolationLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IsolationLevel);
			}
			public static void SetIsolationLevel(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(IsolationLevel_Values));
				properties.SetPropertyValue(IsolationLevel, value);
			}
			/// <summary>
			/// Isolation levels are kept as two-letter codes. For example, RepeatableRead is stored
			/// as "RR" and ReadUncommitted as "UR", so a caller that sets "ReadUncommitted" would
			/// not match any constant.
			/// </summary>
			public enum IsolationLevel_Enum
			{
				[EnumerationValue("CR")]
				ReadCommitted,
				[EnumerationValue("RR")]
				RepeatableRead,
				[EnumerationValue("SE")]
				Serializable,
				[EnumerationValue("UR")]
				ReadUncommitted
			}

			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string RepeatableRead = "RR";
				public const string Serializable = "SE";
				public const string ReadUncommitted = "UR";
			}
			 
			/// <summary>
			/// Free text with no check; this setting is separate from the JdbcDriver choice
			/// setting.
			/// </summary>
			public static string CustomJdbcDriver_DisplayName { get{ return "Custom JDBC driver";}}
			public static string GetCustomJdbcDriver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomJdbcDriver);
			}
			public static void SetCustomJdbcDriver(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomJdbcDriver, value);
			}
			 
			/// <summary>
			/// No accessors in this class use ConnectUsing; the enum and ConnectUsing_Values define
			/// the strings "Datasource", "Driver" and "File".
			/// </summary>
			public enum ConnectUsing_Enum
			{
				[EnumerationValue("Datasource")]
				Datasource,
				[EnumerationValue("Driver")]
				Driver,
				[EnumerationValue("File")]
				File
			}

			public static class ConnectUsing_Values
			{
				public const string Datasource = "Datasource";
				public const string Driver = "Driver";
				public const string File = "File";
			}

			/// <summary>
			/// No accessors here use this enum; it only defines the "No" and "Yes" strings.
			/// </summary>
			public enum GenerateCommentOnStatements_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}

			public static class GenerateCommentOnStatements_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// The Get and Set methods for OrderAttributesInFile appear further down; its setter
			/// checks against OrderAttributesInFile_Values.
			/// </summary>
			public enum OrderAttributesInFile_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}

			public static class OrderAttributesInFile_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public static string UseCustomJdbcUrl_DisplayName { get{ return "Use custom JDBC URL";}}
			/// <summary>
			/// A true/false flag read as bool, unlike the "Yes"/"No" settings, which are stored as
			/// strings.
			/// </summary>
			public static bool GetUseCustomJdbcUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseCustomJdbcUrl);
			}
			public static void SetUseCustomJdbcUrl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseCustomJdbcUrl, value);
			}
			/// <summary>
			/// Free text with no validation.
			/// </summary>
			public static string JdbcDatasource_DisplayName { get{ return "JDBC datasource";}}
			public static string GetJdbcDatasource(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JdbcDatasource);
			}
			public static void SetJdbcDatasource(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JdbcDatasource, value);
			}
			 
			public static string JdbcDriver_DisplayName { get{ return "JDBC driver";}}
			public static string GetJdbcDriver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JdbcDriver);
			}
			public static void SetJdbcDriver(IPropertyBag properties, string value)
			{
				// The value must equal one of the 22 constants in JdbcDriver_Values. These are
				// driver class names plus "CUSTOM", so a short or partial class name is not among
				// them.
				Properties.ValueInConstants(value, typeof(JdbcDriver_Values));
				properties.SetPropertyValue(JdbcDriver, value);
			}
			/// <summary>
			/// The members are listed in case-insensitive order of their stored strings, with
			/// "_COM..." first. They have no explicit numbers, so inserting a member changes the
			/// int value of every member after it; the stored strings stay the same.
			/// </summary>
			public enum JdbcDriver_Enum
			{
				[EnumerationValue("_COM.ibm.db2.jdbc.app.DB2Driver")]
				IbmDb2DriverType2,
				[EnumerationValue("com.ibm.as400.access.AS400JDBCDriver")]
				IseriesToolboxType4,
				[EnumerationValue("com.ibm.db2.jcc.DB2Driver")]
				IbmDb2DriverType4,
				[EnumerationValue("com.ibm.db2.jdbc.app.DB2Driver")]
				IseriesNativeType2,
				[EnumerationValue("com.inet.ora.OraDriver")]
				INetAuguroType4,
				[EnumerationValue("com.inet.tds.TdsDriver")]
				INetUnaSprintaType4,
				[EnumerationValue("com.informix.jdbc.IfxDriver")]
				InformixThinType4,
				[EnumerationValue("com.merant.datadirect.jdbc.db2.DB2Driver")]
				MerantJdbcConnectType4,
				[EnumerationValue("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver")]
				MerantJdbcConnectType42,
				[EnumerationValue("com.microsoft.jdbc.sqlserver.SQLServerDriver")]
				MicrosoftJdbcDriverType4,
				[EnumerationValue("com.microsoft.sqlserver.jdbc.SQLServerDriver")]
				MicrosoftJdbcDriverType42,
				[EnumerationValue("com.mysql.jdbc.Driver")]
				MysqlJdbcDriverType4,
				[EnumerationValue("com.sap.db.jdbc.Driver")]
				SapHanaJdbcDriver,
				[EnumerationValue("CUSTOM")]
				CustomDriver,
				[EnumerationValue("dm.jdbc.driver.DmDriver")]
				DamengJdbcDriver,
				[EnumerationValue("intersolv.jdbc.sequelink.SequeLinkDriver")]
				MerantSequeLinkType3,
				[EnumerationValue("net.sourceforge.jtds.jdbc.Driver")]
				JtdsDriverType4,
				[EnumerationValue("oracle.jdbc.driver.OracleDriver")]
				OracleThinType4,
				[EnumerationValue("org.postgresql.Driver")]
				PostgreSQLJdbcDriverType4,
				[EnumerationValue("org.sqlite.JDBC")]
				SqliteJdbcDriver,
				[EnumerationValue("weblogic.jdbc.informix4.Driver")]
				WebLogicJdriverType4,
				[EnumerationValue("weblogic.jdbc.mssqlserver4.Driver")]
				WebLogicJdriverType42
			}

			/// <summary>
			/// Keep these 22 constants in step with JdbcDriver_Enum. The setter validates against
			/// this class, not against the enum, so a string added only to the enum would be
			/// refused.
			/// </summary>
			public static class JdbcDriver_Values
			{
				public const string IbmDb2DriverType2 = "_COM.ibm.db2.jdbc.app.DB2Driver";
				public const string IseriesToolboxType4 = "com.ibm.as400.access.AS400JDBCDriver";
				public const string IbmDb2DriverType4 = "com.ibm.db2.jcc.DB2Driver";
				public const string IseriesNativeType2 = "com.ibm.db2.jdbc.app.DB2Driver";
				public const string INetAuguroType4 = "com.inet.ora.OraDriver";
				public const string INetUnaSprintaType4 = "com.inet.tds.TdsDriver";
				public const string InformixThinType4 = "com.informix.jdbc.IfxDriver";
				public const string MerantJdbcConnectType4 = "com.merant.datadirect.jdbc.db2.DB2Driver";
				public const string MerantJdbcConnectType42 = "com.merant.datadirect.jdbc.sqlserver.SQLServerDriver";
				public const string MicrosoftJdbcDriverType4 = "com.microsoft.jdbc.sqlserver.SQLServerDriver";
				public const string MicrosoftJdbcDriverType42 = "com.microsoft.sqlserver.jdbc.SQLServerDriver";
				public const string MysqlJdbcDriverType4 = "com.mysql.jdbc.Driver";
				public const string SapHanaJdbcDriver = "com.sap.db.jdbc.Driver";
				public const string CustomDriver = "CUSTOM";
				public const string DamengJdbcDriver = "dm.jdbc.driver.DmDriver";
				public const string MerantSequeLinkType3 = "intersolv.jdbc.sequelink.SequeLinkDriver";
				public const string JtdsDriverType4 = "net.sourceforge.jtds.jdbc.Driver";
				public const string OracleThinType4 = "oracle.jdbc.driver.OracleDriver";
				public const string PostgreSQLJdbcDriverType4 = "org.postgresql.Driver";
				public const string SqliteJdbcDriver = "org.sqlite.JDBC";
				public const string WebLogicJdriverType4 = "weblogic.jdbc.informix4.Driver";
				public const string WebLogicJdriverType42 = "weblogic.jdbc.mssqlserver4.Driver";
			}
			 
			/// <summary>
			/// Free text with no check.
			/// </summary>
			public static string NameOfJournal_DisplayName { get{ return "Name of journal";}}
			public static string GetNameOfJournal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NameOfJournal);
			}
			public static void SetNameOfJournal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NameOfJournal, value);
			}
			 
			/// <summary>
			/// Stored as int with no range check here, so zero or a negative count is written as
			/// given.
			/// </summary>
			public static string LockRetryCount_DisplayName { get{ return "Lock retry count";}}
			public static int GetLockRetryCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(LockRetryCount);
			}
			public static void SetLockRetryCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(LockRetryCount, value);
			}
			 
			/// <summary>
			/// Read and written as bool under the MainDatastore key.
			/// </summary>
			public static string MainDatastore_DisplayName { get{ return "Main datastore";}}
			public static bool GetMainDatastore(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainDatastore);
			}
			public static void SetMainDatastore(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainDatastore, value);
			}
			 
			/// <summary>
			/// Free text with no check.
			/// </summary>
			public static string ProgramsLibraryName_DisplayName { get{ return "Programs library name";}}
			public static string GetProgramsLibraryName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ProgramsLibraryName);
			}
			public static void SetProgramsLibraryName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ProgramsLibraryName, value);
			}
			 
			/// <summary>
			/// This pooling option is a "Yes"/"No" string, while EnableConnectionPooling beside it
			/// is a bool. Code that reads both must use string compares for this one.
			/// </summary>
			public static string CreateAllPoolConnectionsAtStartup_DisplayName { get{ return "Create all pool connections at startup";}}
			public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup);
			}
			public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
			{
				// The value must be "Yes" or "No", exactly as written in
				// CreateAllPoolConnectionsAtStartup_Values.
				Properties.ValueInConstants(value, typeof(CreateAllPoolConnectionsAtStartup_Values));
				properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
			}
			 
			/// <summary>
			/// Stored as bool. No method here links it to Size, the recycle settings or
			/// CreateAllPoolConnectionsAtStartup; each is written on its own.
			/// </summary>
			public static string EnableConnectionPooling_DisplayName { get{ return "Enable connection pooling";}}
			public static bool GetEnableConnectionPooling(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableConnectionPooling);
			}
			public static void SetEnableConnectionPooling(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableConnectionPooling, value);
			}
			 
			/// <summary>
			/// Size is an int with no range check. UnlimitedSize is a separate bool, and nothing
			/// here keeps the two consistent.
			/// </summary>
			public static string Size_DisplayName { get{ return "Size";}}
			public static int GetSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Size);
			}
			public static void SetSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Size, value);
			}
			 
			/// <summary>
			/// PrimaryKeyDefinition is checked against PrimaryKeyDefinition_Values in its setter.
			/// </summary>
			public static string PrimaryKeyDefinition_DisplayName { get{ return "Primary key definition";}}
			public static string GetPrimaryKeyDefinition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PrimaryKeyDefinition);
			}
			public static void SetPrimaryKeyDefinition(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(PrimaryKeyDefinition_Values));
				properties.SetPropertyValue(PrimaryKeyDefinition, value);
			}
			/// <summary>
			/// Stored as the short codes "CNST", "IDX" and "PK"; for example, Index is kept as
			/// "IDX".
			/// </summary>
			public enum PrimaryKeyDefinition_Enum
			{
				[EnumerationValue("CNST")]
				Constraint,
				[EnumerationValue("IDX")]
				Index,
				[EnumerationValue("PK")]
				PrimaryKey
			}

			public static class PrimaryKeyDefinition_Values
			{
				public const string Constraint = "CNST";
				public const string Index = "IDX";
				public const string PrimaryKey = "PK";
			}
			 
			/// <summary>
			/// A bool that sits beside RecycleTimeMinutes and RecycleType; all three are stored
			/// independently.
			/// </summary>
			public static string RecyclePoolConnections_DisplayName { get{ return "Recycle pool connections";}}
			public static bool GetRecyclePoolConnections(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(RecyclePoolConnections);
			}
			public static void SetRecyclePoolConnections(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RecyclePoolConnections, value);
			}
			 
			public static string RecycleTimeMinutes_DisplayName { get{ return "Recycle time (minutes)";}}
			/// <summary>
			/// An int, with no range check in either accessor.
			/// </summary>
			public static int GetRecycleTimeMinutes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(RecycleTimeMinutes);
			}
			public static void SetRecycleTimeMinutes(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(RecycleTimeMinutes, value);
			}
			 
			public static string RecycleType_DisplayName { get{ return "Recycle type";}}
			public static string GetRecycleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RecycleType);
			}
			public static void SetRecycleType(IPropertyBag properties, string value)
			{
				// Only "1" or "2" from RecycleType_Values are expected; the check runs before the
				// bag is written.
				Properties.ValueInConstants(value, typeof(RecycleType_Values));
				properties.SetPropertyValue(RecycleType, value);
			}
			/// <summary>
			/// The choices are stored as the digit strings "1" and "2", not as ints. GetRecycleType
			/// returns "2" for ByIdleTime, which callers compare with RecycleType_Values.ByIdleTime
			/// rather than parse.
			/// </summary>
			public enum RecycleType_Enum
			{
				[EnumerationValue("1")]
				ByCreationTime,
				[EnumerationValue("2")]
				ByIdleTime
			}

			public static class RecycleType_Values
			{
				public const string ByCreationTime = "1";
				public const string ByIdleTime = "2";
			}
			 
			/// <summary>
			/// An int, unlike the choice settings above, which are strings; it has no constants
			/// class and no check.
			/// </summary>
			public static string ReorganizationGenerator_DisplayName { get{ return "Reorganization generator";}}
			public static int GetReorganizationGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ReorganizationGenerator);
			}
			public static void SetReorganizationGenerator(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ReorganizationGenerator, value);
			}
			 
			public static string OrderAttributesInFile_DisplayName { get{ return "Order attributes in file";}}
			public static string GetOrderAttributesInFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OrderAttributesInFile);
			}
			/// <summary>
			/// The value must be "Yes" or "No" from OrderAttributesInFile_Values before it is
			/// written.
			/// </summary>
			public static void SetOrderAttributesInFile(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(OrderAttributesInFile_Values));
				properties.SetPropertyValue(OrderAttributesInFile, value);
			}
			 
			/// <summary>
			/// A bool stored apart from Size; setting it does not change the stored Size.
			/// </summary>
			public static string UnlimitedSize_DisplayName { get{ return "Unlimited size";}}
			public static bool GetUnlimitedSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UnlimitedSize);
			}
			public static void SetUnlimitedSize(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UnlimitedSize, value);
			}
			 
			/// <summary>
			/// Stored as bool with no dependency on the other settings in this class.
			/// </summary>
			public static string UseDatasourceForWebBasedApplications_DisplayName { get{ return "Use datasource for web based applications";}}
			public static bool GetUseDatasourceForWebBasedApplications(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseDatasourceForWebBasedApplications);
			}
			public static void SetUseDatasourceForWebBasedApplications(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseDatasourceForWebBasedApplications, value);
			}
			 
			/// <summary>
			/// Free text, stored and returned unchanged.
			/// </summary>
			public static string UserId_DisplayName { get{ return "User id";}}
			public static string GetUserId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserId);
			}
			public static void SetUserId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserId, value);
			}
			 
			/// <summary>
			/// The password is stored and returned as the same plain string passed in; this class
			/// applies no transformation to it.
			/// </summary>
			public static string UserPassword_DisplayName { get{ return "User password";}}
			public static string GetUserPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserPassword);
			}
			public static void SetUserPassword(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserPassword, value);
			}
			 
			/// <summary>
			/// A whole number of seconds as an int, with no range check here.
			/// </summary>
			public static string LockTimeOutSeconds_DisplayName { get{ return "Lock time-out (seconds)";}}
			public static int GetLockTimeOutSeconds(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(LockTimeOutSeconds);
			}
			public static void SetLockTimeOutSeconds(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(LockTimeOutSeconds, value);
			}
			 
			/// <summary>
			/// The member names differ from the stored strings: NotClustered is stored as "No" and
			/// Clustered as "Yes". No accessors in this class use it.
			/// </summary>
			public enum PrimaryKeyIndexClustering_Enum
			{
				[EnumerationValue("No")]
				NotClustered,
				[EnumerationValue("Yes")]
				Clustered
			}

			/// <summary>
			/// Holds the same "No"/"Yes" strings as the enum's attributes, named by meaning rather
			/// than by text.
			/// </summary>
			public static class PrimaryKeyIndexClustering_Values
			{
				public const string NotClustered = "No";
				public const string Clustered = "Yes";
			}
			 
		}
	}
}
