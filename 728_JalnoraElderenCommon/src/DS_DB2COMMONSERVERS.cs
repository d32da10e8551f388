/*
 * Typed read and write helpers plus value vocabularies for the data-store settings grouped under
 * Properties.DS_DB2COMMONSERVERS. Each setting has three members: a _DisplayName property that
 * returns a fixed human-readable label, a Get method that reads the value from an IPropertyBag by
 * its key constant, and a Set method that writes it back under the same key. Settings with a fixed
 * set of allowed strings pass the value to Properties.ValueInConstants, with the matching _Values
 * class, before writing it. Each _Enum type is paired with a _Values class, and the two list the
 * same stored strings.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DS_DB2COMMONSERVERS
		{
			/// <summary>
			/// Stores the bool under the MainDatastore key as given, with no check and no effect on
			/// any other key.
			/// </summary>
			public static void SetMainDatastore(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.MainDatastore, value);
			}

			/// <summary>
			/// Each _DisplayName property returns a constant label that does not depend on any
			/// bag's contents, so it can be read without an IPropertyBag.
			/// </summary>
			public static string ProgramsLibraryName_DisplayName
			{
				get
				{
					return @"Programs library name";
				}
			}

			/// <summary>
			/// Reads with GetPropertyValue&lt;string&gt;. The type argument has to match how the
			/// value was stored, and SetProgramsLibraryName stores a string.
			/// </summary>
			public static string GetProgramsLibraryName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_DB2COMMONSERVERS.ProgramsLibraryName);
			}

			public static void SetProgramsLibraryName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.ProgramsLibraryName, value);
			}

			public static string CreateAllPoolConnectionsAtStartup_DisplayName
			{
				get
				{
					return @"Create all pool connections at startup";
				}
			}

			/// <summary>
			/// Returns the stored string "Yes" or "No", not a bool, unlike
			/// GetEnableConnectionPooling. Callers should compare the result with
			/// CreateAllPoolConnectionsAtStartup_Values.Yes or .No rather than treat it as a flag.
			/// </summary>
			public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_DB2COMMONSERVERS.CreateAllPoolConnectionsAtStartup);
			}

			public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
			{
				// The check runs before the write. If ValueInConstants throws for a string outside
				// CreateAllPoolConnectionsAtStartup_Values, the bag keeps its previous value.
				// Moving the write above the check would lose that ordering.
				Properties.ValueInConstants(value, typeof(Properties.DS_DB2COMMONSERVERS.CreateAllPoolConnectionsAtStartup_Values));
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.CreateAllPoolConnectionsAtStartup, value);
			}

			public static string EnableConnectionPooling_DisplayName
			{
				get
				{
					return @"Enable connection pooling";
				}
			}

			/// <summary>
			/// Read as bool. Pooling on or off is a real flag here, even though the related startup
			/// setting is a "Yes"/"No" string.
			/// </summary>
			public static bool GetEnableConnectionPooling(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.DS_DB2COMMONSERVERS.EnableConnectionPooling);
			}

			public static void SetEnableConnectionPooling(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.EnableConnectionPooling, value);
			}

			public static string Size_DisplayName
			{
				get
				{
					return @"Size";
				}
			}

			/// <summary>
			/// Read as int. SetSize writes whatever int it receives, so zero or a negative number
			/// can come back from here unchanged.
			/// </summary>
			public static int GetSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.DS_DB2COMMONSERVERS.Size);
			}

			/// <summary>
			/// No range check. The value goes straight into the bag, and it does not change
			/// UnlimitedSize.
			/// </summary>
			public static void SetSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.Size, value);
			}

			public static string PrimaryKeyDefinition_DisplayName
			{
				get
				{
					return @"Primary key definition";
				}
			}

			public static string GetPrimaryKeyDefinition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_DB2COMMONSERVERS.PrimaryKeyDefinition);
			}

			/// <summary>
			/// PrimaryKeyDefinition is stored as one of the short codes in
			/// PrimaryKeyDefinition_Values ("CNST", "IDX" or "PK"), not as the enum member name.
			/// For example, passing "Constraint" would not match any constant.
			/// </summary>
			public static void SetPrimaryKeyDefinition(IPropertyBag properties, string value)
			{
				// Same validate-then-write order as the other enumerated setters. The type handed
				// over is PrimaryKeyDefinition_Values, so its three constants are what the value
				// is checked against.
				Properties.ValueInConstants(value, typeof(Properties.DS_DB2COMMONSERVERS.PrimaryKeyDefinition_Values));
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.PrimaryKeyDefinition, value);
			}

			public static string RecyclePoolConnections_DisplayName
			{
				get
				{
					return @"Recycle pool connections";
				}
			}

			public static bool GetRecyclePoolConnections(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.DS_DB2COMMONSERVERS.RecyclePoolConnections);
			}

			public static void SetRecyclePoolConnections(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.RecyclePoolConnections, value);
			}

			public static string RecycleTimeMinutes_DisplayName
			{
				get
				{
					return @"Recycle time (minutes)";
				}
			}

			/// <summary>
			/// Returned exactly as stored. Nothing here converts units or limits the range, so zero
			/// or a negative number passes through.
			/// </summary>
			public static int GetRecycleTimeMinutes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.DS_DB2COMMONSERVERS.RecycleTimeMinutes);
			}

			public static void SetRecycleTimeMinutes(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.RecycleTimeMinutes, value);
			}

			public static string RecycleType_DisplayName
			{
				get
				{
					return @"Recycle type";
				}
			}

			public static string GetRecycleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_DB2COMMONSERVERS.RecycleType);
			}

			/// <summary>
			/// RecycleType is kept as the digit strings "1" or "2" from RecycleType_Values. The
			/// string "1", not the int 1, is what the check and the bag expect.
			/// </summary>
			public static void SetRecycleType(IPropertyBag properties, string value)
			{
				// The value is checked against RecycleType_Values before it is written, so an enum
				// ordinal such as "0" is not one of the listed constants.
				Properties.ValueInConstants(value, typeof(Properties.DS_DB2COMMONSERVERS.RecycleType_Values));
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.RecycleType, value);
			}

			public static string ReorganizationGenerator_DisplayName
			{
				get
				{
					return @"Reorganization generator";
				}
			}

			/// <summary>
			/// Stored and returned as an int, with no _Values class and no ValueInConstants call,
			/// so any int is written as given.
			/// </summary>
			public static int GetReorganizationGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.DS_DB2COMMONSERVERS.ReorganizationGenerator);
			}

			public static void SetReorganizationGenerator(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.ReorganizationGenerator, value);
			}

			public static string OrderAttributesInFile_DisplayName
			{
				get
				{
					return @"Order attributes in file";
				}
			}

			public static string GetOrderAttributesInFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_DB2COMMONSERVERS.OrderAttributesInFile);
			}

			/// <summary>
			/// The value is checked against OrderAttributesInFile_Values ("Yes"/"No") before it is
			/// written, like the other string flags in this class.
			/// </summary>
			public static void SetOrderAttributesInFile(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_DB2COMMONSERVERS.OrderAttributesInFile_Values));
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.OrderAttributesInFile, value);
			}

			public static string UnlimitedSize_DisplayName
			{
				get
				{
					return @"Unlimited size";
				}
			}

			/// <summary>
			/// UnlimitedSize is its own bool key. Setting it does not change Size, and setting Size
			/// does not clear it, so a caller that needs both consistent must set both.
			/// </summary>
			public static bool GetUnlimitedSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.DS_DB2COMMONSERVERS.UnlimitedSize);
			}

			public static void SetUnlimitedSize(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.UnlimitedSize, value);
			}

			public static string UseDatasourceForWebBasedApplications_DisplayName
			{
				get
				{
					return @"Use datasource for web based applications";
				}
			}

			public static bool GetUseDatasourceForWebBasedApplications(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.DS_DB2COMMONSERVERS.UseDatasourceForWebBasedApplications);
			}

			public static void SetUseDatasourceForWebBasedApplications(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.UseDatasourceForWebBasedApplications, value);
			}

			public static string UserId_DisplayName
			{
				get
				{
					return @"User id";
				}
			}

			/// <summary>
			/// Returns the stored string as is. Neither the user id nor the password setter checks
			/// its value before writing.
			/// </summary>
			public static string GetUserId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_DB2COMMONSERVERS.UserId);
			}

			public static void SetUserId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.UserId, value);
			}

			public static string UserPassword_DisplayName
			{
				get
				{
					return @"User password";
				}
			}

			public static string GetUserPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_DB2COMMONSERVERS.UserPassword);
			}

			public static void SetUserPassword(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_DB2COMMONSERVERS.UserPassword, value);
			}


			/// <summary>
			/// The ordinal of each member is not what gets stored. The EnumerationValue string is,
			/// for example "AS/400 Native" for IseriesNative. In the enums here, ordinals follow
			/// the alphabetical order of those stored strings. Each attribute string must equal the
			/// constant with the same member name in the paired _Values class.
			/// </summary>
			public enum AccessTechnologyToSet_Enum
			{
				[EnumerationValue("ADONET")]
				AdoNet = 0,
				[EnumerationValue("AS/400 Native")]
				IseriesNative = 1,
				[EnumerationValue("EMBEDDED_SQL")]
				EmbeddedSql = 2,
				[EnumerationValue("JDBC")]
				Jdbc = 3,
				[EnumerationValue("ODBC")]
				Odbc = 4,
				[EnumerationValue("Ruby")]
				Ruby = 5,
			}

			/// <summary>
			/// Constants mirroring the EnumerationValue strings of AccessTechnologyToSet_Enum. A
			/// _Values class like this is the type handed to ValueInConstants by a matching setter,
			/// so its constants form the reference set for that check.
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
			/// "First" and "Startup" are the stored forms. The member names describe them but are
			/// never written to the bag themselves.
			/// </summary>
			public enum ConnectToServer_Enum
			{
				[EnumerationValue("First")]
				AtFirstRequest = 0,
				[EnumerationValue("Startup")]
				AtApplicationStartup = 1,
			}

			public static class ConnectToServer_Values
			{
				public const string AtFirstRequest = "First";
				public const string AtApplicationStartup = "Startup";
			}

			public enum ConnectUsing_Enum
			{
				[EnumerationValue("Datasource")]
				Datasource = 0,
				[EnumerationValue("Driver")]
				Driver = 1,
				[EnumerationValue("File")]
				File = 2,
			}

			public static class ConnectUsing_Values
			{
				public const string Datasource = "Datasource";
				public const string Driver = "Driver";
				public const string File = "File";
			}

			public enum ConnectionMethod_Enum
			{
				[EnumerationValue("DBMS")]
				DatabaseServer = 0,
				[EnumerationValue("OPSYS")]
				IntegratedToOperatingSystem = 1,
			}

			public static class ConnectionMethod_Values
			{
				public const string DatabaseServer = "DBMS";
				public const string IntegratedToOperatingSystem = "OPSYS";
			}

			public enum CreateAllPoolConnectionsAtStartup_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}

			public static class CreateAllPoolConnectionsAtStartup_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public enum CreateSaveFile_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}

			public static class CreateSaveFile_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// The ordinals track the sorted stored strings, not the version order. V_105OrHigher
			/// is 0 because "10" sorts before "7" and "8" as text, so comparing ordinals does not
			/// compare versions.
			/// </summary>
			public enum Db2udbVersion_Enum
			{
				[EnumerationValue("10")]
				V_105OrHigher = 0,
				[EnumerationValue("7")]
				V_7X = 1,
				[EnumerationValue("8")]
				V_80To101 = 2,
			}

			public static class Db2udbVersion_Values
			{
				public const string V_105OrHigher = "10";
				public const string V_7X = "7";
				public const string V_80To101 = "8";
			}

			/// <summary>
			/// Unlike the Yes/No pairs, this enum has a third stored value, "Remove", which sorts
			/// between "No" and "Yes" and so takes ordinal 1.
			/// </summary>
			public enum DeclareReferentialIntegrity_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Remove")]
				Remove = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}

			public static class DeclareReferentialIntegrity_Values
			{
				public const string No = "No";
				public const string Remove = "Remove";
				public const string Yes = "Yes";
			}

			public enum GenerateCommentOnStatements_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}

			public static class GenerateCommentOnStatements_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Stored as two-letter codes. For example, ReadCommitted is kept as "CR" and
			/// ReadUncommitted as "UR", so reading the bag yields the code, not the name.
			/// </summary>
			public enum IsolationLevel_Enum
			{
				[EnumerationValue("CR")]
				ReadCommitted = 0,
				[EnumerationValue("RR")]
				RepeatableRead = 1,
				[EnumerationValue("SE")]
				Serializable = 2,
				[EnumerationValue("UR")]
				ReadUncommitted = 3,
			}

			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string RepeatableRead = "RR";
				public const string Serializable = "SE";
				public const string ReadUncommitted = "UR";
			}

			/// <summary>
			/// Most stored strings here are Java driver class names. CustomDriver stores the marker
			/// "CUSTOM" instead. IbmDb2DriverType2 and IseriesNativeType2 differ only by the
			/// leading underscore and the case of "COM", so they are two distinct values.
			/// </summary>
			public enum JdbcDriver_Enum
			{
				[EnumerationValue("_COM.ibm.db2.jdbc.app.DB2Driver")]
				IbmDb2DriverType2 = 0,
				[EnumerationValue("com.ibm.as400.access.AS400JDBCDriver")]
				IseriesToolboxType4 = 1,
				[EnumerationValue("com.ibm.db2.jcc.DB2Driver")]
				IbmDb2DriverType4 = 2,
				[EnumerationValue("com.ibm.db2.jdbc.app.DB2Driver")]
				IseriesNativeType2 = 3,
				[EnumerationValue("com.inet.ora.OraDriver")]
				INetAuguroType4 = 4,
				[EnumerationValue("com.inet.tds.TdsDriver")]
				INetUnaSprintaType4 = 5,
				[EnumerationValue("com.informix.jdbc.IfxDriver")]
				InformixThinType4 = 6,
				[EnumerationValue("com.merant.datadirect.jdbc.db2.DB2Driver")]
				MerantJdbcConnectType4 = 7,
				[EnumerationValue("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver")]
				MerantJdbcConnectType42 = 8,
				[EnumerationValue("com.microsoft.jdbc.sqlserver.SQLServerDriver")]
				MicrosoftJdbcDriverType4 = 9,
				[EnumerationValue("com.microsoft.sqlserver.jdbc.SQLServerDriver")]
				MicrosoftJdbcDriverType42 = 10,
				[EnumerationValue("com.mysql.jdbc.Driver")]
				MysqlJdbcDriverType4 = 11,
				[EnumerationValue("com.sap.db.jdbc.Driver")]
				SapHanaJdbcDriver = 12,
				[EnumerationValue("CUSTOM")]
				CustomDriver = 13,
				[EnumerationValue("dm.jdbc.driver.DmDriver")]
				DamengJdbcDriver = 14,
				[EnumerationValue("intersolv.jdbc.sequelink.SequeLinkDriver")]
				MerantSequeLinkType3 = 15,
				[EnumerationValue("net.sourceforge.jtds.jdbc.Driver")]
				JtdsDriverType4 = 16,
				[EnumerationValue("oracle.jdbc.driver.OracleDriver")]
				OracleThinType4 = 17,
				[EnumerationValue("org.postgresql.Driver")]
				PostgreSQLJdbcDriverType4 = 18,
				[EnumerationValue("org.sqlite.JDBC")]
				SqliteJdbcDriver = 19,
				[EnumerationValue("weblogic.jdbc.informix4.Driver")]
				WebLogicJdriverType4 = 20,
				[EnumerationValue("weblogic.jdbc.mssqlserver4.Driver")]
				WebLogicJdriverType42 = 21,
			}

			/// <summary>
			/// Same strings as the JdbcDriver_Enum attributes, in the same order. Adding a driver
			/// means adding it in both places with identical text.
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

			public enum OrderAttributesInFile_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}

			public static class OrderAttributesInFile_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public enum PrimaryKeyDefinition_Enum
			{
				[EnumerationValue("CNST")]
				Constraint = 0,
				[EnumerationValue("IDX")]
				Index = 1,
				[EnumerationValue("PK")]
				PrimaryKey = 2,
			}

			public static class PrimaryKeyDefinition_Values
			{
				public const string Constraint = "CNST";
				public const string Index = "IDX";
				public const string PrimaryKey = "PK";
			}

			/// <summary>
			/// "DEFAULT_DATASTORE" and "No" are the only stored values. The first sorts before the
			/// second, which gives DefaultDataStore ordinal 0.
			/// </summary>
			public enum ReadReplica_Enum
			{
				[EnumerationValue("DEFAULT_DATASTORE")]
				DefaultDataStore = 0,
				[EnumerationValue("No")]
				No = 1,
			}

			public static class ReadReplica_Values
			{
				public const string DefaultDataStore = "DEFAULT_DATASTORE";
				public const string No = "No";
			}

			/// <summary>
			/// Stored digits and ordinals are offset by one. ByCreationTime has ordinal 0 but is
			/// stored as "1", and ByIdleTime has ordinal 1 but is stored as "2", so an ordinal must
			/// not be written in place of the string.
			/// </summary>
			public enum RecycleType_Enum
			{
				[EnumerationValue("1")]
				ByCreationTime = 0,
				[EnumerationValue("2")]
				ByIdleTime = 1,
			}

			public static class RecycleType_Values
			{
				public const string ByCreationTime = "1";
				public const string ByIdleTime = "2";
			}

			/// <summary>
			/// Same off-by-one pattern with three values. Automatic is ordinal 0 and stored "1",
			/// Never is 1 and stored "2", and Always is 2 and stored "3".
			/// </summary>
			public enum ShowConnectionDialogInWinForms_Enum
			{
				[EnumerationValue("1")]
				Automatic = 0,
				[EnumerationValue("2")]
				Never = 1,
				[EnumerationValue("3")]
				Always = 2,
			}

			public static class ShowConnectionDialogInWinForms_Values
			{
				public const string Automatic = "1";
				public const string Never = "2";
				public const string Always = "3";
			}
		}
	}
}
