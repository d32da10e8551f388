/*
 * Key constants and typed get/set helpers for the settings of Properties.DS_HANA. Each public
 * const string is the key under which one setting lives in an IPropertyBag, and the Get and Set
 * methods for that setting read and write through that key. Setters for settings with a closed
 * value list first pass the string to Properties.ValueInConstants with the matching _Values class,
 * then write it. The value types follow the stored form: most settings are strings, including the
 * port and the timestamp, and HelpKeyword is an int.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DS_HANA
		{
			/// <summary>
			/// The stored key strings differ from the C# names, for example Size is kept under
			/// "POOLSIZE_RW" and UnlimitedSize under "UnlimitedRWPool". Changing a string changes
			/// which bag entry the helpers address, so values stored under the old key would no
			/// longer be read.
			/// </summary>
			public const string AccessTechnologyToSet = "ACCESS_TECHNO";
			public const string ConnectionMethod = "CONNECT_METHOD";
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
			public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
			public const string TimestampLastChange = "DS_LAST_CHANGE";
			public const string ReadReplica = "DS_READ_REPLICA";
			public const string SapHanaVersion = "HANA_VERSION";
			/// <summary>
			/// HelpKeyword is the only key here whose stored string equals its C# name, which is
			/// why its display name can reuse the constant directly.
			/// </summary>
			public const string HelpKeyword = "HelpKeyword";
			public const string IsolationLevel = "ISOLATION_LEVEL";
			public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
			public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
			public const string JdbcDatasource = "JDBC_DATASOURCE";
			public const string JdbcDriver = "JDBC_DRIVER";
			public const string LockRetryCount = "LOCK_RETRY";
			public const string MainDatastore = "MAIN_DS";
			public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
			/// <summary>
			/// The pooling keys (PoolRWEnabled, POOLSIZE_RW, RecycleRW, RecycleRWMin,
			/// RecycleRWType, UnlimitedRWPool) share an RW marker, and each holds one independent
			/// value.
			/// </summary>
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

			public static string AccessTechnologyToSet_DisplayName
			{
				get
				{
					return @"Access technology to set";
				}
			}

			/// <summary>
			/// Returns the stored string, for example "ADONET" or "AS/400 Native", not an
			/// AccessTechnologyToSet_Enum member.
			/// </summary>
			public static string GetAccessTechnologyToSet(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.AccessTechnologyToSet);
			}

			public static void SetAccessTechnologyToSet(IPropertyBag properties, string value)
			{
				// Validates against AccessTechnologyToSet_Values before writing, so a failed check
				// leaves the bag untouched.
				Properties.ValueInConstants(value, typeof(Properties.DS_HANA.AccessTechnologyToSet_Values));
				properties.SetPropertyValue(Properties.DS_HANA.AccessTechnologyToSet, value);
			}

			public static string ConnectionMethod_DisplayName
			{
				get
				{
					return @"Connection method";
				}
			}

			public static string GetConnectionMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.ConnectionMethod);
			}

			public static void SetConnectionMethod(IPropertyBag properties, string value)
			{
				// Checked against ConnectionMethod_Values, whose stored forms are "DBMS" and
				// "OPSYS".
				Properties.ValueInConstants(value, typeof(Properties.DS_HANA.ConnectionMethod_Values));
				properties.SetPropertyValue(Properties.DS_HANA.ConnectionMethod, value);
			}

			public static string ConnectToServer_DisplayName
			{
				get
				{
					return @"Connect to server";
				}
			}

			public static string GetConnectToServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.ConnectToServer);
			}

			public static void SetConnectToServer(IPropertyBag properties, string value)
			{
				// Checked against ConnectToServer_Values before the write, so only the stored
				// forms such as "First" or "Startup" match, not the enum names.
				Properties.ValueInConstants(value, typeof(Properties.DS_HANA.ConnectToServer_Values));
				properties.SetPropertyValue(Properties.DS_HANA.ConnectToServer, value);
			}

			public static string DatabaseName_DisplayName
			{
				get
				{
					return @"Database name";
				}
			}

			public static string GetDatabaseName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.DatabaseName);
			}

			/// <summary>
			/// Free-text setting with no ValueInConstants call, so any string is written as given.
			/// The same holds for the driver, data source and schema names below.
			/// </summary>
			public static void SetDatabaseName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.DatabaseName, value);
			}

			public static string DriverName_DisplayName
			{
				get
				{
					return @"Driver name";
				}
			}

			public static string GetDriverName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.DriverName);
			}

			public static void SetDriverName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.DriverName, value);
			}

			public static string DataSourceName_DisplayName
			{
				get
				{
					return @"Data source name";
				}
			}

			public static string GetDataSourceName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.DataSourceName);
			}

			public static void SetDataSourceName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.DataSourceName, value);
			}

			public static string FileDataSourceName_DisplayName
			{
				get
				{
					return @"File data source name";
				}
			}

			public static string GetFileDataSourceName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.FileDataSourceName);
			}

			public static void SetFileDataSourceName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.FileDataSourceName, value);
			}

			public static string ListOfExternalStoredProcedures_DisplayName
			{
				get
				{
					return @"List of external stored procedures";
				}
			}

			/// <summary>
			/// The whole list is one string under "CS_RPCPGML". Nothing here splits or validates
			/// its entries.
			/// </summary>
			public static string GetListOfExternalStoredProcedures(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.ListOfExternalStoredProcedures);
			}

			public static void SetListOfExternalStoredProcedures(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.ListOfExternalStoredProcedures, value);
			}

			public static string DatabaseSchema_DisplayName
			{
				get
				{
					return @"Database schema";
				}
			}

			public static string GetDatabaseSchema(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.DatabaseSchema);
			}

			public static void SetDatabaseSchema(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.DatabaseSchema, value);
			}

			public static string ServerName_DisplayName
			{
				get
				{
					return @"Server name";
				}
			}

			public static string GetServerName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.ServerName);
			}

			public static void SetServerName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.ServerName, value);
			}

			public static string ConnectUsing_DisplayName
			{
				get
				{
					return @"Connect using";
				}
			}

			public static string GetConnectUsing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.ConnectUsing);
			}

			public static void SetConnectUsing(IPropertyBag properties, string value)
			{
				// Checked against ConnectUsing_Values ("Datasource", "Driver", "File") before
				// writing.
				Properties.ValueInConstants(value, typeof(Properties.DS_HANA.ConnectUsing_Values));
				properties.SetPropertyValue(Properties.DS_HANA.ConnectUsing, value);
			}

			public static string CustomJdbcUrl_DisplayName
			{
				get
				{
					return @"Custom JDBC URL";
				}
			}

			public static string GetCustomJdbcUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.CustomJdbcUrl);
			}

			/// <summary>
			/// Written as given. Nothing here ties this value to UseCustomJdbcUrl or
			/// CustomJdbcDriver, so setting one does not change the others.
			/// </summary>
			public static void SetCustomJdbcUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.CustomJdbcUrl, value);
			}

			public static string ServerTcpIpPort_DisplayName
			{
				get
				{
					return @"Server TCP/IP port";
				}
			}

			/// <summary>
			/// The port is read as a string, not an int, so a caller needing a number must parse
			/// it. Any text stored by the setter comes back here unchanged.
			/// </summary>
			public static string GetServerTcpIpPort(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.ServerTcpIpPort);
			}

			public static void SetServerTcpIpPort(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.ServerTcpIpPort, value);
			}

			public static string DeclareReferentialIntegrity_DisplayName
			{
				get
				{
					return @"Declare referential integrity";
				}
			}

			public static string GetDeclareReferentialIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.DeclareReferentialIntegrity);
			}

			public static void SetDeclareReferentialIntegrity(IPropertyBag properties, string value)
			{
				// Allows three stored values, "No", "Remove" and "Yes", checked against
				// DeclareReferentialIntegrity_Values.
				Properties.ValueInConstants(value, typeof(Properties.DS_HANA.DeclareReferentialIntegrity_Values));
				properties.SetPropertyValue(Properties.DS_HANA.DeclareReferentialIntegrity, value);
			}

			public static string AdditionalConnectionStringAttributes_DisplayName
			{
				get
				{
					return @"Additional connection string attributes";
				}
			}

			public static string GetAdditionalConnectionStringAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.AdditionalConnectionStringAttributes);
			}

			public static void SetAdditionalConnectionStringAttributes(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.AdditionalConnectionStringAttributes, value);
			}

			public static string TimestampLastChange_DisplayName
			{
				get
				{
					return @"Timestamp last change";
				}
			}

			/// <summary>
			/// Returned as a plain string. Nothing here parses it or checks its format when it is
			/// set.
			/// </summary>
			public static string GetTimestampLastChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.TimestampLastChange);
			}

			public static void SetTimestampLastChange(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.TimestampLastChange, value);
			}

			public static string ReadReplica_DisplayName
			{
				get
				{
					return @"Read Replica";
				}
			}

			public static string GetReadReplica(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.ReadReplica);
			}

			public static void SetReadReplica(IPropertyBag properties, string value)
			{
				// Checked against ReadReplica_Values, whose two stored forms are
				// "DEFAULT_DATASTORE" and "No".
				Properties.ValueInConstants(value, typeof(Properties.DS_HANA.ReadReplica_Values));
				properties.SetPropertyValue(Properties.DS_HANA.ReadReplica, value);
			}

			public static string SapHanaVersion_DisplayName
			{
				get
				{
					return @"SAP Hana version";
				}
			}

			public static string GetSapHanaVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.SapHanaVersion);
			}

			public static void SetSapHanaVersion(IPropertyBag properties, string value)
			{
				// Validated against SapHanaVersion_Values before the write, with the same order as
				// the other enumerated setters.
				Properties.ValueInConstants(value, typeof(Properties.DS_HANA.SapHanaVersion_Values));
				properties.SetPropertyValue(Properties.DS_HANA.SapHanaVersion, value);
			}

			public static string HelpKeyword_DisplayName
			{
				get
				{
					// Returns the key constant itself, so the label shown for this setting is the
					// text "HelpKeyword" rather than a separate phrase.
					return Properties.DS_HANA.HelpKeyword;
				}
			}

			/// <summary>
			/// HelpKeyword is stored and read as an int, even though its key and display name are
			/// strings.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.DS_HANA.HelpKeyword);
			}

			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.DS_HANA.HelpKeyword, value);
			}

			public static string IsolationLevel_DisplayName
			{
				get
				{
					return @"Isolation level";
				}
			}

			/// <summary>
			/// Returns the stored two-letter code, for example "CR" or "UR", as defined by
			/// IsolationLevel_Values.
			/// </summary>
			public static string GetIsolationLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.DS_HANA.IsolationLevel);
			}
		}
	}
}
