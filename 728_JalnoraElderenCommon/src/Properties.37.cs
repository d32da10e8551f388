/*
 * Adds more typed accessors and the lists of accepted values for the DS_SQLSERVER settings held in
 * an IPropertyBag. Each getter reads one key with a fixed type: string, bool or int. Each setter
 * writes the value back under the same key. Only the trusted-connection setter sends its value
 * through Properties.ValueInConstants first; the bool, int and other string setters store their
 * argument as is. Each nested values class lists the exact strings a setting may hold, and its
 * matching enum maps the same strings to ints by declaration position. The bag stores the string,
 * not the int.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DS_SQLSERVER
		{
			#region Accessors
			/// <summary>
			/// Returns the stored string itself, such as "No" or "Yes", not a
			/// UseTrustedConnection_Enum member.
			/// </summary>
			public static string GetUseTrustedConnection(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseTrustedConnection);
			}
			public static void SetUseTrustedConnection(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validation against UseTrustedConnection_Values comes before the write. The
				// result of the helper is discarded, so any refusal has to come from inside the
				// helper.
				Properties.ValueInConstants<string>(value, typeof(UseTrustedConnection_Values));
				properties.SetPropertyValue(UseTrustedConnection, value);
			}
			public static string UnlimitedSize_DisplayName
			{
				get
				{
					return "Unlimited size";
				}
			}
			/// <summary>
			/// Read as bool, matching SetUnlimitedSize; this setting has no string value list.
			/// </summary>
			public static bool GetUnlimitedSize(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UnlimitedSize);
			}
			public static void SetUnlimitedSize(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UnlimitedSize, value);
			}
			public static string UseDatasourceForWebBasedApplications_DisplayName
			{
				get
				{
					return "Use datasource for web based applications";
				}
			}
			/// <summary>
			/// Another bool setting, stored directly with no list of accepted values.
			/// </summary>
			public static bool GetUseDatasourceForWebBasedApplications(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseDatasourceForWebBasedApplications);
			}
			public static void SetUseDatasourceForWebBasedApplications(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseDatasourceForWebBasedApplications, value);
			}
			public static string UserId_DisplayName
			{
				get
				{
					return "User id";
				}
			}
			public static string GetUserId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserId);
			}
			public static void SetUserId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// No check is made; any string, including null or empty, is written under the user
				// id key.
				properties.SetPropertyValue(UserId, value);
			}
			public static string UserPassword_DisplayName
			{
				get
				{
					return "User password";
				}
			}
			public static string GetUserPassword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserPassword);
			}
			public static void SetUserPassword(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Stored and returned as given, with no change to the text on the way in or out.
				properties.SetPropertyValue(UserPassword, value);
			}
			public static string LockTimeOutSeconds_DisplayName
			{
				get
				{
					return "Lock time-out (seconds)";
				}
			}
			/// <summary>
			/// An int count of seconds, per its label. No range is enforced here, so zero or a
			/// negative number is stored as passed.
			/// </summary>
			public static int GetLockTimeOutSeconds(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(LockTimeOutSeconds);
			}
			public static void SetLockTimeOutSeconds(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(LockTimeOutSeconds, value);
			}
			#endregion

			#region AccessTechnologyToSet_Values Value Enumeration & Legacy constants
			/// <summary>
			/// Values are stored verbatim, including "AS/400 Native" with its space and slash and
			/// the mixed-case "Ruby". A caller comparing against these must use the exact strings.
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
			/// Positions run AdoNet = 0 through Ruby = 5. Inserting a member in the middle
			/// renumbers every member after it, though the stored strings stay the same.
			/// </summary>
			public enum AccessTechnologyToSet_Enum : int
			{
				[Jalnora.Common.EnumerationValue("ADONET")]
				AdoNet,
				[Jalnora.Common.EnumerationValue("AS/400 Native")]
				IseriesNative,
				[Jalnora.Common.EnumerationValue("EMBEDDED_SQL")]
				EmbeddedSql,
				[Jalnora.Common.EnumerationValue("JDBC")]
				Jdbc,
				[Jalnora.Common.EnumerationValue("ODBC")]
				Odbc,
				[Jalnora.Common.EnumerationValue("Ruby")]
				Ruby,
			}
			#endregion
			#region ConnectToServer_Values Value Enumeration & Legacy constants
			/// <summary>
			/// The stored words are "First" and "Startup", not the longer member names.
			/// </summary>
			public static class ConnectToServer_Values
			{
				public const string AtFirstRequest = "First";
				public const string AtApplicationStartup = "Startup";
			}
			public enum ConnectToServer_Enum : int
			{
				[Jalnora.Common.EnumerationValue("First")]
				AtFirstRequest,
				[Jalnora.Common.EnumerationValue("Startup")]
				AtApplicationStartup,
			}
			#endregion
			#region ConnectUsing_Values Value Enumeration & Legacy constants
			/// <summary>
			/// Three choices, stored under the names "Datasource", "Driver" and "File".
			/// </summary>
			public static class ConnectUsing_Values
			{
				public const string Datasource = "Datasource";
				public const string Driver = "Driver";
				public const string File = "File";
			}
			public enum ConnectUsing_Enum : int
			{
				[Jalnora.Common.EnumerationValue("Datasource")]
				Datasource,
				[Jalnora.Common.EnumerationValue("Driver")]
				Driver,
				[Jalnora.Common.EnumerationValue("File")]
				File,
			}
			#endregion
			#region ConnectionMethod_Values Value Enumeration & Legacy constants
			/// <summary>
			/// The member names describe the choice, while the bag keeps the short codes "DBMS" and
			/// "OPSYS".
			/// </summary>
			public static class ConnectionMethod_Values
			{
				public const string DatabaseServer = "DBMS";
				public const string IntegratedToOperatingSystem = "OPSYS";
			}
			public enum ConnectionMethod_Enum : int
			{
				[Jalnora.Common.EnumerationValue("DBMS")]
				DatabaseServer,
				[Jalnora.Common.EnumerationValue("OPSYS")]
				IntegratedToOperatingSystem,
			}
			#endregion
			#region CreateAllPoolConnectionsAtStartup_Values Value Enumeration & Legacy constants
			public static class CreateAllPoolConnectionsAtStartup_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			public enum CreateAllPoolConnectionsAtStartup_Enum : int
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			#endregion
			#region CreateSaveFile_Values Value Enumeration & Legacy constants
			public static class CreateSaveFile_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			public enum CreateSaveFile_Enum : int
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			#endregion
			#region DeclareReferentialIntegrity_Values Value Enumeration & Legacy constants
			/// <summary>
			/// Unlike the plain No/Yes lists nearby, this one has a third value, "Remove", which
			/// sits between No = 0 and Yes = 2 in the enum.
			/// </summary>
			public static class DeclareReferentialIntegrity_Values
			{
				public const string No = "No";
				public const string Remove = "Remove";
				public const string Yes = "Yes";
			}
			public enum DeclareReferentialIntegrity_Enum : int
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Remove")]
				Remove,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			#endregion
			#region GenerateCommentOnStatements_Values Value Enumeration & Legacy constants
			public static class GenerateCommentOnStatements_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			public enum GenerateCommentOnStatements_Enum : int
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			#endregion
			#region IsolationLevel_Values Value Enumeration & Legacy constants
			/// <summary>
			/// Stored as two-letter codes; for example, ReadCommitted is saved as "CR" and is enum
			/// member 0.
			/// </summary>
			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string RepeatableRead = "RR";
				public const string Serializable = "SE";
				public const string ReadUncommitted = "UR";
			}
			public enum IsolationLevel_Enum : int
			{
				[Jalnora.Common.EnumerationValue("CR")]
				ReadCommitted,
				[Jalnora.Common.EnumerationValue("RR")]
				RepeatableRead,
				[Jalnora.Common.EnumerationValue("SE")]
				Serializable,
				[Jalnora.Common.EnumerationValue("UR")]
				ReadUncommitted,
			}
			#endregion
			#region JdbcDriver_Values Value Enumeration & Legacy constants
			/// <summary>
			/// Every entry except CustomDriver is a dotted Java driver class name; "CUSTOM" is not.
			/// The first and fourth strings differ only by a leading underscore and the case of
			/// "COM", so they are two distinct stored values.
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
			/// Twenty-two members, numbered by position. For example, OracleThinType4 is 17 and
			/// CustomDriver is 13. Adding a member before them shifts those ints, while the
			/// attribute strings kept in the bag do not change.
			/// </summary>
			public enum JdbcDriver_Enum : int
			{
				[Jalnora.Common.EnumerationValue("_COM.ibm.db2.jdbc.app.DB2Driver")]
				IbmDb2DriverType2,
				[Jalnora.Common.EnumerationValue("com.ibm.as400.access.AS400JDBCDriver")]
				IseriesToolboxType4,
				[Jalnora.Common.EnumerationValue("com.ibm.db2.jcc.DB2Driver")]
				IbmDb2DriverType4,
				[Jalnora.Common.EnumerationValue("com.ibm.db2.jdbc.app.DB2Driver")]
				IseriesNativeType2,
				[Jalnora.Common.EnumerationValue("com.inet.ora.OraDriver")]
				INetAuguroType4,
				[Jalnora.Common.EnumerationValue("com.inet.tds.TdsDriver")]
				INetUnaSprintaType4,
				[Jalnora.Common.EnumerationValue("com.informix.jdbc.IfxDriver")]
				InformixThinType4,
				[Jalnora.Common.EnumerationValue("com.merant.datadirect.jdbc.db2.DB2Driver")]
				MerantJdbcConnectType4,
				[Jalnora.Common.EnumerationValue("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver")]
				MerantJdbcConnectType42,
				[Jalnora.Common.EnumerationValue("com.microsoft.jdbc.sqlserver.SQLServerDriver")]
				MicrosoftJdbcDriverType4,
				[Jalnora.Common.EnumerationValue("com.microsoft.sqlserver.jdbc.SQLServerDriver")]
				MicrosoftJdbcDriverType42,
				[Jalnora.Common.EnumerationValue("com.mysql.jdbc.Driver")]
				MysqlJdbcDriverType4,
				[Jalnora.Common.EnumerationValue("com.sap.db.jdbc.Driver")]
				SapHanaJdbcDriver,
				[Jalnora.Common.EnumerationValue("CUSTOM")]
				CustomDriver,
				[Jalnora.Common.EnumerationValue("dm.jdbc.driver.DmDriver")]
				DamengJdbcDriver,
				[Jalnora.Common.EnumerationValue("intersolv.jdbc.sequelink.SequeLinkDriver")]
				MerantSequeLinkType3,
				[Jalnora.Common.EnumerationValue("net.sourceforge.jtds.jdbc.Driver")]
				JtdsDriverType4,
				[Jalnora.Common.EnumerationValue("oracle.jdbc.driver.OracleDriver")]
				OracleThinType4,
				[Jalnora.Common.EnumerationValue("org.postgresql.Driver")]
				PostgreSQLJdbcDriverType4,
				[Jalnora.Common.EnumerationValue("org.sqlite.JDBC")]
				SqliteJdbcDriver,
				[Jalnora.Common.EnumerationValue("weblogic.jdbc.informix4.Driver")]
				WebLogicJdriverType4,
				[Jalnora.Common.EnumerationValue("weblogic.jdbc.mssqlserver4.Driver")]
				WebLogicJdriverType42,
			}
			#endregion
			#region OrderAttributesInFile_Values Value Enumeration & Legacy constants
			public static class OrderAttributesInFile_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			public enum OrderAttributesInFile_Enum : int
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			#endregion
			#region PrimaryKeyDefinition_Values Value Enumeration & Legacy constants
			/// <summary>
			/// Three short codes, stored in place of the names: "CNST", "IDX" and "PK".
			/// </summary>
			public static class PrimaryKeyDefinition_Values
			{
				public const string Constraint = "CNST";
				public const string Index = "IDX";
				public const string PrimaryKey = "PK";
			}
			public enum PrimaryKeyDefinition_Enum : int
			{
				[Jalnora.Common.EnumerationValue("CNST")]
				Constraint,
				[Jalnora.Common.EnumerationValue("IDX")]
				Index,
				[Jalnora.Common.EnumerationValue("PK")]
				PrimaryKey,
			}
			#endregion
			#region PrimaryKeyIndexClustering_Values Value Enumeration & Legacy constants
			/// <summary>
			/// The member names differ from the stored text. NotClustered is saved as "No" and
			/// Clustered as "Yes".
			/// </summary>
			public static class PrimaryKeyIndexClustering_Values
			{
				public const string NotClustered = "No";
				public const string Clustered = "Yes";
			}
			public enum PrimaryKeyIndexClustering_Enum : int
			{
				[Jalnora.Common.EnumerationValue("No")]
				NotClustered,
				[Jalnora.Common.EnumerationValue("Yes")]
				Clustered,
			}
			#endregion
			#region ReadReplica_Values Value Enumeration & Legacy constants
			/// <summary>
			/// DefaultDataStore comes first, so member 0 is "DEFAULT_DATASTORE" and "No" is member
			/// 1.
			/// </summary>
			public static class ReadReplica_Values
			{
				public const string DefaultDataStore = "DEFAULT_DATASTORE";
				public const string No = "No";
			}
			public enum ReadReplica_Enum : int
			{
				[Jalnora.Common.EnumerationValue("DEFAULT_DATASTORE")]
				DefaultDataStore,
				[Jalnora.Common.EnumerationValue("No")]
				No,
			}
			#endregion
			#region RecycleType_Values Value Enumeration & Legacy constants
			/// <summary>
			/// The stored strings are digits, but they differ from the enum ints. ByCreationTime is
			/// saved as "1" yet is enum member 0.
			/// </summary>
			public static class RecycleType_Values
			{
				public const string ByCreationTime = "1";
				public const string ByIdleTime = "2";
			}
			public enum RecycleType_Enum : int
			{
				[Jalnora.Common.EnumerationValue("1")]
				ByCreationTime,
				[Jalnora.Common.EnumerationValue("2")]
				ByIdleTime,
			}
			#endregion
			#region ShowConnectionDialogInWinForms_Values Value Enumeration & Legacy constants
			/// <summary>
			/// Same offset as the recycle list: Automatic is stored as "1" but is member 0, and
			/// Always is stored as "3" but is member 2.
			/// </summary>
			public static class ShowConnectionDialogInWinForms_Values
			{
				public const string Automatic = "1";
				public const string Never = "2";
				public const string Always = "3";
			}
			public enum ShowConnectionDialogInWinForms_Enum : int
			{
				[Jalnora.Common.EnumerationValue("1")]
				Automatic,
				[Jalnora.Common.EnumerationValue("2")]
				Never,
				[Jalnora.Common.EnumerationValue("3")]
				Always,
			}
			#endregion
			#region SqlServerVersion_Values Value Enumeration & Legacy constants
			/// <summary>
			/// These are text, not numbers. Compared as strings, "100" (Azure) sorts before "8"
			/// (V_2000), so ordering them by text does not follow the version names.
			/// </summary>
			public static class SqlServerVersion_Values
			{
				public const string V_2012OrHigher = "10";
				public const string Azure = "100";
				public const string V_2000 = "8";
				public const string V_2005To2008R2 = "9";
			}
			/// <summary>
			/// Positions follow the listing order, not the stored numbers. V_2012OrHigher = 0 holds
			/// "10", Azure = 1 holds "100", V_2000 = 2 holds "8", and V_2005To2008R2 = 3 holds "9".
			/// </summary>
			public enum SqlServerVersion_Enum : int
			{
				[Jalnora.Common.EnumerationValue("10")]
				V_2012OrHigher,
				[Jalnora.Common.EnumerationValue("100")]
				Azure,
				[Jalnora.Common.EnumerationValue("8")]
				V_2000,
				[Jalnora.Common.EnumerationValue("9")]
				V_2005To2008R2,
			}
			#endregion
			#region UseTrustedConnection_Values Value Enumeration & Legacy constants
			/// <summary>
			/// This is the list SetUseTrustedConnection checks against. Its mixed-case "No" and
			/// "Yes" differ from the "NO" and "YES" used by the use-external-name settings.
			/// </summary>
			public static class UseTrustedConnection_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			public enum UseTrustedConnection_Enum : int
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			#endregion
		}
	}
}
