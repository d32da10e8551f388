/*
 * Gives typed, named access to datastore settings kept in an IPropertyBag, grouped under
 * DS_POSTGRESQL and DS_SERVICE. Each setting has three parts: a display-name property that returns
 * a human-readable label, a getter that reads the bag under the setting's key constant with a
 * fixed value type, and a setter that writes under the same key. Setters for settings limited to a
 * closed set of strings first pass the value and the matching _Values class to
 * Properties.ValueInConstants, and only then write. Each closed set is declared twice, once as an
 * enum whose EnumerationValue attributes carry the stored strings and once as a _Values class
 * holding the same strings as constants. The bag stores those strings, not the enum numbers. These
 * members keep no state of their own: every value lives in the bag the caller passes in, so the
 * calls can come in any order.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class DS_POSTGRESQL
        {
            /// <summary>
            /// Reads the schema as a string under the DatabaseSchema key. Like every getter here,
            /// it is a single typed lookup in the caller's bag, so its type argument must match the
            /// type the setter for the same key writes, which is string in this case.
            /// </summary>
            public static string GetDatabaseSchema(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DatabaseSchema);
            }

            /// <summary>
            /// Writes the value as given. No check against an allowed set is made, so any string,
            /// empty included, reaches the bag.
            /// </summary>
            public static void SetDatabaseSchema(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DatabaseSchema, value);
            }

            /// <summary>
            /// This label is for display only. The bag key is the ServerName constant, so editing
            /// this text does not change where the value is stored or read.
            /// </summary>
            public static string ServerName_DisplayName
            {
                get { return "Server name"; }
            }

            public static string GetServerName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ServerName);
            }

            public static void SetServerName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ServerName, value);
            }

            public static string ConnectUsing_DisplayName
            {
                get { return "Connect using"; }
            }

            /// <summary>
            /// Returns one of the ConnectUsing strings that the setter accepts, or whatever else
            /// the bag already held under this key.
            /// </summary>
            public static string GetConnectUsing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ConnectUsing);
            }

            public static void SetConnectUsing(IPropertyBag properties, string value)
            {
                // The check runs before the write, so whatever ValueInConstants does with a value
                // outside ConnectUsing_Values ("Datasource", "Driver", "File") happens before the
                // bag is changed. Passing ConnectUsing_Values.Driver rather than a literal keeps
                // the spelling in step with that set.
                Properties.ValueInConstants<string>(value, typeof(ConnectUsing_Values));
                properties.SetPropertyValue(ConnectUsing, value);
            }

            public static string CustomJdbcUrl_DisplayName
            {
                get { return "Custom JDBC URL"; }
            }

            public static string GetCustomJdbcUrl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CustomJdbcUrl);
            }

            public static void SetCustomJdbcUrl(IPropertyBag properties, string value)
            {
                // Free text with no check. Whether this URL is used is governed by the separate
                // UseCustomJdbcUrl flag, which this setter does not touch.
                properties.SetPropertyValue(CustomJdbcUrl, value);
            }

            public static string ServerTcpIpPort_DisplayName
            {
                get { return "Server TCP/IP port"; }
            }

            /// <summary>
            /// The port is held as a string, not an int, so a caller that needs a number must parse
            /// it. For example, a port stored as "5432" comes back as that text.
            /// </summary>
            public static string GetServerTcpIpPort(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ServerTcpIpPort);
            }

            public static void SetServerTcpIpPort(IPropertyBag properties, string value)
            {
                // No numeric or range check is made here. Text that is not a number is stored just
                // as it is.
                properties.SetPropertyValue(ServerTcpIpPort, value);
            }

            public static string DeclareReferentialIntegrity_DisplayName
            {
                get { return "Declare referential integrity"; }
            }

            public static string GetDeclareReferentialIntegrity(IPropertyBag properties)
            {
                // The result is a three-way string, not a bool: "No", "Remove" or "Yes".
                return properties.GetPropertyValue<string>(DeclareReferentialIntegrity);
            }

            public static void SetDeclareReferentialIntegrity(IPropertyBag properties, string value)
            {
                // Validation is against DeclareReferentialIntegrity_Values, which admits "Remove"
                // as a third state beside "Yes" and "No". A value outside that set is handled by
                // ValueInConstants before the write.
                Properties.ValueInConstants<string>(value, typeof(DeclareReferentialIntegrity_Values));
                properties.SetPropertyValue(DeclareReferentialIntegrity, value);
            }

            public static string AdditionalConnectionStringAttributes_DisplayName
            {
                get { return "Additional connection string attributes"; }
            }

            public static string GetAdditionalConnectionStringAttributes(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes);
            }

            public static void SetAdditionalConnectionStringAttributes(IPropertyBag properties, string value)
            {
                // The attribute text is stored verbatim. Nothing here parses it or merges it with
                // other connection settings.
                properties.SetPropertyValue(AdditionalConnectionStringAttributes, value);
            }

            public static string TimestampLastChange_DisplayName
            {
                get { return "Timestamp last change"; }
            }

            public static string GetTimestampLastChange(IPropertyBag properties)
            {
                // The timestamp is kept as a string. No date parsing or formatting happens in this
                // getter or in the setter below.
                return properties.GetPropertyValue<string>(TimestampLastChange);
            }

            public static void SetTimestampLastChange(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TimestampLastChange, value);
            }

            public static string ReadReplica_DisplayName
            {
                get { return "Read Replica"; }
            }

            public static string GetReadReplica(IPropertyBag properties)
            {
                // Returns "DEFAULT_DATASTORE" or "No" when the value was written through the
                // setter below.
                return properties.GetPropertyValue<string>(ReadReplica);
            }

            public static void SetReadReplica(IPropertyBag properties, string value)
            {
                // Checked against ReadReplica_Values before storing, so only its two strings are
                // meant to reach the bag through this path.
                Properties.ValueInConstants<string>(value, typeof(ReadReplica_Values));
                properties.SetPropertyValue(ReadReplica, value);
            }

            public static string HelpKeyword_DisplayName
            {
                // Unlike the other labels, this returns the HelpKeyword key constant itself, so
                // the text shown and the stored key are the same string.
                get { return HelpKeyword; }
            }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                // Read as an int. A caller must write it through SetHelpKeyword, which also uses
                // int, for the typed lookup to match.
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }

            public static string CustomJdbcDriver_DisplayName
            {
                get { return "Custom JDBC driver"; }
            }

            public static string GetCustomJdbcDriver(IPropertyBag properties)
            {
                // Holds a driver name as free text. In contrast to SetJdbcDriver, its setter runs
                // no ValueInConstants check.
                return properties.GetPropertyValue<string>(CustomJdbcDriver);
            }

            public static void SetCustomJdbcDriver(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(CustomJdbcDriver, value);
            }

            public static string UseCustomJdbcUrl_DisplayName
            {
                get { return "Use custom JDBC URL"; }
            }

            public static bool GetUseCustomJdbcUrl(IPropertyBag properties)
            {
                // Read as a bool, matching the bool that SetUseCustomJdbcUrl writes. The URL
                // itself lives under the separate CustomJdbcUrl key.
                return properties.GetPropertyValue<bool>(UseCustomJdbcUrl);
            }

            public static void SetUseCustomJdbcUrl(IPropertyBag properties, bool value)
            {
                // Only the flag is stored. Nothing here requires CustomJdbcUrl to be set when the
                // flag is true.
                properties.SetPropertyValue(UseCustomJdbcUrl, value);
            }

            public static string JdbcDatasource_DisplayName
            {
                get { return "JDBC datasource"; }
            }

            public static string GetJdbcDatasource(IPropertyBag properties)
            {
                // The datasource name is free text, stored and read with no validation.
                return properties.GetPropertyValue<string>(JdbcDatasource);
            }

            public static void SetJdbcDatasource(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(JdbcDatasource, value);
            }

            public static string JdbcDriver_DisplayName
            {
                get { return "JDBC driver"; }
            }

            public static string GetJdbcDriver(IPropertyBag properties)
            {
                // Returns a driver class name from JdbcDriver_Values, or "CUSTOM", when the value
                // was written through SetJdbcDriver.
                return properties.GetPropertyValue<string>(JdbcDriver);
            }

            public static void SetJdbcDriver(IPropertyBag properties, string value)
            {
                // The allowed set is JdbcDriver_Values: twenty-one fully qualified driver class
                // names plus "CUSTOM". The check runs before the bag is written.
                Properties.ValueInConstants<string>(value, typeof(JdbcDriver_Values));
                properties.SetPropertyValue(JdbcDriver, value);
            }

            public static string LockRetryCount_DisplayName
            {
                get { return "Lock retry count"; }
            }

            public static int GetLockRetryCount(IPropertyBag properties)
            {
                // Read as an int. Nothing here bounds it, so zero or a negative count comes back
                // as stored.
                return properties.GetPropertyValue<int>(LockRetryCount);
            }

            public static void SetLockRetryCount(IPropertyBag properties, int value)
            {
                // Any int is accepted, zero and negative values included. Any range rules would
                // have to be applied by the caller.
                properties.SetPropertyValue(LockRetryCount, value);
            }

            public static string MainDatastore_DisplayName
            {
                get { return "Main datastore"; }
            }

            public static bool GetMainDatastore(IPropertyBag properties)
            {
                // A bool flag read from the bag. This file sets no rule about how many datastores
                // may carry it.
                return properties.GetPropertyValue<bool>(MainDatastore);
            }

            public static void SetMainDatastore(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(MainDatastore, value);
            }

            public static string CreateAllPoolConnectionsAtStartup_DisplayName
            {
                get { return "Create all pool connections at startup"; }
            }

            public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
            {
                // Returned as the string "Yes" or "No", not as a bool, even though
                // EnableConnectionPooling beside it is a bool. Callers must compare against
                // CreateAllPoolConnectionsAtStartup_Values.
                return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup);
            }

            public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
            {
                // Checked against CreateAllPoolConnectionsAtStartup_Values, so a bool must first
                // be mapped to "Yes" or "No". Other spellings, such as "yes" or "true", are not
                // among its constants.
                Properties.ValueInConstants<string>(value, typeof(CreateAllPoolConnectionsAtStartup_Values));
                properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
            }

            public static string EnableConnectionPooling_DisplayName
            {
                get { return "Enable connection pooling"; }
            }

            public static bool GetEnableConnectionPooling(IPropertyBag properties)
            {
                // A bool, unlike the string "Yes"/"No" form used by
                // CreateAllPoolConnectionsAtStartup.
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

            public static int GetSize(IPropertyBag properties)
            {
                // The pool size as an int. The separate UnlimitedSize flag is stored on its own,
                // and this code does not reconcile the two values.
                return properties.GetPropertyValue<int>(Size);
            }

            public static void SetSize(IPropertyBag properties, int value)
            {
                // No range check: zero or a negative size is stored as given.
                properties.SetPropertyValue(Size, value);
            }

            public static string PostgreSQLExtensions_DisplayName
            {
                get { return "PostgreSQL Extensions"; }
            }

            public static string GetPostgreSQLExtensions(IPropertyBag properties)
            {
                // Free text, stored and returned with no parsing or validation.
                return properties.GetPropertyValue<string>(PostgreSQLExtensions);
            }

            public static void SetPostgreSQLExtensions(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PostgreSQLExtensions, value);
            }

            public static string PostgreSQLVersion_DisplayName
            {
                get { return "PostgreSQL version"; }
            }

            public static string GetPostgreSQLVersion(IPropertyBag properties)
            {
                // Returns one of the version codes "7_1", "8", "8_1" or "8_3", not a full version
                // number. For example, "8_3" stands for PostgreSQLVersion_Enum.V_83OrHigher.
                return properties.GetPropertyValue<string>(PostgreSQLVersion);
            }

            public static void SetPostgreSQLVersion(IPropertyBag properties, string value)
            {
                // Only the four codes in PostgreSQLVersion_Values pass this check. A value such as
                // "8.3" does not match "8_3".
                Properties.ValueInConstants<string>(value, typeof(PostgreSQLVersion_Values));
                properties.SetPropertyValue(PostgreSQLVersion, value);
            }

            public static string PrimaryKeyDefinition_DisplayName
            {
                get { return "Primary key definition"; }
            }

            public static string GetPrimaryKeyDefinition(IPropertyBag properties)
            {
                // Returns "CNST", "IDX" or "PK", the codes for
                // PrimaryKeyDefinition_Enum.Constraint, Index and PrimaryKey.
                return properties.GetPropertyValue<string>(PrimaryKeyDefinition);
            }

            public static void SetPrimaryKeyDefinition(IPropertyBag properties, string value)
            {
                // Validation against PrimaryKeyDefinition_Values runs before the write, so the
                // full words "Index" or "Constraint" are not among its constants.
                Properties.ValueInConstants<string>(value, typeof(PrimaryKeyDefinition_Values));
                properties.SetPropertyValue(PrimaryKeyDefinition, value);
            }

            public static string RecyclePoolConnections_DisplayName
            {
                get { return "Recycle pool connections"; }
            }

            public static bool GetRecyclePoolConnections(IPropertyBag properties)
            {
                // A bool that switches recycling. RecycleTimeMinutes and RecycleType are stored
                // separately and are not checked against it.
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
                // The interval in minutes as an int. Zero and negative values are neither rejected
                // nor adjusted here.
                return properties.GetPropertyValue<int>(RecycleTimeMinutes);
            }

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
                // Returns "1" or "2". These are the stored codes, not the enum numbers.
                return properties.GetPropertyValue<string>(RecycleType);
            }

            public static void SetRecycleType(IPropertyBag properties, string value)
            {
                // The stored codes are off by one from the enum numbers.
                // (int)RecycleType_Enum.ByIdleTime is 1, but the string this check accepts for it
                // is "2", so callers should pass RecycleType_Values constants rather than the
                // enum's number as text.
                Properties.ValueInConstants<string>(value, typeof(RecycleType_Values));
                properties.SetPropertyValue(RecycleType, value);
            }

            public static string ReorganizationGenerator_DisplayName
            {
                get { return "Reorganization generator"; }
            }

            public static int GetReorganizationGenerator(IPropertyBag properties)
            {
                // Read as an int, with no allowed set.
                return properties.GetPropertyValue<int>(ReorganizationGenerator);
            }

            public static void SetReorganizationGenerator(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(ReorganizationGenerator, value);
            }

            public static string UnlimitedSize_DisplayName
            {
                get { return "Unlimited size"; }
            }

            public static bool GetUnlimitedSize(IPropertyBag properties)
            {
                // A bool stored apart from Size. When both are set, this code picks neither one
                // over the other.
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
                // A bool read from the bag under its own key.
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
                // The user id as free text, with no check.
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

            public static void SetUserPassword(IPropertyBag properties, string value)
            {
                // The value is written exactly as given, with no transformation in this method,
                // through the same bag call as every other setting.
                properties.SetPropertyValue(UserPassword, value);
            }

            public static string LockTimeOutSeconds_DisplayName
            {
                get { return "Lock time-out (seconds)"; }
            }

            public static int GetLockTimeOutSeconds(IPropertyBag properties)
            {
                // The time-out in seconds as an int, separate from LockRetryCount. No range check
                // is made here or in the setter.
                return properties.GetPropertyValue<int>(LockTimeOutSeconds);
            }

            public static void SetLockTimeOutSeconds(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(LockTimeOutSeconds, value);
            }

            /// <summary>
            /// Each member's EnumerationValue string equals the same-named constant in
            /// AccessTechnologyToSet_Values. A member added here needs the matching constant there,
            /// or the two sets fall out of step.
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
            /// The string form of AccessTechnologyToSet_Enum. Note that IseriesNative is stored as
            /// "AS/400 Native", with a space and a slash, not as its member name.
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
            /// Two methods, stored as the codes "DBMS" and "OPSYS". DS_SERVICE.SetConnectionMethod
            /// validates against the ConnectionMethod_Values set.
            /// </summary>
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

            /// <summary>
            /// The stored strings are "First" and "Startup", which differ from the member names
            /// AtFirstRequest and AtApplicationStartup.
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

            /// <summary>
            /// Unlike most sets here, the stored strings equal the member names, so for this enum
            /// the member name and the EnumerationValue text coincide.
            /// </summary>
            public enum ConnectUsing_Enum
            {
                [EnumerationValue("Datasource")]
                Datasource = 0,

                [EnumerationValue("Driver")]
                Driver = 1,

                [EnumerationValue("File")]
                File = 2,
            }

            /// <summary>
            /// The allowed set that SetConnectUsing hands to ValueInConstants.
            /// </summary>
            public static class ConnectUsing_Values
            {
                public const string Datasource = "Datasource";
                public const string Driver = "Driver";
                public const string File = "File";
            }

            /// <summary>
            /// A two-value "No"/"Yes" set used for a pool setting that other code in this file
            /// treats as a string rather than a bool.
            /// </summary>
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

            /// <summary>
            /// Three states rather than a yes/no: "Remove" is a separate value that sits between
            /// the enum's No (0) and Yes (2).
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

            /// <summary>
            /// The same "No"/"Yes" strings as CreateAllPoolConnectionsAtStartup_Enum, declared
            /// separately for its own setting.
            /// </summary>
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
            /// Each stored value is a driver's fully qualified class name, except for CustomDriver.
            /// The numbers 0 to 21 are only enum positions: the bag holds the strings, so
            /// renumbering would change the enum ints but not any stored data.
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
                /// <summary>
                /// "CUSTOM" is the one value that is not a class name, which sets it apart from
                /// every other entry in the list.
                /// </summary>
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
            /// The allowed set that SetJdbcDriver passes to ValueInConstants. Its strings must
            /// match the EnumerationValue attributes of JdbcDriver_Enum entry for entry.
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
                /// <summary>
                /// The only non-class-name constant, the counterpart of
                /// JdbcDriver_Enum.CustomDriver.
                /// </summary>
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
            /// Versions are stored as underscore codes: V_81Or82 is stored as "8_1" and covers two
            /// releases, and V_83OrHigher is stored as "8_3" as an open-ended floor.
            /// </summary>
            public enum PostgreSQLVersion_Enum
            {
                [EnumerationValue("7_1")]
                V_7X = 0,
                [EnumerationValue("8")]
                V_80 = 1,
                [EnumerationValue("8_1")]
                V_81Or82 = 2,
                [EnumerationValue("8_3")]
                V_83OrHigher = 3
            }

            /// <summary>
            /// The codes accepted by SetPostgreSQLVersion. "8" is the only one without an
            /// underscore.
            /// </summary>
            public static class PostgreSQLVersion_Values
            {
                public const string V_7X = "7_1";
                public const string V_80 = "8";
                public const string V_81Or82 = "8_1";
                public const string V_83OrHigher = "8_3";
            }

            /// <summary>
            /// Stored as the short codes "CNST", "IDX" and "PK", not as the member names.
            /// </summary>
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
            /// DefaultDataStore is stored as "DEFAULT_DATASTORE", and No as "No".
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
            /// The enum numbers start at 0, but the stored codes start at "1", so the two cannot be
            /// converted into each other by casting.
            /// </summary>
            public enum RecycleType_Enum
            {
                [EnumerationValue("1")]
                ByCreationTime = 0,
                [EnumerationValue("2")]
                ByIdleTime = 1,
            }

            /// <summary>
            /// The strings that SetRecycleType accepts: "1" for creation time and "2" for idle
            /// time.
            /// </summary>
            public static class RecycleType_Values
            {
                public const string ByCreationTime = "1";
                public const string ByIdleTime = "2";
            }

            /// <summary>
            /// Stored codes run "1", "2" and "3" while the enum numbers run 0, 1 and 2. For
            /// example, Automatic is 0 but is stored as "1".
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

            /// <summary>
            /// The string form of ShowConnectionDialogInWinForms_Enum, kept one higher than each
            /// member's number.
            /// </summary>
            public static class ShowConnectionDialogInWinForms_Values
            {
                public const string Automatic = "1";
                public const string Never = "2";
                public const string Always = "3";
            }
        }
    
        public static partial class DS_SERVICE
        {
            /// <summary>
            /// These constants are the bag keys that the getters and setters below use. Changing
            /// one makes them read and write under a different key than data saved before the
            /// change.
            /// </summary>
            public const string ConnectionMethod = "CONNECT_METHOD";
            
            public const string ServerName = "CS_SERVER";
            
            public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
            
            public const string TimestampLastChange = "DS_LAST_CHANGE";
            
            public const string DatastoreProvider = "DS_PROVIDER";
            
            public const string HelpKeyword = "HelpKeyword";
            
            public const string MainDatastore = "MAIN_DS";
            
            public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
            
            /// <summary>
            /// The key is this exact string, whose casing differs from most keys here. Lookups go
            /// by the string exactly as written.
            /// </summary>
            public const string EnableConnectionPooling = "PoolRWEnabled";
            
            /// <summary>
            /// The key for the pool size, read and written as an int by GetSize and SetSize.
            /// </summary>
            public const string Size = "POOLSIZE_RW";
            
            public const string RecyclePoolConnections = "RecycleRW";
            
            public const string RecycleTimeMinutes = "RecycleRWMin";
            
            public const string RecycleType = "RecycleRWType";
            
            public const string ReorganizationGenerator = "REORG_GEN";
            
            public const string UnlimitedSize = "UnlimitedRWPool";
            
            public const string UserId = "USER_ID";
            
            /// <summary>
            /// The key under which the user password is written, through the same SetPropertyValue
            /// call as every other setting.
            /// </summary>
            public const string UserPassword = "USER_PASSWORD";

            public static string ConnectionMethod_DisplayName
            {
                get { return "Connection method"; }
            }

            public static string GetConnectionMethod(IPropertyBag properties)
            {
                // Returns "DBMS" or "OPSYS" when the value was written through the setter below.
                return properties.GetPropertyValue<string>(ConnectionMethod);
            }

            public static void SetConnectionMethod(IPropertyBag properties, string value)
            {
                // The check against the ConnectionMethod_Values set runs before the bag is
                // written. For example, passing "DBMS" selects the database-server method.
                Properties.ValueInConstants<string>(value, typeof(ConnectionMethod_Values));
                properties.SetPropertyValue(ConnectionMethod, value);
            }

            public static string ServerName_DisplayName
            {
                get { return "Server name"; }
            }

            public static string GetServerName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ServerName);
            }

            public static void SetServerName(IPropertyBag properties, string value)
            {
                // The same kind of free-text server name as in DS_POSTGRESQL, but stored under
                // this class's key "CS_SERVER".
                properties.SetPropertyValue(ServerName, value);
            }

            public static string AdditionalConnectionStringAttributes_DisplayName
            {
                get { return "Additional connection string attributes"; }
            }

            public static string GetAdditionalConnectionStringAttributes(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes);
            }

            public static void SetAdditionalConnectionStringAttributes(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(AdditionalConnectionStringAttributes, value);
            }

            public static string TimestampLastChange_DisplayName
            {
                get { return "Timestamp last change"; }
            }

            public static string GetTimestampLastChange(IPropertyBag properties)
            {
                // Returned as a string. No date handling happens here.
                return properties.GetPropertyValue<string>(TimestampLastChange);
            }

            public static void SetTimestampLastChange(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TimestampLastChange, value);
            }

            public static string DatastoreProvider_DisplayName
            {
                get { return "Datastore Provider"; }
            }

            public static string GetDatastoreProvider(IPropertyBag properties)
            {
                // The provider name is free text. Unlike ConnectionMethod, it runs no
                // ValueInConstants check.
                return properties.GetPropertyValue<string>(DatastoreProvider);
            }

            public static void SetDatastoreProvider(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DatastoreProvider, value);
            }

            public static string HelpKeyword_DisplayName
            {
                // Returns the key itself, "HelpKeyword", as the label, just as the DS_POSTGRESQL
                // version does.
                get { return HelpKeyword; }
            }

            public static int GetHelpKeyword(IPropertyBag properties)
            {
                // Read as an int, matching the int that SetHelpKeyword writes.
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }

            public static string MainDatastore_DisplayName
            {
                get { return "Main datastore"; }
            }

            public static bool GetMainDatastore(IPropertyBag properties)
            {
                // A bool flag under the "MAIN_DS" key.
                return properties.GetPropertyValue<bool>(MainDatastore);
            }

            public static void SetMainDatastore(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(MainDatastore, value);
            }

            public static string CreateAllPoolConnectionsAtStartup_DisplayName
            {
                get { return "Create all pool connections at startup"; }
            }

            public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
            {
                // Returns "Yes" or "No" as a string, while pooling itself is the bool read by
                // GetEnableConnectionPooling.
                return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup);
            }

            public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
            {
                // The check runs before the write under "POOL_STARTUP", so only the constants of
                // CreateAllPoolConnectionsAtStartup_Values are meant to be stored.
                Properties.ValueInConstants<string>(value, typeof(CreateAllPoolConnectionsAtStartup_Values));
                properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
            }

            public static string EnableConnectionPooling_DisplayName
            {
                get { return "Enable connection pooling"; }
            }

            public static bool GetEnableConnectionPooling(IPropertyBag properties)
            {
                // Read as a bool from "PoolRWEnabled". It is stored apart from the pool Size, and
                // this code does not relate the two values.
                return properties.GetPropertyValue<bool>(EnableConnectionPooling);
            }

            public static void SetEnableConnectionPooling(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EnableConnectionPooling, value);
            }
        }
    }
}
