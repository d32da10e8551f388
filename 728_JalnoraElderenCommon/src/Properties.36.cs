/*
 * Gives typed, named access to the settings of the DS_SQLSERVER property group kept in an
 * IPropertyBag. Each setting has a constant holding its storage key and a property returning its
 * label, and most also have a static getter and setter. These pass that key to the bag's
 * GetPropertyValue<T> and SetPropertyValue. For any one setting, the getter and setter use the
 * same key and the same type argument, so a value written through one is looked up under the same
 * entry by the other. Setters for choice settings first hand the value and the matching _Values
 * constants class to Properties.ValueInConstants, and only then write to the bag.
 */
using System.Collections.Generic;

using Jalnora.Common.Framework.Help;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class DS_SQLSERVER
        {
            /// <summary>
            /// These key strings are what the bag stores entries under. A C# constant can be
            /// renamed freely, but changing its string makes the accessors read and write a
            /// different entry, so values saved under the old key are no longer reached. Several
            /// names differ from their keys; for example, Size maps to POOLSIZE_RW and
            /// NameOfJournal to JRN400.
            /// </summary>
            public const string AccessTechnologyToSet = "ACCESS_TECHNO";
            public const string PrimaryKeyIndexClustering = "CLUSTERED_PRIMARY_KEY";
            public const string GenerateCommentOnStatements = "COMMENT_ON";
            public const string ConnectionMethod = "CONNECT_METHOD";
            public const string CreateSaveFile = "CREATE_SAVF";
            /// <summary>
            /// The keys from CS_CNTDLG down to CS_USETOCONNECT share the CS_ prefix. The prefix is
            /// part of each key's text and is not added by any code in this class.
            /// </summary>
            public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";
            public const string ConnectToServer = "CS_CONNECT";
            public const string DatabaseName = "CS_DBNAME";
            public const string DriverName = "CS_DRVNAME";
            public const string DataSourceName = "CS_DSNAME";
            public const string FileDataSourceName = "CS_FLEDSNAME";
            public const string ListOfExternalStoredProcedures = "CS_RPCPGML";
            public const string DatabaseSchema = "CS_SCHEMA";
            public const string ServerName = "CS_SERVER";
            public const string ConnectUsing = "CS_USETOCONNECT";
            public const string CustomJdbcUrl = "DB_URL";
            public const string ServerTcpIpPort = "DBMS_PORT";
            public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
            public const string DefaultIndicesStorageArea = "DFT_IDX_TBLSPACE";
            public const string DefaultTablesStorageArea = "DFT_TBL_TBLSPACE";
            public const string DefaultTemporaryStorageArea = "DFT_TMP_TBLSPACE";
            /// <summary>
            /// These keys carry a DS_ prefix while their neighbours do not. Each key is used
            /// exactly as written, so call sites should use the constant rather than retyping the
            /// literal.
            /// </summary>
            public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
            public const string TimestampLastChange = "DS_LAST_CHANGE";
            public const string ReadReplica = "DS_READ_REPLICA";
            public const string DataLibraryName = "DTALIB";
            /// <summary>
            /// The key text is identical to the constant's name. HelpKeyword_DisplayName returns
            /// this same string as its label.
            /// </summary>
            public const string HelpKeyword = "HelpKeyword";
            public const string IsolationLevel = "ISOLATION_LEVEL";
            public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
            public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
            public const string JdbcDatasource = "JDBC_DATASOURCE";
            public const string JdbcDriver = "JDBC_DRIVER";
            public const string NameOfJournal = "JRN400";
            public const string LockRetryCount = "LOCK_RETRY";
            public const string MainDatastore = "MAIN_DS";
            public const string ProgramsLibraryName = "PGMLIB";
            public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
            /// <summary>
            /// The pool keys mix cases: PoolRWEnabled, RecycleRW, RecycleRWMin, RecycleRWType and
            /// UnlimitedRWPool are mixed case, while POOLSIZE_RW and POOL_STARTUP are upper case.
            /// Each stays exactly as written because it is the stored key.
            /// </summary>
            public const string EnableConnectionPooling = "PoolRWEnabled";
            public const string Size = "POOLSIZE_RW";
            public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";
            public const string RecyclePoolConnections = "RecycleRW";
            public const string RecycleTimeMinutes = "RecycleRWMin";
            public const string RecycleType = "RecycleRWType";
            public const string ReorganizationGenerator = "REORG_GEN";
            public const string OrderAttributesInFile = "SORT_ATTRIBUTES";
            public const string SqlServerVersion = "SQLSERVER_VERSION";
            public const string UseTrustedConnection = "TRUSTED_CONNECTION";
            /// <summary>
            /// UnlimitedSize, UseDatasourceForWebBasedApplications, UserId, UserPassword and
            /// LockTimeOutSeconds get no accessor region below. Code that works with them passes
            /// these constants to the bag itself.
            /// </summary>
            public const string UnlimitedSize = "UnlimitedRWPool";
            public const string UseDatasourceForWebBasedApplications = "USE_JDBC_DATASOURCE";
            public const string UserId = "USER_ID";
            public const string UserPassword = "USER_PASSWORD";
            public const string LockTimeOutSeconds = "WAIT_RECORD";

            #region Properties

            #region AccessTechnologyToSet

            /// <summary>
            /// Returns a fixed label that is a separate string from the ACCESS_TECHNO key. Editing
            /// the label changes only the returned text and leaves stored values reachable.
            /// </summary>
            public static string AccessTechnologyToSet_DisplayName
            {
                get { return "Access technology to set"; }
            }

            /// <summary>
            /// The bag type is written as Jalnora.Common.Properties.IPropertyBag because, inside
            /// this class, the simple name Properties binds to the enclosing Properties class and
            /// not to the namespace.
            /// </summary>
            public static string GetAccessTechnologyToSet(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads the entry as a string, which is the same type argument the setter writes
                // with.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.AccessTechnologyToSet);
            }

            public static void SetAccessTechnologyToSet(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // ValueInConstants receives the value together with the
                // AccessTechnologyToSet_Values type before the write. Because this call comes
                // first, an exception from it leaves the bag unchanged.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.AccessTechnologyToSet_Values));
                properties.SetPropertyValue(DS_SQLSERVER.AccessTechnologyToSet, value);
            }

            #endregion

            #region PrimaryKeyIndexClustering

            public static string PrimaryKeyIndexClustering_DisplayName
            {
                get { return "Primary key index clustering"; }
            }

            public static string GetPrimaryKeyIndexClustering(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads CLUSTERED_PRIMARY_KEY as text. The setting is a string choice rather than
                // a bool, even though its label names a single option.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.PrimaryKeyIndexClustering);
            }

            public static void SetPrimaryKeyIndexClustering(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The value goes to ValueInConstants together with
                // PrimaryKeyIndexClustering_Values. The write on the next line runs only once that
                // call returns.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.PrimaryKeyIndexClustering_Values));
                properties.SetPropertyValue(DS_SQLSERVER.PrimaryKeyIndexClustering, value);
            }

            #endregion

            #region GenerateCommentOnStatements

            public static string GenerateCommentOnStatements_DisplayName
            {
                get { return "Generate COMMENT ON statements"; }
            }

            /// <summary>
            /// The value is a string even though the label reads like a yes-or-no option. Its
            /// setter routes it through GenerateCommentOnStatements_Values and does not take a
            /// bool.
            /// </summary>
            public static string GetGenerateCommentOnStatements(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.GenerateCommentOnStatements);
            }

            public static void SetGenerateCommentOnStatements(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.GenerateCommentOnStatements_Values));
                properties.SetPropertyValue(DS_SQLSERVER.GenerateCommentOnStatements, value);
            }

            #endregion

            #region ConnectionMethod

            public static string ConnectionMethod_DisplayName
            {
                get { return "Connection method"; }
            }

            public static string GetConnectionMethod(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ConnectionMethod);
            }

            public static void SetConnectionMethod(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Follows the same order as the other choice setters: the ConnectionMethod_Values
                // check call first, then the write under CONNECT_METHOD.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.ConnectionMethod_Values));
                properties.SetPropertyValue(DS_SQLSERVER.ConnectionMethod, value);
            }

            #endregion

            #region CreateSaveFile

            public static string CreateSaveFile_DisplayName
            {
                get { return "Create save file"; }
            }

            /// <summary>
            /// CreateSaveFile, ShowConnectionDialogInWinForms and ConnectToServer are string
            /// choices, each routed through its own _Values class. This is unlike the bool-typed
            /// MainDatastore and EnableConnectionPooling further down, so passing true or false to
            /// these setters does not compile.
            /// </summary>
            public static string GetCreateSaveFile(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.CreateSaveFile);
            }

            public static void SetCreateSaveFile(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.CreateSaveFile_Values));
                properties.SetPropertyValue(DS_SQLSERVER.CreateSaveFile, value);
            }

            #endregion

            #region ShowConnectionDialogInWinForms

            public static string ShowConnectionDialogInWinForms_DisplayName
            {
                get { return "Show connection dialog in WinForms"; }
            }

            public static string GetShowConnectionDialogInWinForms(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ShowConnectionDialogInWinForms);
            }

            public static void SetShowConnectionDialogInWinForms(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Uses ShowConnectionDialogInWinForms_Values, the constants class for this setting
                // alone. Each choice setter names its own class, so copying a setter without
                // changing the typeof target would check a value against the wrong list.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.ShowConnectionDialogInWinForms_Values));
                properties.SetPropertyValue(DS_SQLSERVER.ShowConnectionDialogInWinForms, value);
            }

            #endregion

            #region ConnectToServer

            public static string ConnectToServer_DisplayName
            {
                get { return "Connect to server"; }
            }

            public static string GetConnectToServer(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ConnectToServer);
            }

            public static void SetConnectToServer(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checks the value against ConnectToServer_Values before it is written under the
                // CS_CONNECT key.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.ConnectToServer_Values));
                properties.SetPropertyValue(DS_SQLSERVER.ConnectToServer, value);
            }

            #endregion

            #region DatabaseName

            public static string DatabaseName_DisplayName
            {
                get { return "Database name"; }
            }

            public static string GetDatabaseName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DatabaseName);
            }

            /// <summary>
            /// The value is free text. No ValueInConstants call runs, so any string, including null
            /// or empty, is handed straight to the bag under CS_DBNAME.
            /// </summary>
            public static void SetDatabaseName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.DatabaseName, value);
            }

            #endregion

            #region DriverName

            public static string DriverName_DisplayName
            {
                get { return "Driver name"; }
            }

            /// <summary>
            /// CS_DRVNAME, CS_DSNAME and CS_FLEDSNAME are three separate keys. Each of these
            /// setters writes only its own key, so setting one name leaves the other two as they
            /// were.
            /// </summary>
            public static string GetDriverName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DriverName);
            }

            public static void SetDriverName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // No check is made on the driver name text. This string is unrelated to the
                // JdbcDriver choice further down, which uses its own key and constants class.
                properties.SetPropertyValue(DS_SQLSERVER.DriverName, value);
            }

            #endregion

            #region DataSourceName

            public static string DataSourceName_DisplayName
            {
                get { return "Data source name"; }
            }

            public static string GetDataSourceName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DataSourceName);
            }

            public static void SetDataSourceName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.DataSourceName, value);
            }

            #endregion

            #region FileDataSourceName

            public static string FileDataSourceName_DisplayName
            {
                get { return "File data source name"; }
            }

            public static string GetFileDataSourceName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.FileDataSourceName);
            }

            public static void SetFileDataSourceName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Stores the file data source name as a plain string, with no check on its
                // content.
                properties.SetPropertyValue(DS_SQLSERVER.FileDataSourceName, value);
            }

            #endregion

            #region ListOfExternalStoredProcedures

            public static string ListOfExternalStoredProcedures_DisplayName
            {
                get { return "List of external stored procedures"; }
            }

            public static string GetListOfExternalStoredProcedures(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The whole list is held as a single string. Nothing here splits or parses it, so
                // the separator format is fixed only by the code that writes and reads it.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ListOfExternalStoredProcedures);
            }

            public static void SetListOfExternalStoredProcedures(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.ListOfExternalStoredProcedures, value);
            }

            #endregion

            #region DatabaseSchema

            public static string DatabaseSchema_DisplayName
            {
                get { return "Database schema"; }
            }

            public static string GetDatabaseSchema(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads the schema under CS_SCHEMA as plain text, without case change or trimming
                // in this method.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DatabaseSchema);
            }

            public static void SetDatabaseSchema(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.DatabaseSchema, value);
            }

            #endregion

            #region ServerName

            public static string ServerName_DisplayName
            {
                get { return "Server name"; }
            }

            public static string GetServerName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ServerName);
            }

            public static void SetServerName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Writes the server name under CS_SERVER with no format check. The port is kept
                // apart under DBMS_PORT, so a host:port string here is stored whole.
                properties.SetPropertyValue(DS_SQLSERVER.ServerName, value);
            }

            #endregion

            #region ConnectUsing

            public static string ConnectUsing_DisplayName
            {
                get { return "Connect using"; }
            }

            public static string GetConnectUsing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ConnectUsing);
            }

            public static void SetConnectUsing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // This CS_ setting is a choice passed through ConnectUsing_Values, unlike the
                // free-text CS_ settings around it.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.ConnectUsing_Values));
                properties.SetPropertyValue(DS_SQLSERVER.ConnectUsing, value);
            }

            #endregion

            #region CustomJdbcUrl

            public static string CustomJdbcUrl_DisplayName
            {
                get { return "Custom JDBC URL"; }
            }

            /// <summary>
            /// Returns the DB_URL text. The bool read by GetUseCustomJdbcUrl lives under the
            /// distinct key JDBC_CUSTOM_URL, so the URL text and that flag are written by separate
            /// calls.
            /// </summary>
            public static string GetCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.CustomJdbcUrl);
            }

            public static void SetCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.CustomJdbcUrl, value);
            }

            #endregion

            #region ServerTcpIpPort

            public static string ServerTcpIpPort_DisplayName
            {
                get { return "Server TCP/IP port"; }
            }

            public static string GetServerTcpIpPort(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The port is read as a string, not an int. Neither the getter nor the setter
                // parses the value or checks its range, so "5000" and "abc" are handed to the bag
                // alike.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ServerTcpIpPort);
            }

            public static void SetServerTcpIpPort(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.ServerTcpIpPort, value);
            }

            #endregion

            #region DeclareReferentialIntegrity

            public static string DeclareReferentialIntegrity_DisplayName
            {
                get { return "Declare referential integrity"; }
            }

            public static string GetDeclareReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DeclareReferentialIntegrity);
            }

            public static void SetDeclareReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Routes the value through DeclareReferentialIntegrity_Values before storing it
                // under DCL_REF_INT_DB.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.DeclareReferentialIntegrity_Values));
                properties.SetPropertyValue(DS_SQLSERVER.DeclareReferentialIntegrity, value);
            }

            #endregion

            #region DefaultIndicesStorageArea

            public static string DefaultIndicesStorageArea_DisplayName
            {
                get { return "Default indices storage area"; }
            }

            /// <summary>
            /// The three default storage area settings use keys ending in _TBLSPACE. All three are
            /// plain strings written without any ValueInConstants call.
            /// </summary>
            public static string GetDefaultIndicesStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DefaultIndicesStorageArea);
            }

            public static void SetDefaultIndicesStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The indices setting is written on its own. Setting it does not copy anything
                // into the tables or temporary areas.
                properties.SetPropertyValue(DS_SQLSERVER.DefaultIndicesStorageArea, value);
            }

            #endregion

            #region DefaultTablesStorageArea

            public static string DefaultTablesStorageArea_DisplayName
            {
                get { return "Default tables storage area"; }
            }

            public static string GetDefaultTablesStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DefaultTablesStorageArea);
            }

            public static void SetDefaultTablesStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.DefaultTablesStorageArea, value);
            }

            #endregion

            #region DefaultTemporaryStorageArea

            public static string DefaultTemporaryStorageArea_DisplayName
            {
                get { return "Default temporary storage area"; }
            }

            public static string GetDefaultTemporaryStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads DFT_TMP_TBLSPACE as text, with the same unchecked string handling as the
                // other two storage area settings.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DefaultTemporaryStorageArea);
            }

            public static void SetDefaultTemporaryStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.DefaultTemporaryStorageArea, value);
            }

            #endregion

            #region AdditionalConnectionStringAttributes

            public static string AdditionalConnectionStringAttributes_DisplayName
            {
                get { return "Additional connection string attributes"; }
            }

            public static string GetAdditionalConnectionStringAttributes(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Kept as one opaque string. Nothing here parses it or merges it with the server,
                // database or port settings.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.AdditionalConnectionStringAttributes);
            }

            public static void SetAdditionalConnectionStringAttributes(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.AdditionalConnectionStringAttributes, value);
            }

            #endregion

            #region TimestampLastChange

            public static string TimestampLastChange_DisplayName
            {
                get { return "Timestamp last change"; }
            }

            public static string GetTimestampLastChange(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The timestamp is plain text. No date parsing or format rule is applied here, so
                // its format is whatever the caller of the setter writes.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.TimestampLastChange);
            }

            public static void SetTimestampLastChange(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.TimestampLastChange, value);
            }

            #endregion

            #region ReadReplica

            public static string ReadReplica_DisplayName
            {
                get { return "Read Replica"; }
            }

            public static string GetReadReplica(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ReadReplica);
            }

            public static void SetReadReplica(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The DS_READ_REPLICA value is passed with ReadReplica_Values before the write. It
                // is a string choice, not a bool.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.ReadReplica_Values));
                properties.SetPropertyValue(DS_SQLSERVER.ReadReplica, value);
            }

            #endregion

            #region DataLibraryName

            public static string DataLibraryName_DisplayName
            {
                get { return "Data library name"; }
            }

            public static string GetDataLibraryName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads the DTALIB key. Like ProgramsLibraryName under PGMLIB, it is free text
                // with no check.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.DataLibraryName);
            }

            public static void SetDataLibraryName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.DataLibraryName, value);
            }

            #endregion

            #region HelpKeyword

            public static string HelpKeyword_DisplayName
            {
                // Unlike every other label here, this returns the key constant itself, so
                // HelpKeyword_DisplayName yields "HelpKeyword".
                get { return DS_SQLSERVER.HelpKeyword; }
            }

            public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // HelpKeyword is read and written as an int. GetPropertyValue<int> here and the
                // int parameter of SetHelpKeyword keep the pair on the same type.
                return properties.GetPropertyValue<int>(DS_SQLSERVER.HelpKeyword);
            }

            public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.HelpKeyword, value);
            }

            #endregion

            #region IsolationLevel

            public static string IsolationLevel_DisplayName
            {
                get { return "Isolation level"; }
            }

            public static string GetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.IsolationLevel);
            }

            public static void SetIsolationLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Routes the value through IsolationLevel_Values. The isolation level is a string
                // choice, not a numeric level.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.IsolationLevel_Values));
                properties.SetPropertyValue(DS_SQLSERVER.IsolationLevel, value);
            }

            #endregion

            #region CustomJdbcDriver

            public static string CustomJdbcDriver_DisplayName
            {
                get { return "Custom JDBC driver"; }
            }

            public static string GetCustomJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads free text under JDBC_CUSTOM_DRIVER, which has no ValueInConstants call.
                // This differs from JdbcDriver, whose setter routes its input through
                // JdbcDriver_Values.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.CustomJdbcDriver);
            }

            public static void SetCustomJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.CustomJdbcDriver, value);
            }

            #endregion

            #region UseCustomJdbcUrl

            public static string UseCustomJdbcUrl_DisplayName
            {
                get { return "Use custom JDBC URL"; }
            }

            public static bool GetUseCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // A bool under JDBC_CUSTOM_URL. This key is distinct from DB_URL, which holds the
                // URL text itself.
                return properties.GetPropertyValue<bool>(DS_SQLSERVER.UseCustomJdbcUrl);
            }

            public static void SetUseCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.UseCustomJdbcUrl, value);
            }

            #endregion

            #region JdbcDatasource

            public static string JdbcDatasource_DisplayName
            {
                get { return "JDBC datasource"; }
            }

            public static string GetJdbcDatasource(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.JdbcDatasource);
            }

            public static void SetJdbcDatasource(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Writes JDBC_DATASOURCE as free text, with no check against any constants class.
                properties.SetPropertyValue(DS_SQLSERVER.JdbcDatasource, value);
            }

            #endregion

            #region JdbcDriver

            public static string JdbcDriver_DisplayName
            {
                get { return "JDBC driver"; }
            }

            public static string GetJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.JdbcDriver);
            }

            public static void SetJdbcDriver(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Uses DS_SQLSERVER.JdbcDriver_Values, this group's own constants class. That is a
                // different type from DS_SQLITE.JdbcDriver_Values, even though the two share a
                // name.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.JdbcDriver_Values));
                properties.SetPropertyValue(DS_SQLSERVER.JdbcDriver, value);
            }

            #endregion

            #region NameOfJournal

            public static string NameOfJournal_DisplayName
            {
                get { return "Name of journal"; }
            }

            public static string GetNameOfJournal(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads the journal name from the JRN400 key, whose text differs from the C# name.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.NameOfJournal);
            }

            public static void SetNameOfJournal(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.NameOfJournal, value);
            }

            #endregion

            #region LockRetryCount

            public static string LockRetryCount_DisplayName
            {
                get { return "Lock retry count"; }
            }

            public static int GetLockRetryCount(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The retry count is an int read from LOCK_RETRY.
                return properties.GetPropertyValue<int>(DS_SQLSERVER.LockRetryCount);
            }

            public static void SetLockRetryCount(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                // There is no bounds check in the setter, so 0 or a negative count is passed to
                // the bag as given.
                properties.SetPropertyValue(DS_SQLSERVER.LockRetryCount, value);
            }

            #endregion

            #region MainDatastore

            public static string MainDatastore_DisplayName
            {
                get { return "Main datastore"; }
            }

            public static bool GetMainDatastore(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Read as a bool, so this key holds true or false rather than one of a set of
                // strings.
                return properties.GetPropertyValue<bool>(DS_SQLSERVER.MainDatastore);
            }

            public static void SetMainDatastore(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.MainDatastore, value);
            }

            #endregion

            #region ProgramsLibraryName

            public static string ProgramsLibraryName_DisplayName
            {
                get { return "Programs library name"; }
            }

            public static string GetProgramsLibraryName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.ProgramsLibraryName);
            }

            public static void SetProgramsLibraryName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Stores PGMLIB as free text with no check.
                properties.SetPropertyValue(DS_SQLSERVER.ProgramsLibraryName, value);
            }

            #endregion

            #region CreateAllPoolConnectionsAtStartup

            public static string CreateAllPoolConnectionsAtStartup_DisplayName
            {
                get { return "Create all pool connections at startup"; }
            }

            public static string GetCreateAllPoolConnectionsAtStartup(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // This is a string choice even though EnableConnectionPooling, the switch beside
                // it, is a bool. It is checked through CreateAllPoolConnectionsAtStartup_Values.
                return properties.GetPropertyValue<string>(DS_SQLSERVER.CreateAllPoolConnectionsAtStartup);
            }

            public static void SetCreateAllPoolConnectionsAtStartup(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.CreateAllPoolConnectionsAtStartup_Values));
                properties.SetPropertyValue(DS_SQLSERVER.CreateAllPoolConnectionsAtStartup, value);
            }

            #endregion

            #region EnableConnectionPooling

            public static string EnableConnectionPooling_DisplayName
            {
                get { return "Enable connection pooling"; }
            }

            public static bool GetEnableConnectionPooling(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // A bool under the mixed-case key PoolRWEnabled.
                return properties.GetPropertyValue<bool>(DS_SQLSERVER.EnableConnectionPooling);
            }

            public static void SetEnableConnectionPooling(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                // Writing this flag does not change POOLSIZE_RW, RecycleRW or POOL_STARTUP; each
                // pool setting is a separate entry.
                properties.SetPropertyValue(DS_SQLSERVER.EnableConnectionPooling, value);
            }

            #endregion

            #region Size

            public static string Size_DisplayName
            {
                // The label is just "Size", with no mention of the pool. Only the key POOLSIZE_RW
                // ties it to pooling.
                get { return "Size"; }
            }

            public static int GetSize(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads POOLSIZE_RW as an int.
                return properties.GetPropertyValue<int>(DS_SQLSERVER.Size);
            }

            public static void SetSize(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                // The setter does not relate this value to UnlimitedRWPool or check that it is
                // positive, so for example a size of 0 is written as is.
                properties.SetPropertyValue(DS_SQLSERVER.Size, value);
            }

            #endregion

            #region PrimaryKeyDefinition

            public static string PrimaryKeyDefinition_DisplayName
            {
                get { return "Primary key definition"; }
            }

            public static string GetPrimaryKeyDefinition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.PrimaryKeyDefinition);
            }

            public static void SetPrimaryKeyDefinition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Routes the value through PrimaryKeyDefinition_Values before writing
                // PRIMARY_KEY_TYPE.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.PrimaryKeyDefinition_Values));
                properties.SetPropertyValue(DS_SQLSERVER.PrimaryKeyDefinition, value);
            }

            #endregion

            #region RecyclePoolConnections

            public static string RecyclePoolConnections_DisplayName
            {
                get { return "Recycle pool connections"; }
            }

            public static bool GetRecyclePoolConnections(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // A bool under RecycleRW. The recycle time and recycle type are separate entries
                // set by their own methods.
                return properties.GetPropertyValue<bool>(DS_SQLSERVER.RecyclePoolConnections);
            }

            public static void SetRecyclePoolConnections(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.RecyclePoolConnections, value);
            }

            #endregion

            #region RecycleTimeMinutes

            public static string RecycleTimeMinutes_DisplayName
            {
                get { return "Recycle time (minutes)"; }
            }

            public static int GetRecycleTimeMinutes(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Read as a whole number of minutes from RecycleRWMin.
                return properties.GetPropertyValue<int>(DS_SQLSERVER.RecycleTimeMinutes);
            }

            public static void SetRecycleTimeMinutes(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                // No unit conversion happens, so 30 is stored as 30 and not as seconds. There is
                // no range check either.
                properties.SetPropertyValue(DS_SQLSERVER.RecycleTimeMinutes, value);
            }

            #endregion

            #region RecycleType

            public static string RecycleType_DisplayName
            {
                get { return "Recycle type"; }
            }

            public static string GetRecycleType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.RecycleType);
            }

            public static void SetRecycleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Passed with DS_SQLSERVER.RecycleType_Values. DS_SQLITE has its own
                // RecycleType_Values holding "1" and "2", and the two are separate types.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.RecycleType_Values));
                properties.SetPropertyValue(DS_SQLSERVER.RecycleType, value);
            }

            #endregion

            #region ReorganizationGenerator

            public static string ReorganizationGenerator_DisplayName
            {
                get { return "Reorganization generator"; }
            }

            public static int GetReorganizationGenerator(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // REORG_GEN is an int rather than a string choice, so its setter makes no
                // ValueInConstants call.
                return properties.GetPropertyValue<int>(DS_SQLSERVER.ReorganizationGenerator);
            }

            public static void SetReorganizationGenerator(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DS_SQLSERVER.ReorganizationGenerator, value);
            }

            #endregion

            #region OrderAttributesInFile

            public static string OrderAttributesInFile_DisplayName
            {
                get { return "Order attributes in file"; }
            }

            public static string GetOrderAttributesInFile(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.OrderAttributesInFile);
            }

            public static void SetOrderAttributesInFile(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Routes the value through OrderAttributesInFile_Values before storing it under
                // SORT_ATTRIBUTES.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.OrderAttributesInFile_Values));
                properties.SetPropertyValue(DS_SQLSERVER.OrderAttributesInFile, value);
            }

            #endregion

            #region SqlServerVersion

            public static string SqlServerVersion_DisplayName
            {
                get { return "SQL server version"; }
            }

            public static string GetSqlServerVersion(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_SQLSERVER.SqlServerVersion);
            }

            public static void SetSqlServerVersion(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The version is a string choice routed through SqlServerVersion_Values, not a
                // number.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.DS_SQLSERVER.SqlServerVersion_Values));
                properties.SetPropertyValue(DS_SQLSERVER.SqlServerVersion, value);
            }

            #endregion

            #region UseTrustedConnection

            /// <summary>
            /// This region holds only the label. The TRUSTED_CONNECTION key has no typed getter or
            /// setter, so it is read and written through the bag using the UseTrustedConnection
            /// constant.
            /// </summary>
            public static string UseTrustedConnection_DisplayName
            {
                get { return "Use trusted connection"; }
            }

            #endregion

            #endregion
        }
    }
}
