/*
 * Defines, for the DS_ORACLE group, the closed sets of choices that some settings take, plus typed
 * accessors over an IPropertyBag for several settings. Each choice set is a pair: an enum whose
 * members carry an EnumerationValue attribute naming a string constant, and a _Values class
 * holding those strings. The strings are what the string setters store. The enum numbers are
 * positions and are not the same as the stored text. Choice setters hand the value and the type of
 * their _Values class to ValueInConstants before writing. Bool, int and free-text setters write
 * straight to the bag under their key.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
    public static partial class DS_ORACLE
	{
		/// <summary>
		/// A member's number is just its position, while the attribute ties it to the text that is
		/// stored. For example, EmbeddedSql is 2 but corresponds to the stored string EMBEDDED_SQL.
		/// Converting by number and converting by attribute therefore give different results.
		/// </summary>
		public enum AccessTechnologyToSet_Enum
		{
			[EnumerationValue(AccessTechnologyToSet_Values.AdoNet)]
			AdoNet = 0,
			[EnumerationValue(AccessTechnologyToSet_Values.IseriesNative)]
			IseriesNative = 1,
			[EnumerationValue(AccessTechnologyToSet_Values.EmbeddedSql)]
			EmbeddedSql = 2,
			[EnumerationValue(AccessTechnologyToSet_Values.Jdbc)]
			Jdbc = 3,
			[EnumerationValue(AccessTechnologyToSet_Values.Odbc)]
			Odbc = 4,
			[EnumerationValue(AccessTechnologyToSet_Values.Ruby)]
			Ruby = 5
		}

		/// <summary>
		/// These literals are the values that end up in the bag. This class is also the type handed
		/// to ValueInConstants for the access technology setting. Adding a choice needs both a
		/// constant here and an enum member pointing at it through the attribute, or the two sets
		/// fall out of step.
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
		public enum AdoNetProvider_Enum
		{
			[EnumerationValue(AdoNetProvider_Values.HisDataProvider)]
			HisDataProvider = 0,
			[EnumerationValue(AdoNetProvider_Values.IbmDataProvider)]
			IbmDataProvider = 1,
			[EnumerationValue(AdoNetProvider_Values.OracleManagedDriver)]
			OracleManagedDriver = 2,
			[EnumerationValue(AdoNetProvider_Values.MicrosoftDataProvider)]
			MicrosoftDataProvider = 3,
			[EnumerationValue(AdoNetProvider_Values.MySQLConnector)]
			MySQLConnector = 4,
			[EnumerationValue(AdoNetProvider_Values.MySQLDriverCS)]
			MySQLDriverCS = 5,
			[EnumerationValue(AdoNetProvider_Values.OracleDataProvider)]
			OracleDataProvider = 6
		}

		/// <summary>
		/// The stored provider codes are short words rather than the member names. For example,
		/// OracleManagedDriver is stored as Managed and MicrosoftDataProvider as Microsoft.
		/// </summary>
		public static class AdoNetProvider_Values
		{
			public const string HisDataProvider = "HIS";
			public const string IbmDataProvider = "IBM";
			public const string OracleManagedDriver = "Managed";
			public const string MicrosoftDataProvider = "Microsoft";
			public const string MySQLConnector = "MySQLConnector";
			public const string MySQLDriverCS = "MySQLDriverCS";
			public const string OracleDataProvider = "Oracle";
		}
		public enum ConnectToServer_Enum
		{
			[EnumerationValue(ConnectToServer_Values.AtFirstRequest)]
			AtFirstRequest = 0,
			[EnumerationValue(ConnectToServer_Values.AtApplicationStartup)]
			AtApplicationStartup = 1
		}

		public static class ConnectToServer_Values
		{
			public const string AtFirstRequest = "First";
			/// <summary>
			/// Stored as the word Startup, while the enum number for this choice is 1.
			/// </summary>
			public const string AtApplicationStartup = "Startup";
		}
		public enum ConnectUsing_Enum
		{
			[EnumerationValue(ConnectUsing_Values.Datasource)]
			Datasource = 0,
			[EnumerationValue(ConnectUsing_Values.Driver)]
			Driver = 1,
			[EnumerationValue(ConnectUsing_Values.File)]
			File = 2
		}

		public static class ConnectUsing_Values
		{
			public const string Datasource = "Datasource";
			public const string Driver = "Driver";
			public const string File = "File";
		}
		public enum ConnectionMethod_Enum
		{
			[EnumerationValue(ConnectionMethod_Values.DatabaseServer)]
			DatabaseServer = 0,
			[EnumerationValue(ConnectionMethod_Values.IntegratedToOperatingSystem)]
			IntegratedToOperatingSystem = 1
		}

		public static class ConnectionMethod_Values
		{
			public const string DatabaseServer = "DBMS";
			public const string IntegratedToOperatingSystem = "OPSYS";
		}
		public enum CreateAllPoolConnectionsAtStartup_Enum
		{
			[EnumerationValue(CreateAllPoolConnectionsAtStartup_Values.No)]
			No = 0,
			[EnumerationValue(CreateAllPoolConnectionsAtStartup_Values.Yes)]
			Yes = 1
		}

		public static class CreateAllPoolConnectionsAtStartup_Values
		{
			public const string No = "No";
			public const string Yes = "Yes";
		}
		/// <summary>
		/// Several enums here share the same No/Yes strings but are separate types, each with its
		/// own _Values class. Each setter passes only its own class's type to ValueInConstants.
		/// </summary>
		public enum CreateSaveFile_Enum
		{
			[EnumerationValue(CreateSaveFile_Values.No)]
			No = 0,
			[EnumerationValue(CreateSaveFile_Values.Yes)]
			Yes = 1
		}

		public static class CreateSaveFile_Values
		{
			public const string No = "No";
			public const string Yes = "Yes";
		}
		/// <summary>
		/// This is a three-way choice, not a flag. Remove is numbered 1 between No at 0 and Yes at
		/// 2, so the enum number cannot be read as true or false.
		/// </summary>
		public enum DeclareReferentialIntegrity_Enum
		{
			[EnumerationValue(DeclareReferentialIntegrity_Values.No)]
			No = 0,
			[EnumerationValue(DeclareReferentialIntegrity_Values.Remove)]
			Remove = 1,
			[EnumerationValue(DeclareReferentialIntegrity_Values.Yes)]
			Yes = 2
		}

		public static class DeclareReferentialIntegrity_Values
		{
			public const string No = "No";
			public const string Remove = "Remove";
			public const string Yes = "Yes";
		}
		public enum DeclareVarcharAsVarchar2_Enum
		{
			[EnumerationValue(DeclareVarcharAsVarchar2_Values.No)]
			No = 0,
			[EnumerationValue(DeclareVarcharAsVarchar2_Values.Yes)]
			Yes = 1
		}

		public static class DeclareVarcharAsVarchar2_Values
		{
			public const string No = "No";
			public const string Yes = "Yes";
		}
		public enum DriverCommunicationMethod_Enum
		{
			[EnumerationValue(DriverCommunicationMethod_Values.ThroughOracleClient)]
			ThroughOracleClient = 0,
			[EnumerationValue(DriverCommunicationMethod_Values.ThinClientWireProtocol)]
			ThinClientWireProtocol = 1
		}

		public static class DriverCommunicationMethod_Values
		{
			public const string ThroughOracleClient = "ORACLI";
			public const string ThinClientWireProtocol = "WIRE";
		}
		public enum GenerateCommentOnStatements_Enum
		{
			[EnumerationValue(GenerateCommentOnStatements_Values.No)]
			No = 0,
			[EnumerationValue(GenerateCommentOnStatements_Values.Yes)]
			Yes = 1
		}

		public static class GenerateCommentOnStatements_Values
		{
			public const string No = "No";
			public const string Yes = "Yes";
		}
		/// <summary>
		/// The middle choice is stored as the short code UMPV, not its member name. Its enum number
		/// is 1, so comparisons must use the constant, not the name or the number.
		/// </summary>
		public enum GenerateForUpdateClause_Enum
		{
			[EnumerationValue(GenerateForUpdateClause_Values.No)]
			No = 0,
			[EnumerationValue(GenerateForUpdateClause_Values.UseEnvironmentPropertyValue)]
			UseEnvironmentPropertyValue = 1,
			[EnumerationValue(GenerateForUpdateClause_Values.Yes)]
			Yes = 2
		}

		public static class GenerateForUpdateClause_Values
		{
			public const string No = "No";
			public const string UseEnvironmentPropertyValue = "UMPV";
			public const string Yes = "Yes";
		}
		public enum IsolationLevel_Enum
		{
			[EnumerationValue(IsolationLevel_Values.ReadCommitted)]
			ReadCommitted = 0,
			[EnumerationValue(IsolationLevel_Values.RepeatableRead)]
			RepeatableRead = 1,
			[EnumerationValue(IsolationLevel_Values.Serializable)]
			Serializable = 2,
			[EnumerationValue(IsolationLevel_Values.ReadUncommitted)]
			ReadUncommitted = 3
		}

		/// <summary>
		/// The stored codes are two-letter abbreviations, while the enum numbering has its own
		/// order. For example, ReadUncommitted is 3 and is stored as UR.
		/// </summary>
		public static class IsolationLevel_Values
		{
			public const string ReadCommitted = "CR";
			public const string RepeatableRead = "RR";
			public const string Serializable = "SE";
			public const string ReadUncommitted = "UR";
		}
		/// <summary>
		/// Twenty-two members, numbered 0 to 21 in steps of one. Each is paired by its attribute
		/// with exactly one constant in JdbcDriver_Values below.
		/// </summary>
		public enum JdbcDriver_Enum
		{
			[EnumerationValue(JdbcDriver_Values.IbmDb2DriverType2)]
			IbmDb2DriverType2 = 0,
			[EnumerationValue(JdbcDriver_Values.IseriesToolboxType4)]
			IseriesToolboxType4 = 1,
			[EnumerationValue(JdbcDriver_Values.IbmDb2DriverType4)]
			IbmDb2DriverType4 = 2,
			[EnumerationValue(JdbcDriver_Values.IseriesNativeType2)]
			IseriesNativeType2 = 3,
			[EnumerationValue(JdbcDriver_Values.INetAuguroType4)]
			INetAuguroType4 = 4,
			[EnumerationValue(JdbcDriver_Values.INetUnaSprintaType4)]
			INetUnaSprintaType4 = 5,
			[EnumerationValue(JdbcDriver_Values.InformixThinType4)]
			InformixThinType4 = 6,
			[EnumerationValue(JdbcDriver_Values.MerantJdbcConnectType4)]
			MerantJdbcConnectType4 = 7,
			[EnumerationValue(JdbcDriver_Values.MerantJdbcConnectType42)]
			MerantJdbcConnectType42 = 8,
			[EnumerationValue(JdbcDriver_Values.MicrosoftJdbcDriverType4)]
			MicrosoftJdbcDriverType4 = 9,
			[EnumerationValue(JdbcDriver_Values.MicrosoftJdbcDriverType42)]
			MicrosoftJdbcDriverType42 = 10,
			[EnumerationValue(JdbcDriver_Values.MysqlJdbcDriverType4)]
			MysqlJdbcDriverType4 = 11,
			[EnumerationValue(JdbcDriver_Values.SapHanaJdbcDriver)]
			SapHanaJdbcDriver = 12,
			[EnumerationValue(JdbcDriver_Values.CustomDriver)]
			CustomDriver = 13,
			[EnumerationValue(JdbcDriver_Values.DamengJdbcDriver)]
			DamengJdbcDriver = 14,
			[EnumerationValue(JdbcDriver_Values.MerantSequeLinkType3)]
			MerantSequeLinkType3 = 15,
			[EnumerationValue(JdbcDriver_Values.JtdsDriverType4)]
			JtdsDriverType4 = 16,
			[EnumerationValue(JdbcDriver_Values.OracleThinType4)]
			OracleThinType4 = 17,
			[EnumerationValue(JdbcDriver_Values.PostgreSQLJdbcDriverType4)]
			PostgreSQLJdbcDriverType4 = 18,
			[EnumerationValue(JdbcDriver_Values.SqliteJdbcDriver)]
			SqliteJdbcDriver = 19,
			[EnumerationValue(JdbcDriver_Values.WebLogicJdriverType4)]
			WebLogicJdriverType4 = 20,
			[EnumerationValue(JdbcDriver_Values.WebLogicJdriverType42)]
			WebLogicJdriverType42 = 21
		}

		/// <summary>
		/// Most of these values are fully qualified Java class names of JDBC drivers.
		/// CustomDriver's value CUSTOM is the one entry that is not a dotted class name.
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
		public enum OracleVersion_Enum
		{
			[EnumerationValue(OracleVersion_Values.V_12cOrHigher)]
			V_12cOrHigher = 0,
			[EnumerationValue(OracleVersion_Values.V_815To8XX)]
			V_815To8XX = 1,
			[EnumerationValue(OracleVersion_Values.V_9To11g)]
			V_9To11g = 2
		}

		/// <summary>
		/// The stored values are short version codes, not numbers. V_815To8XX is stored as 8_15
		/// with an underscore, which int.Parse would reject, so these strings should be compared as
		/// text.
		/// </summary>
		public static class OracleVersion_Values
		{
			public const string V_12cOrHigher = "12";
			public const string V_815To8XX = "8_15";
			public const string V_9To11g = "9";
		}
		public enum OrderAttributesInFile_Enum
		{
			[EnumerationValue(OrderAttributesInFile_Values.No)]
			No = 0,
			[EnumerationValue(OrderAttributesInFile_Values.Yes)]
			Yes = 1
		}

		public static class OrderAttributesInFile_Values
		{
			public const string No = "No";
			public const string Yes = "Yes";
		}
		public enum PrimaryKeyDefinition_Enum
		{
			[EnumerationValue(PrimaryKeyDefinition_Values.Constraint)]
			Constraint = 0,
			[EnumerationValue(PrimaryKeyDefinition_Values.Index)]
			Index = 1,
			[EnumerationValue(PrimaryKeyDefinition_Values.PrimaryKey)]
			PrimaryKey = 2
		}

		public static class PrimaryKeyDefinition_Values
		{
			public const string Constraint = "CNST";
			public const string Index = "IDX";
			public const string PrimaryKey = "PK";
		}
		/// <summary>
		/// Only two choices. DefaultDataStore is stored as DEFAULT_DATASTORE and numbered 0; the
		/// other choice is No, numbered 1.
		/// </summary>
		public enum ReadReplica_Enum
		{
			[EnumerationValue(ReadReplica_Values.DefaultDataStore)]
			DefaultDataStore = 0,
			[EnumerationValue(ReadReplica_Values.No)]
			No = 1
		}

		public static class ReadReplica_Values
		{
			public const string DefaultDataStore = "DEFAULT_DATASTORE";
			public const string No = "No";
		}
		public enum RecycleType_Enum
		{
			[EnumerationValue(RecycleType_Values.ByCreationTime)]
			ByCreationTime = 0,
			[EnumerationValue(RecycleType_Values.ByIdleTime)]
			ByIdleTime = 1
		}

		/// <summary>
		/// The stored values are digit strings offset by one from the enum. ByCreationTime is 0 but
		/// stored as 1, and ByIdleTime is 1 but stored as 2.
		/// </summary>
		public static class RecycleType_Values
		{
			public const string ByCreationTime = "1";
			public const string ByIdleTime = "2";
		}
		public enum ShowConnectionDialogInWinForms_Enum
		{
			[EnumerationValue(ShowConnectionDialogInWinForms_Values.Automatic)]
			Automatic = 0,
			[EnumerationValue(ShowConnectionDialogInWinForms_Values.Never)]
			Never = 1,
			[EnumerationValue(ShowConnectionDialogInWinForms_Values.Always)]
			Always = 2
		}

		/// <summary>
		/// The same offset as RecycleType applies: Automatic (0) is stored as 1, Never (1) as 2 and
		/// Always (2) as 3. Turning the enum number into a string gives a value that matches a
		/// different choice, or none.
		/// </summary>
		public static class ShowConnectionDialogInWinForms_Values
		{
			public const string Automatic = "1";
			public const string Never = "2";
			public const string Always = "3";
		}
		public enum UseTrustedConnection_Enum
		{
			[EnumerationValue(UseTrustedConnection_Values.No)]
			No = 0,
			[EnumerationValue(UseTrustedConnection_Values.Yes)]
			Yes = 1
		}

		public static class UseTrustedConnection_Values
		{
			public const string No = "No";
			public const string Yes = "Yes";
		}
        #region Properties constants
		/// <summary>
		/// The library name is written without a ValueInConstants step, so any string is stored
		/// under the key as given.
		/// </summary>
		public static void SetProgramsLibraryName(IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(ProgramsLibraryName, value);
		}

		public static string CreateAllPoolConnectionsAtStartup_DisplayName
		{
			get { return "Create all pool connections at startup"; }
		}

		public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup);
		}

		public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
		{
			// The value goes to ValueInConstants together with the Yes/No class before the store.
			// This setting is a Yes/No string, not a bool, even though the pooling flags below are
			// bools.
			ValueInConstants(value, typeof(CreateAllPoolConnectionsAtStartup_Values));
			properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
		}

		public static string EnableConnectionPooling_DisplayName
		{
			get { return "Enable connection pooling"; }
		}

		public static bool GetEnableConnectionPooling(IPropertyBag properties)
		{
			// Read with the bool type argument, so the bag's GetPropertyValue<bool> decides how
			// the stored entry becomes true or false.
			return properties.GetPropertyValue<bool>(EnableConnectionPooling);
		}

		public static void SetEnableConnectionPooling(IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(EnableConnectionPooling, value);
		}

		public static string Size_DisplayName
		{
			get { return "Size"; }
		}

		/// <summary>
		/// Pool size is held as an int. The setter below writes any int as given, zero and
		/// negatives included, and setting UnlimitedSize does not change this entry.
		/// </summary>
		public static int GetSize(IPropertyBag properties)
		{
			return properties.GetPropertyValue<int>(Size);
		}

		public static void SetSize(IPropertyBag properties, int value)
		{
			properties.SetPropertyValue(Size, value);
		}

		public static string PrimaryKeyDefinition_DisplayName
		{
			get { return "Primary key definition"; }
		}

		public static string GetPrimaryKeyDefinition(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(PrimaryKeyDefinition);
		}

		public static void SetPrimaryKeyDefinition(IPropertyBag properties, string value)
		{
			ValueInConstants(value, typeof(PrimaryKeyDefinition_Values));
			properties.SetPropertyValue(PrimaryKeyDefinition, value);
		}

		public static string RecyclePoolConnections_DisplayName
		{
			get { return "Recycle pool connections"; }
		}

		/// <summary>
		/// Recycling is spread over three separate entries: this flag, RecycleTimeMinutes and
		/// RecycleType. Each is read and written on its own, so turning the flag on leaves the
		/// other two as they were.
		/// </summary>
		public static bool GetRecyclePoolConnections(IPropertyBag properties)
		{
			return properties.GetPropertyValue<bool>(RecyclePoolConnections);
		}

		public static void SetRecyclePoolConnections(IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(RecyclePoolConnections, value);
		}

		public static string RecycleTimeMinutes_DisplayName
		{
			get { return "Recycle time (minutes)"; }
		}

		public static int GetRecycleTimeMinutes(IPropertyBag properties)
		{
			return properties.GetPropertyValue<int>(RecycleTimeMinutes);
		}

		/// <summary>
		/// The minutes figure is stored unchanged as an int. For example, 30 is written as 30, not
		/// converted to seconds or to text.
		/// </summary>
		public static void SetRecycleTimeMinutes(IPropertyBag properties, int value)
		{
			properties.SetPropertyValue(RecycleTimeMinutes, value);
		}

		public static string RecycleType_DisplayName
		{
			get { return "Recycle type"; }
		}

		public static string GetRecycleType(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(RecycleType);
		}

		public static void SetRecycleType(IPropertyBag properties, string value)
		{
			// Only the digit strings from RecycleType_Values belong here. Passing the enum number
			// 0 as the text 0 would match neither 1 nor 2.
			ValueInConstants(value, typeof(RecycleType_Values));
			properties.SetPropertyValue(RecycleType, value);
		}

		public static string ReorganizationGenerator_DisplayName
		{
			get { return "Reorganization generator"; }
		}

		public static int GetReorganizationGenerator(IPropertyBag properties)
		{
			// The reorganization generator is an int, unlike most settings here, and no _Values
			// class is involved in reading or writing it.
			return properties.GetPropertyValue<int>(ReorganizationGenerator);
		}

		public static void SetReorganizationGenerator(IPropertyBag properties, int value)
		{
			properties.SetPropertyValue(ReorganizationGenerator, value);
		}

		public static string OrderAttributesInFile_DisplayName
		{
			get { return "Order attributes in file"; }
		}

		public static string GetOrderAttributesInFile(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(OrderAttributesInFile);
		}

		public static void SetOrderAttributesInFile(IPropertyBag properties, string value)
		{
			// The Yes/No text is passed to ValueInConstants with OrderAttributesInFile_Values
			// before the store. The Varchar2 and trusted-connection setters below follow the same
			// order, each with its own class.
			ValueInConstants(value, typeof(OrderAttributesInFile_Values));
			properties.SetPropertyValue(OrderAttributesInFile, value);
		}

		public static string DeclareVarcharAsVarchar2_DisplayName
		{
			get { return "Declare Varchar as Varchar2"; }
		}

		public static string GetDeclareVarcharAsVarchar2(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(DeclareVarcharAsVarchar2);
		}

		public static void SetDeclareVarcharAsVarchar2(IPropertyBag properties, string value)
		{
			ValueInConstants(value, typeof(DeclareVarcharAsVarchar2_Values));
			properties.SetPropertyValue(DeclareVarcharAsVarchar2, value);
		}

		public static string UseTrustedConnection_DisplayName
		{
			get { return "Use trusted connection"; }
		}

		public static string GetUseTrustedConnection(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(UseTrustedConnection);
		}

		public static void SetUseTrustedConnection(IPropertyBag properties, string value)
		{
			ValueInConstants(value, typeof(UseTrustedConnection_Values));
			properties.SetPropertyValue(UseTrustedConnection, value);
		}

		public static string UnlimitedSize_DisplayName
		{
			get { return "Unlimited size"; }
		}

		public static bool GetUnlimitedSize(IPropertyBag properties)
		{
			// Read as a bool and kept under its own key. Setting it does not modify the Size
			// entry, which keeps whatever int it had.
			return properties.GetPropertyValue<bool>(UnlimitedSize);
		}

		public static void SetUnlimitedSize(IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(UnlimitedSize, value);
		}

		public static string UseDatasourceForWebBasedApplications_DisplayName
		{
			get { return "Use datasource for web based applications"; }
		}

		public static bool GetUseDatasourceForWebBasedApplications(IPropertyBag properties)
		{
			// A bool switch kept apart from the JDBC driver and data source string settings.
			// Turning it on changes no other entry.
			return properties.GetPropertyValue<bool>(UseDatasourceForWebBasedApplications);
		}

		public static void SetUseDatasourceForWebBasedApplications(IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(UseDatasourceForWebBasedApplications, value);
		}

		public static string UserId_DisplayName
		{
			get { return "User id"; }
		}

		public static string GetUserId(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(UserId);
		}

		public static void SetUserId(IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(UserId, value);
		}

		public static string UserPassword_DisplayName
		{
			get { return "User password"; }
		}

		public static string GetUserPassword(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(UserPassword);
		}

		/// <summary>
		/// The value is stored as a plain string under its key, like any other text setting.
		/// Nothing in this helper transforms it on the way into the bag.
		/// </summary>
		public static void SetUserPassword(IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(UserPassword, value);
		}

		public static string LockTimeOutSeconds_DisplayName
		{
			get { return "Lock time-out (seconds)"; }
		}

		public static int GetLockTimeOutSeconds(IPropertyBag properties)
		{
			// Seconds are read as a plain int with GetPropertyValue<int>, and the setter below
			// writes whatever int it receives without any step in between.
			return properties.GetPropertyValue<int>(LockTimeOutSeconds);
		}

		public static void SetLockTimeOutSeconds(IPropertyBag properties, int value)
		{
			properties.SetPropertyValue(LockTimeOutSeconds, value);
		}

        #endregion
    }
    }
}
