/*
 * Gives the rest of the program named, typed access to one set of datastore settings held in an
 * IPropertyBag. Each setting has a string key constant, a display-name property, and a static
 * getter and setter that read and write the bag under that key as a string, bool or int. Settings
 * with a fixed list of choices also have an enum, whose EnumerationValue attributes give the
 * stored strings, and a matching _Values class that holds the same strings as constants. Their
 * setters pass the value to Properties.ValueInConstants with that _Values type before writing it.
 * The class keeps no state of its own: every call acts on the bag passed in, so the calls need no
 * set order.
 */
using System.Collections.Generic;
using System.Web;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Services;
using System.IO;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DS_DB2400
		{
			/// <summary>
			/// Key under which the access technology choice is stored in the bag. The bag sees this
			/// string, not the C# name, so renaming the constant leaves stored data alone, but
			/// editing the string makes every getter and setter below use a different entry.
			/// </summary>
			public const string AccessTechnologyToSet = "ACCESS_TECHNO";
			/// <summary>
			/// Members appear in the alphabetical order of their stored strings and are numbered
			/// implicitly from 0. For example, IseriesNative is 1 and maps to "AS/400 Native".
			/// Inserting a member in the middle shifts the number of every member after it.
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
			/// Repeats the enum's choices as plain string constants with the same member names. No
			/// code links the attributes to these constants, so a choice added to one must be added
			/// to the other by hand.
			/// </summary>
			public static class AccessTechnologyToSet_Values
			{
				public const string AdoNet = "ADONET";
				/// <summary>
				/// Verbatim literal; the @ changes nothing here because the text holds no backslash
				/// or quote, and the slash and space are kept exactly as written.
				/// </summary>
				public const string IseriesNative = @"AS/400 Native";
				public const string EmbeddedSql = "EMBEDDED_SQL";
				public const string Jdbc = "JDBC";
				public const string Odbc = "ODBC";
				public const string Ruby = "Ruby";
			}
			/// <summary>
			/// Label text kept apart from the key, so it can be reworded without affecting which
			/// bag entry is read or written.
			/// </summary>
			public static string AccessTechnologyToSet_DisplayName { get { return @"Access technology to set"; } }
			/// <summary>
			/// Reads the entry as a string with no conversion or check of its own. What comes back
			/// when the key is absent is whatever IPropertyBag.GetPropertyValue returns for that
			/// case.
			/// </summary>
			public static string GetAccessTechnologyToSet(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AccessTechnologyToSet);
			}
			public static void SetAccessTechnologyToSet(IPropertyBag properties, string value)
			{
				// The check runs before the write, so if ValueInConstants throws, the bag keeps
				// its earlier value. Nothing is done with any result it returns.
				Properties.ValueInConstants<string>(value, typeof(AccessTechnologyToSet_Values));
				properties.SetPropertyValue(AccessTechnologyToSet, value);
			}

			public const string AdoNetProvider = "ADONET_DRIVER";
			/// <summary>
			/// Stored strings differ from member names. OracleManagedDriver is stored as "Managed"
			/// and OracleDataProvider as "Oracle". With implicit numbering, HisDataProvider is 0
			/// and OracleDataProvider is 6.
			/// </summary>
			public enum AdoNetProvider_Enum
			{
				[EnumerationValue("HIS")]
				HisDataProvider,
				[EnumerationValue("IBM")]
				IbmDataProvider,
				[EnumerationValue("Managed")]
				OracleManagedDriver,
				[EnumerationValue("Microsoft")]
				MicrosoftDataProvider,
				[EnumerationValue("MySQLConnector")]
				MySQLConnector,
				[EnumerationValue("MySQLDriverCS")]
				MySQLDriverCS,
				[EnumerationValue("Oracle")]
				OracleDataProvider
			}
			/// <summary>
			/// Seven constants, one per enum member. The setter below checks against this class, so
			/// a provider string that is not listed here goes through ValueInConstants before it
			/// can be stored.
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
			public static string AdoNetProvider_DisplayName { get { return @"ADO.NET provider"; } }
			public static string GetAdoNetProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdoNetProvider);
			}
			public static void SetAdoNetProvider(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(AdoNetProvider_Values));
				properties.SetPropertyValue(AdoNetProvider, value);
			}

			/// <summary>
			/// String entry under the key "COMMENT_ON". It has no enum beside it, but its setter
			/// still checks values against GenerateCommentOnStatements_Values instead of writing
			/// free text.
			/// </summary>
			public const string GenerateCommentOnStatements = "COMMENT_ON";
			public static string GenerateCommentOnStatements_DisplayName { get { return @"Generate COMMENT ON statements"; } }
			public static string GetGenerateCommentOnStatements(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateCommentOnStatements);
			}
			public static void SetGenerateCommentOnStatements(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(GenerateCommentOnStatements_Values));
				properties.SetPropertyValue(GenerateCommentOnStatements, value);
			}

			public const string ConnectionMethod = "CONNECT_METHOD";
			/// <summary>
			/// Two choices: DatabaseServer is 0 and stored as "DBMS", and
			/// IntegratedToOperatingSystem is 1 and stored as "OPSYS".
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
			public static string ConnectionMethod_DisplayName { get { return @"Connection method"; } }
			public static string GetConnectionMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectionMethod);
			}
			public static void SetConnectionMethod(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ConnectionMethod_Values));
				properties.SetPropertyValue(ConnectionMethod, value);
			}

			public const string CreateSaveFile = "CREATE_SAVF";
			/// <summary>
			/// A yes/no choice kept as the strings "No" and "Yes" rather than as a bool, so readers
			/// compare text. EnableConnectionPooling further down is a true bool entry.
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
			public static string CreateSaveFile_DisplayName { get { return @"Create save file"; } }
			public static string GetCreateSaveFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateSaveFile);
			}
			public static void SetCreateSaveFile(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(CreateSaveFile_Values));
				properties.SetPropertyValue(CreateSaveFile, value);
			}

			/// <summary>
			/// Free-text setting under the key "CS_CATALOG".
			/// </summary>
			public const string InitialCatalog = "CS_CATALOG";
			public static string InitialCatalog_DisplayName { get { return @"Initial catalog"; } }
			public static string GetInitialCatalog(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InitialCatalog);
			}
			/// <summary>
			/// No ValueInConstants step here: the setter writes whatever string it receives,
			/// including empty or null, straight into the bag.
			/// </summary>
			public static void SetInitialCatalog(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InitialCatalog, value);
			}

			/// <summary>
			/// String-valued and limited by ShowConnectionDialogInWinForms_Values, even though the
			/// name reads like an on/off flag. Callers pass a listed string, not true or false.
			/// </summary>
			public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";
			public static string ShowConnectionDialogInWinForms_DisplayName { get { return @"Show connection dialog in WinForms"; } }
			public static string GetShowConnectionDialogInWinForms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowConnectionDialogInWinForms);
			}
			public static void SetShowConnectionDialogInWinForms(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ShowConnectionDialogInWinForms_Values));
				properties.SetPropertyValue(ShowConnectionDialogInWinForms, value);
			}

			public const string ConnectToServer = "CS_CONNECT";
			/// <summary>
			/// The only enum here with explicit numbers: AtFirstRequest is 0 and
			/// AtApplicationStartup is 1, so these stay fixed even if the members are reordered. C#
			/// allows the trailing comma after the last member.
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
			public static string ConnectToServer_DisplayName { get { return @"Connect to server"; } }
			public static string GetConnectToServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectToServer);
			}
			public static void SetConnectToServer(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ConnectToServer_Values));
				properties.SetPropertyValue(ConnectToServer, value);
			}

			/// <summary>
			/// Database name, driver name, data source name and file data source name are all free
			/// text. Their setters store the string unchanged, with no check that it names
			/// anything.
			/// </summary>
			public const string DatabaseName = "CS_DBNAME";
			public static string DatabaseName_DisplayName { get { return @"Database name"; } }
			public static string GetDatabaseName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DatabaseName);
			}
			public static void SetDatabaseName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DatabaseName, value);
			}

			/// <summary>
			/// Stored under "CS_DRVNAME" as a plain string, apart from the JDBC driver entries
			/// further down, which use their own keys.
			/// </summary>
			public const string DriverName = "CS_DRVNAME";
			public static string DriverName_DisplayName { get { return @"Driver name"; } }
			public static string GetDriverName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DriverName);
			}
			public static void SetDriverName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DriverName, value);
			}

			public const string DataSourceName = "CS_DSNAME";
			public static string DataSourceName_DisplayName { get { return @"Data source name"; } }
			public static string GetDataSourceName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataSourceName);
			}
			public static void SetDataSourceName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataSourceName, value);
			}

			/// <summary>
			/// Key "CS_FLEDSNAME"; its text differs from the C# name, so a search for the stored
			/// key must use this literal.
			/// </summary>
			public const string FileDataSourceName = "CS_FLEDSNAME";
			public static string FileDataSourceName_DisplayName { get { return @"File data source name"; } }
			public static string GetFileDataSourceName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FileDataSourceName);
			}
			public static void SetFileDataSourceName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FileDataSourceName, value);
			}

			/// <summary>
			/// The whole library list is one string under "CS_LIBL400". These accessors do not
			/// split or join it; any structure inside the text is left to whoever reads the value.
			/// </summary>
			public const string LibraryList = "CS_LIBL400";
			public static string LibraryList_DisplayName { get { return @"Library list"; } }
			public static string GetLibraryList(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LibraryList);
			}
			public static void SetLibraryList(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LibraryList, value);
			}

			/// <summary>
			/// SQL package name and library are two separate free-text entries. Setting one does
			/// not touch the other.
			/// </summary>
			public const string SqlPackageName = "CS_PACKAGE400";
			public static string SqlPackageName_DisplayName { get { return @"SQL package name"; } }
			public static string GetSqlPackageName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SqlPackageName);
			}
			public static void SetSqlPackageName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SqlPackageName, value);
			}

			public const string SqlPackageLibrary = "CS_PACKGLIB400";
			public static string SqlPackageLibrary_DisplayName { get { return @"SQL package library"; } }
			public static string GetSqlPackageLibrary(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SqlPackageLibrary);
			}
			public static void SetSqlPackageLibrary(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SqlPackageLibrary, value);
			}

			/// <summary>
			/// One string under "CS_RPCPGML", read and written whole, with no parsing in these
			/// accessors.
			/// </summary>
			public const string ListOfExternalStoredProcedures = "CS_RPCPGML";
			public static string ListOfExternalStoredProcedures_DisplayName { get { return @"List of external stored procedures"; } }
			public static string GetListOfExternalStoredProcedures(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListOfExternalStoredProcedures);
			}
			public static void SetListOfExternalStoredProcedures(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ListOfExternalStoredProcedures, value);
			}

			public const string ServerName = "CS_SERVER";
			public static string ServerName_DisplayName { get { return @"Server name"; } }
			public static string GetServerName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServerName);
			}
			public static void SetServerName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServerName, value);
			}

			/// <summary>
			/// ConnectUsing_Enum: Datasource is 0, Driver is 1 and File is 2. Here the stored
			/// strings equal the member names, which is not true of every enum in this class.
			/// </summary>
			public const string ConnectUsing = "CS_USETOCONNECT";
			public enum ConnectUsing_Enum
			{
				[EnumerationValue("Datasource")]
				Datasource,
				[EnumerationValue("Driver")]
				Driver,
				[EnumerationValue("File")]
				File,
			}
			public static class ConnectUsing_Values
			{
				public const string Datasource = "Datasource";
				public const string Driver = "Driver";
				public const string File = "File";
			}
			public static string ConnectUsing_DisplayName { get { return @"Connect using"; } }
			public static string GetConnectUsing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectUsing);
			}
			public static void SetConnectUsing(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ConnectUsing_Values));
				properties.SetPropertyValue(ConnectUsing, value);
			}

			/// <summary>
			/// Free-text URL under the key "DB_URL". The bool that turns it on is UseCustomJdbcUrl,
			/// stored under "JDBC_CUSTOM_URL", so keys do not follow the C# names.
			/// </summary>
			public const string CustomJdbcUrl = "DB_URL";
			public static string CustomJdbcUrl_DisplayName { get { return @"Custom JDBC URL"; } }
			public static string GetCustomJdbcUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomJdbcUrl);
			}
			public static void SetCustomJdbcUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomJdbcUrl, value);
			}

			public const string DateDataTypeDefinition = "DB2400_DATE_DATATYPE";
			/// <summary>
			/// Char8 is stored as "Character", not "Char8", and Date as "Date". Code comparing the
			/// stored value must use the _Values strings, not the member names.
			/// </summary>
			public enum DateDataTypeDefinition_Enum
			{
				[EnumerationValue("Character")]
				Char8,
				[EnumerationValue("Date")]
				Date
			}
			public static class DateDataTypeDefinition_Values
			{
				public const string Char8 = "Character";
				public const string Date = "Date";
			}
			public static string DateDataTypeDefinition_DisplayName { get { return @"Date data type definition"; } }
			public static string GetDateDataTypeDefinition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DateDataTypeDefinition);
			}
			public static void SetDateDataTypeDefinition(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(DateDataTypeDefinition_Values));
				properties.SetPropertyValue(DateDataTypeDefinition, value);
			}

			public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
			/// <summary>
			/// Three choices, No = 0, Remove = 1 and Yes = 2, so this setting cannot be treated as
			/// a bool even though two of its values read as yes and no.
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
			public static string DeclareReferentialIntegrity_DisplayName { get { return @"Declare referential integrity"; } }
			public static string GetDeclareReferentialIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeclareReferentialIntegrity);
			}
			public static void SetDeclareReferentialIntegrity(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(DeclareReferentialIntegrity_Values));
				properties.SetPropertyValue(DeclareReferentialIntegrity, value);
			}

			/// <summary>
			/// Extra connection attributes are kept as one opaque string and written unchanged.
			/// These accessors do no merging with other connection settings.
			/// </summary>
			public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
			public static string AdditionalConnectionStringAttributes_DisplayName { get { return @"Additional connection string attributes"; } }
			public static string GetAdditionalConnectionStringAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes);
			}
			public static void SetAdditionalConnectionStringAttributes(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AdditionalConnectionStringAttributes, value);
			}

			/// <summary>
			/// The timestamp is stored as a string, not a DateTime. The setter does no parsing or
			/// format check, so any text is accepted.
			/// </summary>
			public const string TimestampLastChange = "DS_LAST_CHANGE";
			public static string TimestampLastChange_DisplayName { get { return @"Timestamp last change"; } }
			public static string GetTimestampLastChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimestampLastChange);
			}
			public static void SetTimestampLastChange(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TimestampLastChange, value);
			}

			/// <summary>
			/// String entry limited by ReadReplica_Values through the same check-then-write setter
			/// as the other enumerated settings.
			/// </summary>
			public const string ReadReplica = "DS_READ_REPLICA";
			public static string ReadReplica_DisplayName { get { return @"Read Replica"; } }
			public static string GetReadReplica(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReadReplica);
			}
			public static void SetReadReplica(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ReadReplica_Values));
				properties.SetPropertyValue(ReadReplica, value);
			}

			/// <summary>
			/// Data library name: free text under "DTALIB", stored as given.
			/// </summary>
			public const string DataLibraryName = "DTALIB";
			public static string DataLibraryName_DisplayName { get { return @"Data library name"; } }
			public static string GetDataLibraryName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataLibraryName);
			}
			public static void SetDataLibraryName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataLibraryName, value);
			}

			/// <summary>
			/// Key and display name are the same text, because the display-name property returns
			/// the constant itself. Changing the constant changes both the stored key and the
			/// label.
			/// </summary>
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName => HelpKeyword;
			/// <summary>
			/// Typed as int, so the generic calls read and write a number rather than text. The
			/// setter takes any int, with no range check.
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
			/// Isolation level is stored as a string but limited to the constants in
			/// IsolationLevel_Values before it is written.
			/// </summary>
			public const string IsolationLevel = "ISOLATION_LEVEL";
			public static string IsolationLevel_DisplayName { get { return @"Isolation level"; } }
			public static string GetIsolationLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IsolationLevel);
			}
			public static void SetIsolationLevel(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(IsolationLevel_Values));
				properties.SetPropertyValue(IsolationLevel, value);
			}

			/// <summary>
			/// Custom JDBC driver takes any string, unlike JdbcDriver below, whose setter checks
			/// against JdbcDriver_Values.
			/// </summary>
			public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
			public static string CustomJdbcDriver_DisplayName { get { return @"Custom JDBC driver"; } }
			public static string GetCustomJdbcDriver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomJdbcDriver);
			}
			public static void SetCustomJdbcDriver(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomJdbcDriver, value);
			}

			public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
			public static string UseCustomJdbcUrl_DisplayName { get { return @"Use custom JDBC URL"; } }
			/// <summary>
			/// Bool entry. These accessors do not tie it to CustomJdbcUrl; setting one leaves the
			/// other as it was.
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
			/// JDBC datasource name, free text. UseDatasourceForWebBasedApplications further down
			/// is a separate bool entry with its own key.
			/// </summary>
			public const string JdbcDatasource = "JDBC_DATASOURCE";
			public static string JdbcDatasource_DisplayName { get { return @"JDBC datasource"; } }
			public static string GetJdbcDatasource(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JdbcDatasource);
			}
			public static void SetJdbcDatasource(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JdbcDatasource, value);
			}

			public const string JdbcDriver = "JDBC_DRIVER";
			public static string JdbcDriver_DisplayName { get { return @"JDBC driver"; } }
			public static string GetJdbcDriver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JdbcDriver);
			}
			public static void SetJdbcDriver(IPropertyBag properties, string value)
			{
				// Validated like the other enumerated settings, so only strings listed in
				// JdbcDriver_Values pass to the write that follows.
				Properties.ValueInConstants<string>(value, typeof(JdbcDriver_Values));
				properties.SetPropertyValue(JdbcDriver, value);
			}

			/// <summary>
			/// Journal name, stored unchanged under "JRN400".
			/// </summary>
			public const string NameOfJournal = "JRN400";
			public static string NameOfJournal_DisplayName { get { return @"Name of journal"; } }
			public static string GetNameOfJournal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NameOfJournal);
			}
			public static void SetNameOfJournal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NameOfJournal, value);
			}

			public const string MainDatastore = "MAIN_DS";
			public static string MainDatastore_DisplayName { get { return @"Main datastore"; } }
			/// <summary>
			/// Bool entry under "MAIN_DS", read and written through the bool overloads.
			/// </summary>
			public static bool GetMainDatastore(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainDatastore);
			}
			public static void SetMainDatastore(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainDatastore, value);
			}

			public const string OsForIseriesVersion = "OS400_VERSION";
			public static string OsForIseriesVersion_DisplayName { get { return @"OS for iSeries version"; } }
			public static string GetOsForIseriesVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OsForIseriesVersion);
			}
			public static void SetOsForIseriesVersion(IPropertyBag properties, string value)
			{
				// The version is kept as a string and checked against OsForIseriesVersion_Values,
				// not parsed as a number.
				Properties.ValueInConstants<string>(value, typeof(OsForIseriesVersion_Values));
				properties.SetPropertyValue(OsForIseriesVersion, value);
			}

			/// <summary>
			/// Programs library name: free text under "PGMLIB", separate from DataLibraryName.
			/// </summary>
			public const string ProgramsLibraryName = "PGMLIB";
			public static string ProgramsLibraryName_DisplayName { get { return @"Programs library name"; } }
			public static string GetProgramsLibraryName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ProgramsLibraryName);
			}
			public static void SetProgramsLibraryName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ProgramsLibraryName, value);
			}

			public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
			/// <summary>
			/// Yes/No stored as strings, No = 0 and Yes = 1. The neighbouring pool switches under
			/// "PoolRWEnabled", "RecycleRW" and "UnlimitedRWPool" are bools, so the two styles must
			/// not be mixed when reading.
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
			public static string CreateAllPoolConnectionsAtStartup_DisplayName { get { return @"Create all pool connections at startup"; } }
			public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup);
			}
			public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(CreateAllPoolConnectionsAtStartup_Values));
				properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
			}

			/// <summary>
			/// The key is mixed case, unlike most keys here, and is passed to the bag exactly as
			/// written.
			/// </summary>
			public const string EnableConnectionPooling = "PoolRWEnabled";
			public static string EnableConnectionPooling_DisplayName { get { return @"Enable connection pooling"; } }
			public static bool GetEnableConnectionPooling(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableConnectionPooling);
			}
			public static void SetEnableConnectionPooling(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableConnectionPooling, value);
			}

			/// <summary>
			/// The C# name is Size but the key is "POOLSIZE_RW". The setter has no range check, so
			/// zero or negative numbers are written as given.
			/// </summary>
			public const string Size = "POOLSIZE_RW";
			public static string Size_DisplayName { get { return @"Size"; } }
			public static int GetSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Size);
			}
			public static void SetSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Size, value);
			}

			/// <summary>
			/// Primary key definition: string entry checked against PrimaryKeyDefinition_Values
			/// before it is written.
			/// </summary>
			public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";
			public static string PrimaryKeyDefinition_DisplayName { get { return @"Primary key definition"; } }
			public static string GetPrimaryKeyDefinition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PrimaryKeyDefinition);
			}
			public static void SetPrimaryKeyDefinition(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(PrimaryKeyDefinition_Values));
				properties.SetPropertyValue(PrimaryKeyDefinition, value);
			}

			public const string RecyclePoolConnections = "RecycleRW";
			public static string RecyclePoolConnections_DisplayName { get { return @"Recycle pool connections"; } }
			public static bool GetRecyclePoolConnections(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(RecyclePoolConnections);
			}
			public static void SetRecyclePoolConnections(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RecyclePoolConnections, value);
			}

			/// <summary>
			/// Minutes kept as an int with no range check; a value of 0 or below is stored
			/// unchanged.
			/// </summary>
			public const string RecycleTimeMinutes = "RecycleRWMin";
			public static string RecycleTimeMinutes_DisplayName { get { return @"Recycle time (minutes)"; } }
			public static int GetRecycleTimeMinutes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(RecycleTimeMinutes);
			}
			public static void SetRecycleTimeMinutes(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(RecycleTimeMinutes, value);
			}

			/// <summary>
			/// Recycle type is a string limited by RecycleType_Values, while the switch and the
			/// minutes beside it are bool and int.
			/// </summary>
			public const string RecycleType = "RecycleRWType";
			public static string RecycleType_DisplayName { get { return @"Recycle type"; } }
			public static string GetRecycleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RecycleType);
			}
			public static void SetRecycleType(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(RecycleType_Values));
				properties.SetPropertyValue(RecycleType, value);
			}

			/// <summary>
			/// Int entry, read and written through the int overloads. The setter stores any number
			/// it receives.
			/// </summary>
			public const string ReorganizationGenerator = "REORG_GEN";
			public static string ReorganizationGenerator_DisplayName { get { return @"Reorganization generator"; } }
			public static int GetReorganizationGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ReorganizationGenerator);
			}
			public static void SetReorganizationGenerator(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ReorganizationGenerator, value);
			}

			/// <summary>
			/// Attribute ordering choice: string entry checked against OrderAttributesInFile_Values
			/// before it is written.
			/// </summary>
			public const string OrderAttributesInFile = "SORT_ATTRIBUTES";
			public static string OrderAttributesInFile_DisplayName { get { return @"Order attributes in file"; } }
			public static string GetOrderAttributesInFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OrderAttributesInFile);
			}
			public static void SetOrderAttributesInFile(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(OrderAttributesInFile_Values));
				properties.SetPropertyValue(OrderAttributesInFile, value);
			}

			/// <summary>
			/// Bool entry stored apart from Size. These accessors do not make one depend on the
			/// other, so both can be set together.
			/// </summary>
			public const string UnlimitedSize = "UnlimitedRWPool";
			public static string UnlimitedSize_DisplayName { get { return @"Unlimited size"; } }
			public static bool GetUnlimitedSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UnlimitedSize);
			}
			public static void SetUnlimitedSize(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UnlimitedSize, value);
			}

			/// <summary>
			/// Bool entry under "USE_JDBC_DATASOURCE", separate from JdbcDatasource, which holds
			/// the name itself.
			/// </summary>
			public const string UseDatasourceForWebBasedApplications = "USE_JDBC_DATASOURCE";
			public static string UseDatasourceForWebBasedApplications_DisplayName { get { return @"Use datasource for web based applications"; } }
			public static bool GetUseDatasourceForWebBasedApplications(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseDatasourceForWebBasedApplications);
			}
			public static void SetUseDatasourceForWebBasedApplications(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseDatasourceForWebBasedApplications, value);
			}

			/// <summary>
			/// Free-text user id, written unchanged.
			/// </summary>
			public const string UserId = "USER_ID";
			public static string UserId_DisplayName { get { return @"User id"; } }
			public static string GetUserId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserId);
			}
			public static void SetUserId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserId, value);
			}

			/// <summary>
			/// Goes through the same plain string get and set as every other free-text entry. These
			/// accessors add no encoding or change of their own.
			/// </summary>
			public const string UserPassword = "USER_PASSWORD";
			public static string UserPassword_DisplayName { get { return @"User password"; } }
			public static string GetUserPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserPassword);
			}
			public static void SetUserPassword(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserPassword, value);
			}

		}
	}
}
