/*
 * Declares, for the DS_POSTGRESQL group of the nested static Properties class, the string keys
 * under which settings are kept in an IPropertyBag, and for the first group of them a display
 * caption plus get and set helpers. Each getter and setter pair goes through the same key
 * constant, so the constant's literal value is the only link between what is written and what is
 * read back. Setters for choice-type settings first pass the value and the type of the matching
 * _Values class to ValueInConstants and only then store it. Free-text setters store the value
 * directly.
 */
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
    public static partial class DS_POSTGRESQL
    {
        #region Properties constants
        /// <summary>
        /// This literal is the key actually stored in the bag, and it is separate from both the C#
        /// constant name and the display caption. Changing the literal changes which bag entry
        /// every accessor below reads and writes. Renaming the constant does not.
        /// </summary>
        public const string AccessTechnologyToSet = "ACCESS_TECHNO";

		/// <summary>
		/// This is a caption only. None of the accessors in this class read it, so editing the text
		/// leaves stored data and lookups untouched.
		/// </summary>
		public static string AccessTechnologyToSet_DisplayName
		{
			get { return "Access technology to set"; }
		}

		/// <summary>
		/// Reads the entry under the ACCESS_TECHNO key with a string type argument. What comes back
		/// when the bag has no such entry is decided by the bag's GetPropertyValue, not by this
		/// helper.
		/// </summary>
		public static string GetAccessTechnologyToSet(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(AccessTechnologyToSet);
		}

		public static void SetAccessTechnologyToSet(IPropertyBag properties, string value)
		{
			// This call runs before the store. Whatever ValueInConstants does with a value outside
			// AccessTechnologyToSet_Values therefore happens while the bag still holds its old
			// value. Swapping these two lines would write the value first.
			ValueInConstants(value, typeof(AccessTechnologyToSet_Values));
			properties.SetPropertyValue(AccessTechnologyToSet, value);
		}

		public const string GenerateCommentOnStatements = "COMMENT_ON";

		public static string GenerateCommentOnStatements_DisplayName
		{
			get { return "Generate COMMENT ON statements"; }
		}

		public static string GetGenerateCommentOnStatements(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(GenerateCommentOnStatements);
		}

		public static void SetGenerateCommentOnStatements(IPropertyBag properties, string value)
		{
			ValueInConstants(value, typeof(GenerateCommentOnStatements_Values));
			properties.SetPropertyValue(GenerateCommentOnStatements, value);
		}

		public const string ConnectionMethod = "CONNECT_METHOD";

		public static string ConnectionMethod_DisplayName
		{
			get { return "Connection method"; }
		}

		public static string GetConnectionMethod(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(ConnectionMethod);
		}

		public static void SetConnectionMethod(IPropertyBag properties, string value)
		{
			ValueInConstants(value, typeof(ConnectionMethod_Values));
			properties.SetPropertyValue(ConnectionMethod, value);
		}

		public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";

		public static string ShowConnectionDialogInWinForms_DisplayName
		{
			get { return "Show connection dialog in WinForms"; }
		}

		public static string GetShowConnectionDialogInWinForms(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(ShowConnectionDialogInWinForms);
		}

		public static void SetShowConnectionDialogInWinForms(IPropertyBag properties, string value)
		{
			ValueInConstants(value, typeof(ShowConnectionDialogInWinForms_Values));
			properties.SetPropertyValue(ShowConnectionDialogInWinForms, value);
		}

		public const string ConnectToServer = "CS_CONNECT";

		public static string ConnectToServer_DisplayName
		{
			get { return "Connect to server"; }
		}

		public static string GetConnectToServer(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(ConnectToServer);
		}

		public static void SetConnectToServer(IPropertyBag properties, string value)
		{
			ValueInConstants(value, typeof(ConnectToServer_Values));
			properties.SetPropertyValue(ConnectToServer, value);
		}

		public const string DatabaseName = "CS_DBNAME";

		public static string DatabaseName_DisplayName
		{
			get { return "Database name"; }
		}

		public static string GetDatabaseName(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(DatabaseName);
		}

		public static void SetDatabaseName(IPropertyBag properties, string value)
		{
			// No ValueInConstants call comes before this store. The database name is free text, so
			// any string, an empty one included, is written as given.
			properties.SetPropertyValue(DatabaseName, value);
		}

		public const string DriverName = "CS_DRVNAME";

		public static string DriverName_DisplayName
		{
			get { return "Driver name"; }
		}

		public static string GetDriverName(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(DriverName);
		}

		public static void SetDriverName(IPropertyBag properties, string value)
		{
			// The driver, data source and file data source names that follow use the same pattern:
			// a plain string written under its key with no check step between the caller and the
			// bag.
			properties.SetPropertyValue(DriverName, value);
		}

		public const string DataSourceName = "CS_DSNAME";

		public static string DataSourceName_DisplayName
		{
			get { return "Data source name"; }
		}

		public static string GetDataSourceName(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(DataSourceName);
		}

		public static void SetDataSourceName(IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(DataSourceName, value);
		}

		public const string FileDataSourceName = "CS_FLEDSNAME";

		public static string FileDataSourceName_DisplayName
		{
			get { return "File data source name"; }
		}

		public static string GetFileDataSourceName(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(FileDataSourceName);
		}

		public static void SetFileDataSourceName(IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(FileDataSourceName, value);
		}

		public const string ListOfExternalStoredProcedures = "CS_RPCPGML";

		public static string ListOfExternalStoredProcedures_DisplayName
		{
			get { return "List of external stored procedures"; }
		}

		public static string GetListOfExternalStoredProcedures(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(ListOfExternalStoredProcedures);
		}

		public static void SetListOfExternalStoredProcedures(IPropertyBag properties, string value)
		{
			// The whole list is kept as a single string value under one key, not as a collection.
			// Any splitting into separate procedure names is left to whoever reads it back.
			properties.SetPropertyValue(ListOfExternalStoredProcedures, value);
		}

		/// <summary>
		/// From this key on, the class declares only the key strings (plus a caption for the
		/// schema). Reading or writing these entries means passing the constant to IPropertyBag's
		/// own methods, with no ValueInConstants step in between.
		/// </summary>
		public const string DatabaseSchema = "CS_SCHEMA";

		public static string DatabaseSchema_DisplayName
		{
			get { return "Database schema"; }
		}

		/// <summary>
		/// Each literal, whatever its casing or style, is the lookup key itself. Constant names and
		/// keys can therefore differ widely: Size maps to POOLSIZE_RW and EnableConnectionPooling
		/// to PoolRWEnabled.
		/// </summary>
		public const string ServerName = "CS_SERVER";
		public const string ConnectUsing = "CS_USETOCONNECT";
		public const string CustomJdbcUrl = "DB_URL";
		public const string ServerTcpIpPort = "DBMS_PORT";
		public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
		public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
		public const string TimestampLastChange = "DS_LAST_CHANGE";
		public const string ReadReplica = "DS_READ_REPLICA";
		/// <summary>
		/// Unlike the other keys here, this one's literal is identical to its constant name.
		/// </summary>
		public const string HelpKeyword = "HelpKeyword";
		public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
		public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
		public const string JdbcDatasource = "JDBC_DATASOURCE";
		public const string JdbcDriver = "JDBC_DRIVER";
		public const string LockRetryCount = "LOCK_RETRY";
		public const string MainDatastore = "MAIN_DS";
		public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
		public const string EnableConnectionPooling = "PoolRWEnabled";
		public const string Size = "POOLSIZE_RW";
		public const string PostgreSQLExtensions = "POSTGRESQL_EXTENSIONS";
		public const string PostgreSQLVersion = "POSTGRESQL_VERSION";
		public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";
		public const string RecyclePoolConnections = "RecycleRW";
		public const string RecycleTimeMinutes = "RecycleRWMin";
		public const string RecycleType = "RecycleRWType";
		public const string ReorganizationGenerator = "REORG_GEN";
		public const string UnlimitedSize = "UnlimitedRWPool";
		public const string UseDatasourceForWebBasedApplications = "USE_JDBC_DATASOURCE";
		public const string UserId = "USER_ID";
		public const string UserPassword = "USER_PASSWORD";
		public const string LockTimeOutSeconds = "WAIT_RECORD";
        #endregion
    }
    }
}
