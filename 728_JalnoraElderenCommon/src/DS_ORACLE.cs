/*
 * Provides the keys and typed static accessors for the Oracle datastore settings kept in an
 * IPropertyBag, within the DS_ORACLE part of Properties. Each setting has a const key string, then
 * a region with a display-name property, a Get that reads the bag by that key with a fixed type,
 * and usually a Set that writes it back. For settings restricted to a list of choices, the Set
 * first passes the value to Properties.ValueInConstants with the matching _Values type and only
 * then writes. The class keeps no fields beyond its const keys, and every accessor works on the
 * bag the caller passes in.
 */
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties 
	{
		public static partial class DS_ORACLE
		{
			/// <summary>Set the way Elderen will access Oracle</summary>
			public const string AccessTechnologyToSet = "ACCESS_TECHNO";
			/// <summary>ADO Net Data Provider used to access Oracle DMBS</summary>
			public const string AdoNetProvider = "ADONET_DRIVER";
			/// <summary>
			/// Like every key here, this string is the name the bag stores the value under.
			/// Renaming it leaves values saved under the old text out of reach of these accessors.
			/// </summary>
			public const string GenerateCommentOnStatements = "COMMENT_ON";
			/// <summary>
			/// Its setter checks the value against ConnectionMethod_Values before writing.
			/// </summary>
			public const string ConnectionMethod = "CONNECT_METHOD";
			public const string CreateSaveFile = "CREATE_SAVF";
			/// <summary>
			/// The accessors for this key check values against
			/// DS_ORACLE.ShowConnectionDialogInWinForms_Values.
			/// </summary>
			public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";
			/// <summary>Connect to server</summary>
			public const string ConnectToServer = "CS_CONNECT";
			/// <summary>Database name</summary>
			public const string DatabaseName = "CS_DBNAME";
			/// <summary>Driver name</summary>
			public const string DriverName = "CS_DRVNAME";
			/// <summary>Data source name</summary>
			public const string DataSourceName = "CS_DSNAME";
			/// <summary>File data source name</summary>
			public const string FileDataSourceName = "CS_FLEDSNAME";
			/// <summary>Generate FOR UPDATE clause</summary>
			public const string GenerateForUpdateClause = "CS_ORA_FORUPD";
			/// <summary>List of external stored procedures</summary>
			public const string ListOfExternalStoredProcedures = "CS_RPCPGML";
			/// <summary>Data base schema</summary>
			public const string DatabaseSchema = "CS_SCHEMA";
			/// <summary>Server name</summary>
			public const string ServerName = "CS_SERVER";
			/// <summary>Connect using </summary>
			public const string ConnectUsing = "CS_USETOCONNECT";
			/// <summary>
			/// Holds the URL text itself. The yes/no choice of using it is stored under the
			/// separate JDBC_CUSTOM_URL key, so writing one leaves the other unchanged.
			/// </summary>
			public const string CustomJdbcUrl = "DB_URL";
			/// <summary>Server TCP IP Port</summary>
			public const string ServerTcpIpPort = "DBMS_PORT";
			/// <summary>Declare referential integrity</summary>
			public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
			/// <summary>Default indices storage area</summary>
			public const string DefaultIndicesStorageArea = "DFT_IDX_TBLSPACE";
			/// <summary>Default tables storage area</summary>
			public const string DefaultTablesStorageArea = "DFT_TBL_TBLSPACE";
			/// <summary>Default temporary storage area</summary>
			public const string DefaultTemporaryStorageArea = "DFT_TMP_TBLSPACE";
			/// <summary>Driver communication method</summary>
			public const string DriverCommunicationMethod = "DS_CS_ORADRVTYPE";
			/// <summary>
			/// The attributes are kept as one string, and SetAdditionalConnectionStringAttributes
			/// writes it without checking.
			/// </summary>
			public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
			/// <summary>Timestamp last change</summary>
			public const string TimestampLastChange = "DS_LAST_CHANGE";
			/// <summary>
			/// The three DS_ODBCDRV keys below are each stored as an unchecked string through their
			/// own Get and Set pair.
			/// </summary>
			public const string ServerNameAttribute = "DS_ODBCDRV_CNT_SRV_SRVATT";
			public const string DatabaseNameAttribute = "DS_ODBCDRV_CNTSTR_DBATT";
			public const string ServiceNameAttribute = "DS_ODBCDRV_CNTSTR_ORASVC";
			/// <summary>Read Replica</summary>
			public const string ReadReplica = "DS_READ_REPLICA";
			/// <summary>Data library name</summary>
			public const string DataLibraryName = "DTALIB";
			/// <summary>
			/// This key text also serves as the display name. It is one of two keys in this class
			/// read and written as int; the other is LockRetryCount.
			/// </summary>
			public const string HelpKeyword = "HelpKeyword";
			/// <summary>Isolation level</summary>
			public const string IsolationLevel = "ISOLATION_LEVEL";
			/// <summary>Custom JDBC driver</summary>
			public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
			/// <summary>
			/// Read and written as bool, unlike CustomJdbcUrl, which holds the string URL.
			/// </summary>
			public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
			/// <summary>JDBC datasource</summary>
			public const string JdbcDatasource = "JDBC_DATASOURCE";
			/// <summary>JDBC driver</summary>
			public const string JdbcDriver = "JDBC_DRIVER";
			/// <summary>Name of Journal</summary>
			public const string NameOfJournal = "JRN400";
			/// <summary>Lock retry count</summary>
			public const string LockRetryCount = "LOCK_RETRY";
			/// <summary>Main datastore</summary>
			public const string MainDatastore = "MAIN_DS";
			/// <summary>
			/// Its setter checks the value against OracleVersion_Values.
			/// </summary>
			public const string OracleVersion = "ORACLE_VERSION";
			/// <summary>Programs library name</summary>
			public const string ProgramsLibraryName = "PGMLIB";
			/// <summary>
			/// From here to UserPassword the keys are plain constants. Nothing in these lines fixes
			/// the value type stored under them, so calling code decides it when using the bag.
			/// </summary>
			public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
			public const string EnableConnectionPooling = "PoolRWEnabled";
			/// <summary>
			/// Size and UnlimitedSize are separate keys, so one can be stored without the other.
			/// </summary>
			public const string Size = "POOLSIZE_RW";
			public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";
			/// <summary>
			/// The recycle flag, the minutes and the recycle type are three separate keys, so each
			/// is written and read on its own.
			/// </summary>
			public const string RecyclePoolConnections = "RecycleRW";
			public const string RecycleTimeMinutes = "RecycleRWMin";
			public const string RecycleType = "RecycleRWType";
			public const string ReorganizationGenerator = "REORG_GEN";
			public const string OrderAttributesInFile = "SORT_ATTRIBUTES";
			public const string DeclareVarcharAsVarchar2 = "SVCHAR_AS_VARCHAR2";
			public const string UseTrustedConnection = "TRUSTED_CONNECTION";
			public const string UnlimitedSize = "UnlimitedRWPool";
			public const string UseDatasourceForWebBasedApplications = "USE_JDBC_DATASOURCE";
			public const string UserId = "USER_ID";
			public const string UserPassword = "USER_PASSWORD";
			/// <summary>Lock time out (Seconds)</summary>
			public const string LockTimeOutSeconds = "WAIT_RECORD";

			#region AccessTechnologyToSet
			/// <summary>
			/// Display names are fixed text returned on every call. They are separate from the key,
			/// so relabelling a setting does not touch stored values.
			/// </summary>
			public static string AccessTechnologyToSet_DisplayName
			{
				get { return "Access technology to set"; }
			}

			/// <summary>
			/// Reads the value under the ACCESS_TECHNO key as a string. What comes back when the
			/// key is absent depends on the IPropertyBag implementation, not on this method.
			/// </summary>
			public static string GetAccessTechnologyToSet(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.AccessTechnologyToSet);
			}
			
			/// <summary>
			/// The value goes to Properties.ValueInConstants with the AccessTechnologyToSet_Values
			/// type before it is written, so the check runs ahead of the store. In this method that
			/// call is the only step between the caller's input and the bag.
			/// </summary>
			public static void SetAccessTechnologyToSet(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.AccessTechnologyToSet_Values));
				properties.SetPropertyValue(DS_ORACLE.AccessTechnologyToSet, value);
			}
			#endregion

			#region AdoNetProvider
			public static string AdoNetProvider_DisplayName
			{
				get { return "ADO.NET provider"; }
			}

			/// <summary>
			/// Reads ADONET_DRIVER as a string, the same way the access technology getter reads its
			/// key.
			/// </summary>
			public static string GetAdoNetProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.AdoNetProvider);
			}
			
			/// <summary>
			/// Follows the checked pattern, with AdoNetProvider_Values as the allowed set.
			/// </summary>
			public static void SetAdoNetProvider(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.AdoNetProvider_Values));
				properties.SetPropertyValue(DS_ORACLE.AdoNetProvider, value);
			}
			#endregion

			#region GenerateCommentOnStatements
			public static string GenerateCommentOnStatements_DisplayName
			{
				get { return "Generate COMMENT ON statements"; }
			}

			/// <summary>
			/// Returns a string rather than a bool, even though the option reads like a yes/no
			/// choice.
			/// </summary>
			public static string GetGenerateCommentOnStatements(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.GenerateCommentOnStatements);
			}
			
			/// <summary>
			/// Checked against GenerateCommentOnStatements_Values and written as a string, which
			/// keeps it symmetric with the getter's string type.
			/// </summary>
			public static void SetGenerateCommentOnStatements(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.GenerateCommentOnStatements_Values));
				properties.SetPropertyValue(DS_ORACLE.GenerateCommentOnStatements, value);
			}
			#endregion

			#region ConnectionMethod
			public static string ConnectionMethod_DisplayName
			{
				get { return "Connection method"; }
			}

			public static string GetConnectionMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ConnectionMethod);
			}
			
			/// <summary>
			/// ConnectionMethod_Values is checked before the CONNECT_METHOD key is written.
			/// </summary>
			public static void SetConnectionMethod(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.ConnectionMethod_Values));
				properties.SetPropertyValue(DS_ORACLE.ConnectionMethod, value);
			}
			#endregion

			#region CreateSaveFile
			public static string CreateSaveFile_DisplayName
			{
				get { return "Create save file"; }
			}

			/// <summary>
			/// Reads CREATE_SAVF as a string.
			/// </summary>
			public static string GetCreateSaveFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.CreateSaveFile);
			}
			
			/// <summary>
			/// The save-file value is checked against CreateSaveFile_Values before it is stored.
			/// </summary>
			public static void SetCreateSaveFile(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.CreateSaveFile_Values));
				properties.SetPropertyValue(DS_ORACLE.CreateSaveFile, value);
			}
			#endregion

			#region ShowConnectionDialogInWinForms
			public static string ShowConnectionDialogInWinForms_DisplayName
			{
				get { return "Show connection dialog in WinForms"; }
			}

			public static string GetShowConnectionDialogInWinForms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ShowConnectionDialogInWinForms);
			}
			
			/// <summary>
			/// The typeof names DS_ORACLE explicitly, so this check uses the DS_ORACLE values class
			/// and not the one declared in DS_MYSQL.
			/// </summary>
			public static void SetShowConnectionDialogInWinForms(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.ShowConnectionDialogInWinForms_Values));
				properties.SetPropertyValue(DS_ORACLE.ShowConnectionDialogInWinForms, value);
			}
			#endregion

			#region ConnectToServer
			public static string ConnectToServer_DisplayName
			{
				get { return "Connect to server"; }
			}

			public static string GetConnectToServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ConnectToServer);
			}
			
			/// <summary>
			/// Validated against ConnectToServer_Values, and CS_CONNECT is written only after that
			/// call returns.
			/// </summary>
			public static void SetConnectToServer(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.ConnectToServer_Values));
				properties.SetPropertyValue(DS_ORACLE.ConnectToServer, value);
			}
			#endregion

			#region DatabaseName
			public static string DatabaseName_DisplayName
			{
				get { return "Database name"; }
			}

			/// <summary>
			/// Reads CS_DBNAME as a string, with no conversion.
			/// </summary>
			public static string GetDatabaseName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DatabaseName);
			}
			
			/// <summary>
			/// This is a free-text setting: no ValueInConstants call comes before the write, so any
			/// string the caller gives is written.
			/// </summary>
			public static void SetDatabaseName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DatabaseName, value);
			}
			#endregion

			#region DriverName
			public static string DriverName_DisplayName
			{
				get { return "Driver name"; }
			}

			public static string GetDriverName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DriverName);
			}
			
			/// <summary>
			/// Unchecked, like the database name; the driver name is stored as given.
			/// </summary>
			public static void SetDriverName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DriverName, value);
			}
			#endregion

			#region DataSourceName
			public static string DataSourceName_DisplayName
			{
				get { return "Data source name"; }
			}

			public static string GetDataSourceName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DataSourceName);
			}
			
			/// <summary>
			/// Unchecked string under CS_DSNAME.
			/// </summary>
			public static void SetDataSourceName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DataSourceName, value);
			}
			#endregion

			#region FileDataSourceName
			public static string FileDataSourceName_DisplayName
			{
				get { return "File data source name"; }
			}

			public static string GetFileDataSourceName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.FileDataSourceName);
			}
			
			/// <summary>
			/// Unchecked string under CS_FLEDSNAME, separate from the plain data source name key.
			/// </summary>
			public static void SetFileDataSourceName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.FileDataSourceName, value);
			}
			#endregion

			#region GenerateForUpdateClause
			public static string GenerateForUpdateClause_DisplayName
			{
				get { return "Generate FOR UPDATE clause"; }
			}

			public static string GetGenerateForUpdateClause(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.GenerateForUpdateClause);
			}
			
			/// <summary>
			/// Returns to the checked pattern, with GenerateForUpdateClause_Values limiting the
			/// CS_ORA_FORUPD value.
			/// </summary>
			public static void SetGenerateForUpdateClause(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.GenerateForUpdateClause_Values));
				properties.SetPropertyValue(DS_ORACLE.GenerateForUpdateClause, value);
			}
			#endregion
			
			#region ListOfExternalStoredProcedures
			public static string ListOfExternalStoredProcedures_DisplayName
			{
				get { return "List of external stored procedures"; }
			}

			public static string GetListOfExternalStoredProcedures(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ListOfExternalStoredProcedures);
			}
			
			/// <summary>
			/// The whole list is stored as one string, and this setter neither splits nor validates
			/// its entries.
			/// </summary>
			public static void SetListOfExternalStoredProcedures(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.ListOfExternalStoredProcedures, value);
			}
			#endregion

			#region DatabaseSchema
			public static string DatabaseSchema_DisplayName
			{
				get { return "Database schema"; }
			}

			public static string GetDatabaseSchema(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DatabaseSchema);
			}
			
			/// <summary>
			/// The schema is stored unchecked under CS_SCHEMA.
			/// </summary>
			public static void SetDatabaseSchema(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DatabaseSchema, value);
			}
			#endregion

			#region ServerName
			public static string ServerName_DisplayName
			{
				get { return "Server name"; }
			}

			public static string GetServerName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ServerName);
			}
			
			/// <summary>
			/// The server name is stored unchecked under CS_SERVER.
			/// </summary>
			public static void SetServerName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.ServerName, value);
			}
			#endregion

			#region ConnectUsing
			public static string ConnectUsing_DisplayName
			{
				get { return "Connect using"; }
			}

			public static string GetConnectUsing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ConnectUsing);
			}
			
			/// <summary>
			/// Checked against ConnectUsing_Values before CS_USETOCONNECT is written.
			/// </summary>
			public static void SetConnectUsing(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.ConnectUsing_Values));
				properties.SetPropertyValue(DS_ORACLE.ConnectUsing, value);
			}
			#endregion

			#region CustomJdbcUrl
			public static string CustomJdbcUrl_DisplayName
			{
				get { return "Custom JDBC URL"; }
			}

			public static string GetCustomJdbcUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.CustomJdbcUrl);
			}
			
			/// <summary>
			/// Stores the URL unchecked. Its companion flag lives under a separate key and is
			/// written through SetUseCustomJdbcUrl.
			/// </summary>
			public static void SetCustomJdbcUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.CustomJdbcUrl, value);
			}
			#endregion

			#region ServerTcpIpPort
			public static string ServerTcpIpPort_DisplayName
			{
				get { return "Server TCP/IP port"; }
			}

			/// <summary>
			/// The port is read as a string, not an int, so any parsing into a number happens in
			/// the caller.
			/// </summary>
			public static string GetServerTcpIpPort(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ServerTcpIpPort);
			}
			
			/// <summary>
			/// With no type or range check here, a non-numeric port text is written like any other
			/// string.
			/// </summary>
			public static void SetServerTcpIpPort(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.ServerTcpIpPort, value);
			}
			#endregion

			#region DeclareReferentialIntegrity
			public static string DeclareReferentialIntegrity_DisplayName
			{
				get { return "Declare referential integrity"; }
			}

			public static string GetDeclareReferentialIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DeclareReferentialIntegrity);
			}
			
			/// <summary>
			/// DeclareReferentialIntegrity_Values limits the stored value.
			/// </summary>
			public static void SetDeclareReferentialIntegrity(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.DeclareReferentialIntegrity_Values));
				properties.SetPropertyValue(DS_ORACLE.DeclareReferentialIntegrity, value);
			}
			#endregion

			#region DefaultIndicesStorageArea
			public static string DefaultIndicesStorageArea_DisplayName
			{
				get { return "Default indices storage area"; }
			}

			public static string GetDefaultIndicesStorageArea(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DefaultIndicesStorageArea);
			}
			
			/// <summary>
			/// The indices, tables and temporary storage areas are three independent unchecked
			/// strings under separate DFT_ keys.
			/// </summary>
			public static void SetDefaultIndicesStorageArea(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DefaultIndicesStorageArea, value);
			}
			#endregion

			#region DefaultTablesStorageArea
			public static string DefaultTablesStorageArea_DisplayName
			{
				get { return "Default tables storage area"; }
			}

			public static string GetDefaultTablesStorageArea(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DefaultTablesStorageArea);
			}
			
			/// <summary>
			/// Same unchecked pattern, under DFT_TBL_TBLSPACE.
			/// </summary>
			public static void SetDefaultTablesStorageArea(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DefaultTablesStorageArea, value);
			}
			#endregion

			#region DefaultTemporaryStorageArea
			public static string DefaultTemporaryStorageArea_DisplayName
			{
				get { return "Default temporary storage area"; }
			}

			public static string GetDefaultTemporaryStorageArea(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DefaultTemporaryStorageArea);
			}
			
			/// <summary>
			/// Same unchecked pattern, under DFT_TMP_TBLSPACE.
			/// </summary>
			public static void SetDefaultTemporaryStorageArea(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DefaultTemporaryStorageArea, value);
			}
			#endregion

			#region DriverCommunicationMethod
			public static string DriverCommunicationMethod_DisplayName
			{
				get { return "Driver communication method"; }
			}

			public static string GetDriverCommunicationMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DriverCommunicationMethod);
			}
			
			/// <summary>
			/// Checked against DriverCommunicationMethod_Values before DS_CS_ORADRVTYPE is written.
			/// </summary>
			public static void SetDriverCommunicationMethod(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.DriverCommunicationMethod_Values));
				properties.SetPropertyValue(DS_ORACLE.DriverCommunicationMethod, value);
			}
			#endregion

			#region AdditionalConnectionStringAttributes
			public static string AdditionalConnectionStringAttributes_DisplayName
			{
				get { return "Additional connection string attributes"; }
			}

			public static string GetAdditionalConnectionStringAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.AdditionalConnectionStringAttributes);
			}
			
			/// <summary>
			/// The attributes are written unchecked as one string.
			/// </summary>
			public static void SetAdditionalConnectionStringAttributes(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.AdditionalConnectionStringAttributes, value);
			}
			#endregion
			#region TimestampLastChange
			public static string TimestampLastChange_DisplayName
			{
				get { return "Timestamp last change"; }
			}

			public static string GetTimestampLastChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.TimestampLastChange);
			}
			
			/// <summary>
			/// The timestamp is stored as a string in whatever format the caller passes. This
			/// setter neither stamps the current time nor parses the value.
			/// </summary>
			public static void SetTimestampLastChange(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.TimestampLastChange, value);
			}
			#endregion

			#region ServerNameAttribute
			public static string ServerNameAttribute_DisplayName
			{
				get { return "Server name attribute"; }
			}

			public static string GetServerNameAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ServerNameAttribute);
			}
			
			/// <summary>
			/// Stored unchecked under DS_ODBCDRV_CNT_SRV_SRVATT.
			/// </summary>
			public static void SetServerNameAttribute(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.ServerNameAttribute, value);
			}
			#endregion

			#region DatabaseNameAttribute
			public static string DatabaseNameAttribute_DisplayName
			{
				get { return "Database name attribute"; }
			}

			public static string GetDatabaseNameAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DatabaseNameAttribute);
			}
			
			/// <summary>
			/// Stored unchecked under DS_ODBCDRV_CNTSTR_DBATT.
			/// </summary>
			public static void SetDatabaseNameAttribute(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DatabaseNameAttribute, value);
			}
			#endregion

			#region ServiceNameAttribute
			public static string ServiceNameAttribute_DisplayName
			{
				get { return "Service name attribute"; }
			}

			public static string GetServiceNameAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ServiceNameAttribute);
			}
			
			/// <summary>
			/// Stored unchecked under DS_ODBCDRV_CNTSTR_ORASVC.
			/// </summary>
			public static void SetServiceNameAttribute(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.ServiceNameAttribute, value);
			}
			#endregion

			#region ReadReplica
			public static string ReadReplica_DisplayName
			{
				get { return "Read Replica"; }
			}

			public static string GetReadReplica(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ReadReplica);
			}
			
			/// <summary>
			/// Checked against DS_ORACLE.ReadReplica_Values before the DS_READ_REPLICA key is
			/// written.
			/// </summary>
			public static void SetReadReplica(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.ReadReplica_Values));
				properties.SetPropertyValue(DS_ORACLE.ReadReplica, value);
			}
			#endregion

			#region DataLibraryName
			public static string DataLibraryName_DisplayName
			{
				get { return "Data library name"; }
			}

			public static string GetDataLibraryName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.DataLibraryName);
			}
			
			/// <summary>
			/// Unchecked string under DTALIB.
			/// </summary>
			public static void SetDataLibraryName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.DataLibraryName, value);
			}
			#endregion
			
			#region HelpKeyword
			/// <summary>
			/// Returns the key constant itself, so the display text and the stored key are the same
			/// string "HelpKeyword".
			/// </summary>
			public static string HelpKeyword_DisplayName
			{
				get { return DS_ORACLE.HelpKeyword; }
            }

			/// <summary>
			/// Requests an int, matching the int that SetHelpKeyword writes, so reads and writes
			/// for this key use one type.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
                return properties.GetPropertyValue<int>(DS_ORACLE.HelpKeyword);
			}
			
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DS_ORACLE.HelpKeyword, value);
			}
            #endregion
            
			#region IsolationLevel
			public static string IsolationLevel_DisplayName
			{
				get { return "Isolation level"; }
			}

			public static string GetIsolationLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.IsolationLevel);
			}
			
			/// <summary>
			/// IsolationLevel_Values limits the stored isolation level.
			/// </summary>
			public static void SetIsolationLevel(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.IsolationLevel_Values));
				properties.SetPropertyValue(DS_ORACLE.IsolationLevel, value);
			}
			#endregion
			
			#region CustomJdbcDriver
			public static string CustomJdbcDriver_DisplayName
			{
				get { return "Custom JDBC driver"; }
			}

			public static string GetCustomJdbcDriver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.CustomJdbcDriver);
			}
			
			/// <summary>
			/// The custom driver name is stored unchecked, unlike JdbcDriver, whose setter
			/// validates.
			/// </summary>
			public static void SetCustomJdbcDriver(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DS_ORACLE.CustomJdbcDriver, value);
			}
			#endregion

			#region UseCustomJdbcUrl
			public static string UseCustomJdbcUrl_DisplayName
			{
				get { return "Use custom JDBC URL"; }
			}

			public static bool GetUseCustomJdbcUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DS_ORACLE.UseCustomJdbcUrl);
			}
			
			public static void SetUseCustomJdbcUrl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DS_ORACLE.UseCustomJdbcUrl, value);
			}
			#endregion

			#region JdbcDatasource
			public static string JdbcDatasource_DisplayName
			{
				get { return "JDBC datasource"; }
			}

			public static string GetJdbcDatasource(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.JdbcDatasource);
			}
			
			public static void SetJdbcDatasource(IPropertyBag properties, string value)
			{
				// Unchecked string under JDBC_DATASOURCE.
				properties.SetPropertyValue(DS_ORACLE.JdbcDatasource, value);
			}
			#endregion

			#region JdbcDriver
			public static string JdbcDriver_DisplayName
			{
				get { return "JDBC driver"; }
			}

			public static string GetJdbcDriver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.JdbcDriver);
			}
			
			/// <summary>
			/// Validated against DS_ORACLE.JdbcDriver_Values; the stored form is the string, not an
			/// enum member.
			/// </summary>
			public static void SetJdbcDriver(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.JdbcDriver_Values));
				properties.SetPropertyValue(DS_ORACLE.JdbcDriver, value);
			}
			#endregion

			#region NameOfJournal
			public static string NameOfJournal_DisplayName
			{
				get { return "Name of journal"; }
			}

			public static string GetNameOfJournal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.NameOfJournal);
			}
			
			public static void SetNameOfJournal(IPropertyBag properties, string value)
			{
				// Unchecked string under JRN400.
				properties.SetPropertyValue(DS_ORACLE.NameOfJournal, value);
			}
			#endregion

			#region LockRetryCount
			public static string LockRetryCount_DisplayName
			{
				get { return "Lock retry count"; }
			}

			/// <summary>
			/// Read as an int to match SetLockRetryCount.
			/// </summary>
			public static int GetLockRetryCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DS_ORACLE.LockRetryCount);
			}
			
			/// <summary>
			/// No range check is applied, so zero or negative counts reach the bag as given.
			/// </summary>
			public static void SetLockRetryCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DS_ORACLE.LockRetryCount, value);
			}
			#endregion

			#region MainDatastore
			public static string MainDatastore_DisplayName
			{
				get { return "Main datastore"; }
			}

			/// <summary>
			/// Read as a bool.
			/// </summary>
			public static bool GetMainDatastore(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DS_ORACLE.MainDatastore);
			}
			
			/// <summary>
			/// Written as a bool under MAIN_DS, the same type the getter requests.
			/// </summary>
			public static void SetMainDatastore(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DS_ORACLE.MainDatastore, value);
			}
			#endregion

			#region OracleVersion
			public static string OracleVersion_DisplayName
			{
				get { return "Oracle version"; }
			}

			public static string GetOracleVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.OracleVersion);
			}
			
			/// <summary>
			/// Checked against OracleVersion_Values before ORACLE_VERSION is written.
			/// </summary>
			public static void SetOracleVersion(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(DS_ORACLE.OracleVersion_Values));
				properties.SetPropertyValue(DS_ORACLE.OracleVersion, value);
			}
			#endregion
			
			#region ProgramsLibraryName
			public static string ProgramsLibraryName_DisplayName
			{
				get { return "Programs library name"; }
			}

			/// <summary>
			/// Reads PGMLIB as a string, the same way GetDataLibraryName reads DTALIB.
			/// </summary>
			public static string GetProgramsLibraryName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DS_ORACLE.ProgramsLibraryName);
			}
			#endregion
		}
	}
}
