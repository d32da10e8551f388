/*
 * Typed access to the MySQL datastore's settings held in an IPropertyBag. Each setting has a key
 * constant, which is the string the bag stores under; a display name; a static getter that reads
 * that key through GetPropertyValue<T>; and a static setter that writes it through
 * SetPropertyValue. Settings with a fixed set of choices also have an enum tagged with
 * EnumerationValue and a _Values class of matching string constants. Their setters pass the value
 * to Properties.ValueInConstants with that class before writing. Free-text, integer and boolean
 * settings are written without that call. No state is kept here; everything lives in the bag the
 * caller passes.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DS_MYSQL
		{
			/// <summary>
			/// These strings, not the member names, are the keys stored in the bag, so renaming a
			/// member is harmless but editing a string makes every getter and setter use a
			/// different entry. For example, Size reads and writes "POOLSIZE_RW" and
			/// EnableConnectionPooling uses "PoolRWEnabled".
			/// </summary>
			public const string AccessTechnologyToSet = "ACCESS_TECHNO";
			public const string AdoNetProvider = "ADONET_DRIVER";
			public const string GenerateCommentOnStatements = "COMMENT_ON";
			public const string ConnectionMethod = "CONNECT_METHOD";
			public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";
			public const string ConnectToServer = "CS_CONNECT";
			public const string DatabaseName = "CS_DBNAME";
			public const string DriverName = "CS_DRVNAME";
			public const string DataSourceName = "CS_DSNAME";
			public const string FileDataSourceName = "CS_FLEDSNAME";
			public const string ListOfExternalStoredProcedures = "CS_RPCPGML";
			public const string ServerName = "CS_SERVER";
			public const string ConnectUsing = "CS_USETOCONNECT";
			public const string CustomJdbcUrl = "DB_URL";
			public const string ServerTcpIpPort = "DBMS_PORT";
			public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
			public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
			public const string TimestampLastChange = "DS_LAST_CHANGE";
			public const string ReadReplica = "DS_READ_REPLICA";
			public const string HelpKeyword = "HelpKeyword";
			public const string IsolationLevel = "ISOLATION_LEVEL";
			public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
			public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
			public const string JdbcDatasource = "JDBC_DATASOURCE";
			public const string JdbcDriver = "JDBC_DRIVER";
			public const string LockRetryCount = "LOCK_RETRY";
			public const string MainDatastore = "MAIN_DS";
			public const string MySQLVersion = "MYSQL_VERSION";
			public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
			public const string EnableConnectionPooling = "PoolRWEnabled";
			public const string Size = "POOLSIZE_RW";
			public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";
			public const string RecyclePoolConnections = "RecycleRW";
			public const string RecycleTimeMinutes = "RecycleRWMin";
			public const string RecycleType = "RecycleRWType";
			public const string ReorganizationGenerator = "REORG_GEN";
			public const string UnlimitedSize = "UnlimitedRWPool";
			public const string UseDatasourceForWebBasedApplications = "USE_JDBC_DATASOURCE";
			public const string UserId = "USER_ID";
			public const string UserPassword = "USER_PASSWORD";

			/// <summary>
			/// Display names are fixed English labels and are separate from the key, so changing
			/// one leaves stored data untouched.
			/// </summary>
			public static string AccessTechnologyToSet_DisplayName
			{
				get { return "Access technology to set"; }
			}

			/// <summary>
			/// Each member's EnumerationValue string is the text actually stored, and the members
			/// are listed in the alphabetical order of those strings. Their underlying ints come
			/// from position, starting at 0, so inserting a member shifts the number of every
			/// member after it.
			/// </summary>
			public enum AccessTechnologyToSet_Enum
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

			/// <summary>
			/// The setter checks values against this class, not the enum, so every attribute string
			/// above needs a constant with the same text here. "AS/400 Native" has to match
			/// exactly, including the space and slash.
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
			/// Returns whatever string the bag holds under "ACCESS_TECHNO"; no check against the
			/// allowed values happens on read.
			/// </summary>
			public static string GetAccessTechnologyToSet(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AccessTechnologyToSet);
			}

			/// <summary>
			/// Callers can pass AccessTechnologyToSet_Values.Jdbc, for instance, which stores
			/// "JDBC".
			/// </summary>
			public static void SetAccessTechnologyToSet(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write, so if ValueInConstants throws, the bag keeps
				// its previous value.
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.AccessTechnologyToSet_Values));
				properties.SetPropertyValue(AccessTechnologyToSet, value);
			}

			public static string AdoNetProvider_DisplayName
			{
				get { return "ADO.NET provider"; }
			}

			/// <summary>
			/// Stored strings do not always follow member names: OracleManagedDriver stores
			/// "Managed" and OracleDataProvider stores "Oracle".
			/// </summary>
			public enum AdoNetProvider_Enum
			{
				[Jalnora.Common.EnumerationValue("HIS")]
				HisDataProvider,
				[Jalnora.Common.EnumerationValue("IBM")]
				IbmDataProvider,
				[Jalnora.Common.EnumerationValue("Managed")]
				OracleManagedDriver,
				[Jalnora.Common.EnumerationValue("Microsoft")]
				MicrosoftDataProvider,
				[Jalnora.Common.EnumerationValue("MySQLConnector")]
				MySQLConnector,
				[Jalnora.Common.EnumerationValue("MySQLDriverCS")]
				MySQLDriverCS,
				[Jalnora.Common.EnumerationValue("Oracle")]
				OracleDataProvider,
			}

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

			public static string GetAdoNetProvider(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdoNetProvider);
			}

			/// <summary>
			/// Accepts the provider strings listed in AdoNetProvider_Values, for example
			/// "MySQLConnector".
			/// </summary>
			public static void SetAdoNetProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.AdoNetProvider_Values));
				properties.SetPropertyValue(AdoNetProvider, value);
			}

			public static string GenerateCommentOnStatements_DisplayName
			{
				get { return "Generate COMMENT ON statements"; }
			}

			/// <summary>
			/// A yes/no choice kept as the strings "No" and "Yes" rather than as a bool, so the
			/// getter returns text.
			/// </summary>
			public enum GenerateCommentOnStatements_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}

			public static class GenerateCommentOnStatements_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public static string GetGenerateCommentOnStatements(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateCommentOnStatements);
			}

			/// <summary>
			/// Passing "Yes" or "No" matches a constant in GenerateCommentOnStatements_Values; the
			/// value is passed on as given.
			/// </summary>
			public static void SetGenerateCommentOnStatements(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.GenerateCommentOnStatements_Values));
				properties.SetPropertyValue(GenerateCommentOnStatements, value);
			}

			public static string ConnectionMethod_DisplayName
			{
				get { return "Connection method"; }
			}

			/// <summary>
			/// DatabaseServer is stored as "DBMS" and IntegratedToOperatingSystem as "OPSYS".
			/// </summary>
			public enum ConnectionMethod_Enum
			{
				[Jalnora.Common.EnumerationValue("DBMS")]
				DatabaseServer,
				[Jalnora.Common.EnumerationValue("OPSYS")]
				IntegratedToOperatingSystem,
			}

			public static class ConnectionMethod_Values
			{
				public const string DatabaseServer = "DBMS";
				public const string IntegratedToOperatingSystem = "OPSYS";
			}

			public static string GetConnectionMethod(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectionMethod);
			}

			/// <summary>
			/// Only the value is passed to ValueInConstants; the key and the bag are used
			/// afterwards for the write.
			/// </summary>
			public static void SetConnectionMethod(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.ConnectionMethod_Values));
				properties.SetPropertyValue(ConnectionMethod, value);
			}

			public static string ShowConnectionDialogInWinForms_DisplayName
			{
				get { return "Show connection dialog in WinForms"; }
			}

			/// <summary>
			/// There is no enum for this setting here; the stored text is returned as is.
			/// </summary>
			public static string GetShowConnectionDialogInWinForms(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowConnectionDialogInWinForms);
			}

			/// <summary>
			/// The check uses the ShowConnectionDialogInWinForms_Values class nested in DS_MYSQL,
			/// not the DS_INFORMIX class with the same name.
			/// </summary>
			public static void SetShowConnectionDialogInWinForms(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.ShowConnectionDialogInWinForms_Values));
				properties.SetPropertyValue(ShowConnectionDialogInWinForms, value);
			}

			public static string ConnectToServer_DisplayName
			{
				get { return "Connect to server"; }
			}

			/// <summary>
			/// AtFirstRequest is stored as "First" and AtApplicationStartup as "Startup".
			/// </summary>
			public enum ConnectToServer_Enum
			{
				[Jalnora.Common.EnumerationValue("First")]
				AtFirstRequest,
				[Jalnora.Common.EnumerationValue("Startup")]
				AtApplicationStartup,
			}

			public static class ConnectToServer_Values
			{
				public const string AtFirstRequest = "First";
				public const string AtApplicationStartup = "Startup";
			}

			public static string GetConnectToServer(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectToServer);
			}

			/// <summary>
			/// Checked against ConnectToServer_Values before the bag is written.
			/// </summary>
			public static void SetConnectToServer(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.ConnectToServer_Values));
				properties.SetPropertyValue(ConnectToServer, value);
			}

			public static string DatabaseName_DisplayName
			{
				get { return "Database name"; }
			}

			/// <summary>
			/// Free-text setting: the getter returns the stored string under "CS_DBNAME".
			/// </summary>
			public static string GetDatabaseName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DatabaseName);
			}

			/// <summary>
			/// No validation: any string, empty included, is handed to the bag unchanged.
			/// </summary>
			public static void SetDatabaseName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DatabaseName, value);
			}

			public static string DriverName_DisplayName
			{
				get { return "Driver name"; }
			}

			/// <summary>
			/// Reads "CS_DRVNAME"; the setter below writes without any check.
			/// </summary>
			public static string GetDriverName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DriverName);
			}

			public static void SetDriverName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DriverName, value);
			}

			public static string DataSourceName_DisplayName
			{
				get { return "Data source name"; }
			}

			/// <summary>
			/// Reads "CS_DSNAME", which is a different key from the file data source name below.
			/// </summary>
			public static string GetDataSourceName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataSourceName);
			}

			public static void SetDataSourceName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataSourceName, value);
			}

			public static string FileDataSourceName_DisplayName
			{
				get { return "File data source name"; }
			}

			/// <summary>
			/// Reads "CS_FLEDSNAME"; kept apart from the data source name above under its own key.
			/// </summary>
			public static string GetFileDataSourceName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FileDataSourceName);
			}

			public static void SetFileDataSourceName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FileDataSourceName, value);
			}

			public static string ListOfExternalStoredProcedures_DisplayName
			{
				get { return "List of external stored procedures"; }
			}

			/// <summary>
			/// The list is one string under "CS_RPCPGML"; any splitting into entries is not done
			/// here.
			/// </summary>
			public static string GetListOfExternalStoredProcedures(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListOfExternalStoredProcedures);
			}

			public static void SetListOfExternalStoredProcedures(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ListOfExternalStoredProcedures, value);
			}

			public static string ServerName_DisplayName
			{
				get { return "Server name"; }
			}

			public static string GetServerName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServerName);
			}

			/// <summary>
			/// Stores the server name as given under "CS_SERVER".
			/// </summary>
			public static void SetServerName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServerName, value);
			}

			public static string ConnectUsing_DisplayName
			{
				get { return "Connect using"; }
			}

			/// <summary>
			/// Member names and stored strings coincide here: "Datasource", "Driver" and "File".
			/// </summary>
			public enum ConnectUsing_Enum
			{
				[Jalnora.Common.EnumerationValue("Datasource")]
				Datasource,
				[Jalnora.Common.EnumerationValue("Driver")]
				Driver,
				[Jalnora.Common.EnumerationValue("File")]
				File,
			}

			public static class ConnectUsing_Values
			{
				public const string Datasource = "Datasource";
				public const string Driver = "Driver";
				public const string File = "File";
			}

			public static string GetConnectUsing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectUsing);
			}

			/// <summary>
			/// Checked against ConnectUsing_Values, so only those three strings are expected.
			/// </summary>
			public static void SetConnectUsing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.ConnectUsing_Values));
				properties.SetPropertyValue(ConnectUsing, value);
			}

			public static string CustomJdbcUrl_DisplayName
			{
				get { return "Custom JDBC URL"; }
			}

			/// <summary>
			/// Reads "DB_URL". Whether this URL is used is a separate bool under "JDBC_CUSTOM_URL"
			/// (UseCustomJdbcUrl); this pair does not consult it.
			/// </summary>
			public static string GetCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomJdbcUrl);
			}

			public static void SetCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomJdbcUrl, value);
			}

			public static string ServerTcpIpPort_DisplayName
			{
				get { return "Server TCP/IP port"; }
			}

			/// <summary>
			/// The port is kept as a string under "DBMS_PORT", so no numeric or range check happens
			/// in these accessors.
			/// </summary>
			public static string GetServerTcpIpPort(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServerTcpIpPort);
			}

			public static void SetServerTcpIpPort(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServerTcpIpPort, value);
			}

			public static string DeclareReferentialIntegrity_DisplayName
			{
				get { return "Declare referential integrity"; }
			}

			/// <summary>
			/// Three choices rather than two: besides "Yes" and "No" there is "Remove".
			/// </summary>
			public enum DeclareReferentialIntegrity_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Remove")]
				Remove,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}

			public static class DeclareReferentialIntegrity_Values
			{
				public const string No = "No";
				public const string Remove = "Remove";
				public const string Yes = "Yes";
			}

			public static string GetDeclareReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeclareReferentialIntegrity);
			}

			/// <summary>
			/// Checked against DeclareReferentialIntegrity_Values before writing.
			/// </summary>
			public static void SetDeclareReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.DeclareReferentialIntegrity_Values));
				properties.SetPropertyValue(DeclareReferentialIntegrity, value);
			}

			public static string AdditionalConnectionStringAttributes_DisplayName
			{
				get { return "Additional connection string attributes"; }
			}

			/// <summary>
			/// Extra attributes travel as one string; no parsing or merging with other settings
			/// happens here.
			/// </summary>
			public static string GetAdditionalConnectionStringAttributes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes);
			}

			public static void SetAdditionalConnectionStringAttributes(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AdditionalConnectionStringAttributes, value);
			}

			public static string TimestampLastChange_DisplayName
			{
				get { return "Timestamp last change"; }
			}

			/// <summary>
			/// The timestamp is stored and returned as a string under "DS_LAST_CHANGE", with no
			/// date parsing.
			/// </summary>
			public static string GetTimestampLastChange(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimestampLastChange);
			}

			public static void SetTimestampLastChange(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TimestampLastChange, value);
			}

			public static string ReadReplica_DisplayName
			{
				get { return "Read Replica"; }
			}

			public static string GetReadReplica(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReadReplica);
			}

			/// <summary>
			/// Validated against ReadReplica_Values, although no enum for this setting is declared
			/// alongside it.
			/// </summary>
			public static void SetReadReplica(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.ReadReplica_Values));
				properties.SetPropertyValue(ReadReplica, value);
			}

			/// <summary>
			/// Unlike the other display names, this one is the key string itself, "HelpKeyword".
			/// </summary>
			public static string HelpKeyword_DisplayName
			{
				get { return HelpKeyword; }
			}

			/// <summary>
			/// Typed as int: the value is read with GetPropertyValue&lt;int&gt;, unlike the
			/// string-typed settings around it.
			/// </summary>
			public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}

			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}

			public static string IsolationLevel_DisplayName
			{
				get { return "Isolation level"; }
			}

			/// <summary>
			/// Two-letter stored codes: "CR" is ReadCommitted, "RR" RepeatableRead, "SE"
			/// Serializable and "UR" ReadUncommitted.
			/// </summary>
			public enum IsolationLevel_Enum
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

			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string RepeatableRead = "RR";
				public const string Serializable = "SE";
				public const string ReadUncommitted = "UR";
			}

			public static string GetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IsolationLevel);
			}

			/// <summary>
			/// Checked against IsolationLevel_Values, so a full name such as "ReadCommitted" is not
			/// among the constants.
			/// </summary>
			public static void SetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.IsolationLevel_Values));
				properties.SetPropertyValue(IsolationLevel, value);
			}

			public static string CustomJdbcDriver_DisplayName
			{
				get { return "Custom JDBC driver"; }
			}

			/// <summary>
			/// Free-text driver name under "JDBC_CUSTOM_DRIVER"; the setter does no check.
			/// </summary>
			public static string GetCustomJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomJdbcDriver);
			}

			public static void SetCustomJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomJdbcDriver, value);
			}

			public static string UseCustomJdbcUrl_DisplayName
			{
				get { return "Use custom JDBC URL"; }
			}

			/// <summary>
			/// Boolean setting read with GetPropertyValue&lt;bool&gt; under "JDBC_CUSTOM_URL".
			/// </summary>
			public static bool GetUseCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseCustomJdbcUrl);
			}

			public static void SetUseCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseCustomJdbcUrl, value);
			}

			public static string JdbcDatasource_DisplayName
			{
				get { return "JDBC datasource"; }
			}

			/// <summary>
			/// Reads "JDBC_DATASOURCE"; the bool that decides whether it is used lives under
			/// "USE_JDBC_DATASOURCE".
			/// </summary>
			public static string GetJdbcDatasource(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JdbcDatasource);
			}

			public static void SetJdbcDatasource(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JdbcDatasource, value);
			}

			public static string JdbcDriver_DisplayName
			{
				get { return "JDBC driver"; }
			}

			public static string GetJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JdbcDriver);
			}

			/// <summary>
			/// Validated against JdbcDriver_Values, unlike CustomJdbcDriver, which accepts any
			/// text.
			/// </summary>
			public static void SetJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.JdbcDriver_Values));
				properties.SetPropertyValue(JdbcDriver, value);
			}

			public static string LockRetryCount_DisplayName
			{
				get { return "Lock retry count"; }
			}

			/// <summary>
			/// An int under "LOCK_RETRY"; no range is enforced here, so zero or negative counts
			/// pass through.
			/// </summary>
			public static int GetLockRetryCount(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(LockRetryCount);
			}

			public static void SetLockRetryCount(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(LockRetryCount, value);
			}

			public static string MainDatastore_DisplayName
			{
				get { return "Main datastore"; }
			}

			/// <summary>
			/// Boolean under "MAIN_DS".
			/// </summary>
			public static bool GetMainDatastore(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainDatastore);
			}

			public static void SetMainDatastore(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainDatastore, value);
			}

			public static string MySQLVersion_DisplayName
			{
				get { return "MySQL version"; }
			}

			public static string GetMySQLVersion(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MySQLVersion);
			}

			/// <summary>
			/// Validated against MySQLVersion_Values before storing, although no enum for this
			/// setting is declared alongside it.
			/// </summary>
			public static void SetMySQLVersion(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.MySQLVersion_Values));
				properties.SetPropertyValue(MySQLVersion, value);
			}

			public static string CreateAllPoolConnectionsAtStartup_DisplayName
			{
				get { return "Create all pool connections at startup"; }
			}

			/// <summary>
			/// Stored as "No" or "Yes" strings even though the choice is two-valued.
			/// </summary>
			public enum CreateAllPoolConnectionsAtStartup_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}

			public static class CreateAllPoolConnectionsAtStartup_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public static string GetCreateAllPoolConnectionsAtStartup(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup);
			}

			/// <summary>
			/// Checked against CreateAllPoolConnectionsAtStartup_Values before writing.
			/// </summary>
			public static void SetCreateAllPoolConnectionsAtStartup(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.CreateAllPoolConnectionsAtStartup_Values));
				properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
			}

			public static string EnableConnectionPooling_DisplayName
			{
				get { return "Enable connection pooling"; }
			}

			/// <summary>
			/// Boolean under "PoolRWEnabled"; the pool size and recycle settings below are separate
			/// keys, and these accessors do not tie them together.
			/// </summary>
			public static bool GetEnableConnectionPooling(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableConnectionPooling);
			}

			public static void SetEnableConnectionPooling(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableConnectionPooling, value);
			}

			/// <summary>
			/// The label is just "Size", while the key is "POOLSIZE_RW".
			/// </summary>
			public static string Size_DisplayName
			{
				get { return "Size"; }
			}

			public static int GetSize(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Size);
			}

			/// <summary>
			/// Any int is stored; nothing here relates it to UnlimitedSize.
			/// </summary>
			public static void SetSize(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Size, value);
			}

			public static string PrimaryKeyDefinition_DisplayName
			{
				get { return "Primary key definition"; }
			}

			public static string GetPrimaryKeyDefinition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PrimaryKeyDefinition);
			}

			/// <summary>
			/// Validated against PrimaryKeyDefinition_Values before being stored under
			/// "PRIMARY_KEY_TYPE".
			/// </summary>
			public static void SetPrimaryKeyDefinition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.PrimaryKeyDefinition_Values));
				properties.SetPropertyValue(PrimaryKeyDefinition, value);
			}

			public static string RecyclePoolConnections_DisplayName
			{
				get { return "Recycle pool connections"; }
			}

			/// <summary>
			/// Boolean under "RecycleRW"; the minutes and type of recycling are kept under their
			/// own keys.
			/// </summary>
			public static bool GetRecyclePoolConnections(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(RecyclePoolConnections);
			}

			public static void SetRecyclePoolConnections(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RecyclePoolConnections, value);
			}

			public static string RecycleTimeMinutes_DisplayName
			{
				get { return "Recycle time (minutes)"; }
			}

			/// <summary>
			/// The interval is an int in minutes under "RecycleRWMin", stored without a range
			/// check.
			/// </summary>
			public static int GetRecycleTimeMinutes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(RecycleTimeMinutes);
			}

			public static void SetRecycleTimeMinutes(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(RecycleTimeMinutes, value);
			}

			public static string RecycleType_DisplayName
			{
				get { return "Recycle type"; }
			}

			public static string GetRecycleType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RecycleType);
			}

			/// <summary>
			/// Validated against RecycleType_Values before being stored under "RecycleRWType".
			/// </summary>
			public static void SetRecycleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.DS_MYSQL.RecycleType_Values));
				properties.SetPropertyValue(RecycleType, value);
			}

			public static string ReorganizationGenerator_DisplayName
			{
				get { return "Reorganization generator"; }
			}

			/// <summary>
			/// An int under "REORG_GEN", read and written without validation.
			/// </summary>
			public static int GetReorganizationGenerator(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ReorganizationGenerator);
			}

			public static void SetReorganizationGenerator(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ReorganizationGenerator, value);
			}

			public static string UnlimitedSize_DisplayName
			{
				get { return "Unlimited size"; }
			}

			/// <summary>
			/// Boolean under "UnlimitedRWPool"; whether it overrides the size above is not decided
			/// here.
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
				get { return "Use datasource for web based applications"; }
			}

			/// <summary>
			/// Boolean under "USE_JDBC_DATASOURCE".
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
				get { return "User id"; }
			}

			public static string GetUserId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserId);
			}

			/// <summary>
			/// Stores the user id under "USER_ID" exactly as passed.
			/// </summary>
			public static void SetUserId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserId, value);
			}

			public static string UserPassword_DisplayName
			{
				get { return "User password"; }
			}

			public static string GetUserPassword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserPassword);
			}

			/// <summary>
			/// Stores the password string under "USER_PASSWORD" exactly as passed, with no check or
			/// transformation.
			/// </summary>
			public static void SetUserPassword(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserPassword, value);
			}
		}
	}
}
