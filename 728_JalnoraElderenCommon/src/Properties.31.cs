/*
 * Defines, for the DS_HANA and DS_INFORMIX groups of datastore settings, the string keys under
 * which each setting is kept in an IPropertyBag, a readable label for each setting, and typed
 * static get and set helpers. Each helper pair reads or writes one key through GetPropertyValue<T>
 * and SetPropertyValue. The getter and setter of a setting therefore use one value type, and it
 * must match what other code stores under that key. Settings with a fixed set of choices come as
 * an enum whose EnumerationValue strings mirror a _Values class of string constants. Setters of
 * such settings pass the incoming string and the matching _Values type to ValueInConstants before
 * writing. The helpers hold no state of their own; every call works on the bag it is given.
 */
namespace Jalnora.Elderen.Common
{
    using System;
    using Jalnora.Common;
    using Jalnora.Common.Properties;

    public static partial class Properties
    {
        public static partial class DS_HANA
        {
            /// <summary>
            /// Choices for the access technology setting. Each member's EnumerationValue attribute
            /// carries the text written to the property bag, and that same text is repeated in
            /// AccessTechnologyToSet_Values, so adding or renaming a choice means editing both
            /// places identically.
            /// </summary>
            public enum AccessTechnologyToSet_Enum
            {
                [EnumerationValue("ADONET")]
                AdoNet,
                /// <summary>
                /// The stored text contains a space and a slash and is kept verbatim, so it has
                /// nothing in common with the member name IseriesNative.
                /// </summary>
                [EnumerationValue("AS/400 Native")]
                IseriesNative,
                [EnumerationValue("EMBEDDED_SQL")]
                EmbeddedSql,
                [EnumerationValue("JDBC")]
                Jdbc,
                [EnumerationValue("ODBC")]
                Odbc,
                [EnumerationValue("Ruby")]
                Ruby,
            }
            /// <summary>
            /// Raw-string twins of the enum attributes, for code that handles the property as text.
            /// Because these are const, their values are copied into calling code at compile time,
            /// so changing one needs those callers rebuilt.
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
            /// The stored codes "First" and "Startup" are short words that differ from the member
            /// names. Code comparing stored values must use ConnectToServer_Values, not the enum
            /// member names.
            /// </summary>
            public enum ConnectToServer_Enum
            {
                [EnumerationValue("First")]
                AtFirstRequest,
                [EnumerationValue("Startup")]
                AtApplicationStartup,
            }
            /// <summary>
            /// Must list exactly the strings on ConnectToServer_Enum; a value present in one and
            /// missing from the other makes the two representations disagree.
            /// </summary>
            public static class ConnectToServer_Values
            {
                public const string AtFirstRequest = "First";
                public const string AtApplicationStartup = "Startup";
            }
            /// <summary>
            /// Three ways of reaching the server, stored under the key used by SetConnectUsing and
            /// GetConnectUsing, which read and write the raw string.
            /// </summary>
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
            /// <summary>
            /// Stored codes are "DBMS" and "OPSYS", not the member names. GetConnectionMethod
            /// returns one of these codes as a string.
            /// </summary>
            public enum ConnectionMethod_Enum
            {
                [EnumerationValue("DBMS")]
                DatabaseServer,
                [EnumerationValue("OPSYS")]
                IntegratedToOperatingSystem,
            }
            public static class ConnectionMethod_Values
            {
                public const string DatabaseServer = "DBMS";
                public const string IntegratedToOperatingSystem = "OPSYS";
            }
            /// <summary>
            /// A yes/no choice stored as the strings "Yes" and "No" rather than as a bool.
            /// GetCreateAllPoolConnectionsAtStartup returns the text, so test it against
            /// CreateAllPoolConnectionsAtStartup_Values instead of parsing it as a boolean.
            /// </summary>
            public enum CreateAllPoolConnectionsAtStartup_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes,
            }
            public static class CreateAllPoolConnectionsAtStartup_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            /// <summary>
            /// Three states, so not a bool: besides Yes and No there is Remove, stored as the
            /// string "Remove".
            /// </summary>
            public enum DeclareReferentialIntegrity_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Remove")]
                Remove,
                [EnumerationValue("Yes")]
                Yes,
            }
            public static class DeclareReferentialIntegrity_Values
            {
                public const string No = "No";
                public const string Remove = "Remove";
                public const string Yes = "Yes";
            }
            /// <summary>
            /// Isolation levels stored as two-letter codes. Note that ReadCommitted is stored as
            /// "CR", not "RC", so the code cannot be built from the member name's initials.
            /// </summary>
            public enum IsolationLevel_Enum
            {
                [EnumerationValue("CR")]
                ReadCommitted,
                [EnumerationValue("RR")]
                RepeatableRead,
                [EnumerationValue("SE")]
                Serializable,
                [EnumerationValue("UR")]
                ReadUncommitted,
            }
            /// <summary>
            /// The strings ValueInConstants is given when SetIsolationLevel runs; a code added to
            /// the enum but not here would not be among the constants passed.
            /// </summary>
            public static class IsolationLevel_Values
            {
                public const string ReadCommitted = "CR";
                public const string RepeatableRead = "RR";
                public const string Serializable = "SE";
                public const string ReadUncommitted = "UR";
            }
            /// <summary>
            /// JDBC driver choices, stored as the driver's Java class name. Members take integer
            /// values from declaration order (IbmDb2DriverType2 is 0, IseriesToolboxType4 is 1 and
            /// so on), so inserting or reordering members changes the numbers of every later
            /// member.
            /// </summary>
            public enum JdbcDriver_Enum
            {
                /// <summary>
                /// This class name starts with an underscore and uppercase "_COM"; it is distinct
                /// from IseriesNativeType2's "com.ibm.db2.jdbc.app.DB2Driver" by those leading
                /// characters alone.
                /// </summary>
                [EnumerationValue("_COM.ibm.db2.jdbc.app.DB2Driver")]
                IbmDb2DriverType2,
                [EnumerationValue("com.ibm.as400.access.AS400JDBCDriver")]
                IseriesToolboxType4,
                [EnumerationValue("com.ibm.db2.jcc.DB2Driver")]
                IbmDb2DriverType4,
                [EnumerationValue("com.ibm.db2.jdbc.app.DB2Driver")]
                IseriesNativeType2,
                [EnumerationValue("com.inet.ora.OraDriver")]
                INetAuguroType4,
                [EnumerationValue("com.inet.tds.TdsDriver")]
                INetUnaSprintaType4,
                [EnumerationValue("com.informix.jdbc.IfxDriver")]
                InformixThinType4,
                [EnumerationValue("com.merant.datadirect.jdbc.db2.DB2Driver")]
                MerantJdbcConnectType4,
                /// <summary>
                /// MerantJdbcConnectType4 and this member share a vendor prefix but name different
                /// driver classes, one for db2 and one for sqlserver.
                /// </summary>
                [EnumerationValue("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver")]
                MerantJdbcConnectType42,
                [EnumerationValue("com.microsoft.jdbc.sqlserver.SQLServerDriver")]
                MicrosoftJdbcDriverType4,
                /// <summary>
                /// Differs from MicrosoftJdbcDriverType4 only in package order ("sqlserver.jdbc"
                /// against "jdbc.sqlserver"); the two are separate stored values.
                /// </summary>
                [EnumerationValue("com.microsoft.sqlserver.jdbc.SQLServerDriver")]
                MicrosoftJdbcDriverType42,
                [EnumerationValue("com.mysql.jdbc.Driver")]
                MysqlJdbcDriverType4,
                [EnumerationValue("com.sap.db.jdbc.Driver")]
                SapHanaJdbcDriver,
                /// <summary>
                /// "CUSTOM" is the only value in this enum that is not a dotted class name.
                /// </summary>
                [EnumerationValue("CUSTOM")]
                CustomDriver,
                [EnumerationValue("dm.jdbc.driver.DmDriver")]
                DamengJdbcDriver,
                [EnumerationValue("intersolv.jdbc.sequelink.SequeLinkDriver")]
                MerantSequeLinkType3,
                [EnumerationValue("net.sourceforge.jtds.jdbc.Driver")]
                JtdsDriverType4,
                [EnumerationValue("oracle.jdbc.driver.OracleDriver")]
                OracleThinType4,
                [EnumerationValue("org.postgresql.Driver")]
                PostgreSQLJdbcDriverType4,
                [EnumerationValue("org.sqlite.JDBC")]
                SqliteJdbcDriver,
                [EnumerationValue("weblogic.jdbc.informix4.Driver")]
                WebLogicJdriverType4,
                [EnumerationValue("weblogic.jdbc.mssqlserver4.Driver")]
                WebLogicJdriverType42,
            }
            /// <summary>
            /// Same strings as the JdbcDriver_Enum attributes, in the same order; SetJdbcDriver
            /// hands this type to ValueInConstants.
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
            /// Three ways of declaring a primary key, stored as "CNST", "IDX" and "PK".
            /// </summary>
            public enum PrimaryKeyDefinition_Enum
            {
                [EnumerationValue("CNST")]
                Constraint,
                [EnumerationValue("IDX")]
                Index,
                [EnumerationValue("PK")]
                PrimaryKey,
            }
            public static class PrimaryKeyDefinition_Values
            {
                public const string Constraint = "CNST";
                public const string Index = "IDX";
                public const string PrimaryKey = "PK";
            }
            /// <summary>
            /// Stored as "DEFAULT_DATASTORE" or "No"; the non-No value is a named string, not
            /// "Yes".
            /// </summary>
            public enum ReadReplica_Enum
            {
                [EnumerationValue("DEFAULT_DATASTORE")]
                DefaultDataStore,
                [EnumerationValue("No")]
                No,
            }
            public static class ReadReplica_Values
            {
                public const string DefaultDataStore = "DEFAULT_DATASTORE";
                public const string No = "No";
            }
            /// <summary>
            /// Recycle modes stored as the strings "1" and "2", not as integers. GetRecycleType
            /// returns the text, so compare it with RecycleType_Values rather than with enum
            /// integer values, which here are 0 and 1.
            /// </summary>
            public enum RecycleType_Enum
            {
                [EnumerationValue("1")]
                ByCreationTime,
                [EnumerationValue("2")]
                ByIdleTime,
            }
            public static class RecycleType_Values
            {
                public const string ByCreationTime = "1";
                public const string ByIdleTime = "2";
            }
            /// <summary>
            /// Versions stored as "1_0" and "1_11"; the text is opaque and should be compared only
            /// against SapHanaVersion_Values.
            /// </summary>
            public enum SapHanaVersion_Enum
            {
                [EnumerationValue("1_0")]
                V_10,
                [EnumerationValue("1_11")]
                V_10Sps11OrHigher,
            }
            public static class SapHanaVersion_Values
            {
                public const string V_10 = "1_0";
                public const string V_10Sps11OrHigher = "1_11";
            }
            /// <summary>
            /// Calls ValueInConstants with the value and IsolationLevel_Values before writing, so
            /// if that call throws, the bag is left unchanged. The value is written under the
            /// IsolationLevel key.
            /// </summary>
            public static void SetIsolationLevel(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(IsolationLevel_Values));
                properties.SetPropertyValue(IsolationLevel, value);

            }

            /// <summary>
            /// Label text for the custom JDBC driver setting; each display name here returns a
            /// fixed English literal and does not consult the property bag.
            /// </summary>
            public static string CustomJdbcDriver_DisplayName
            {
                get
                {
                    return ("Custom JDBC driver");
                }
            }
            /// <summary>
            /// Returns whatever string is stored under CustomJdbcDriver; no conversion or checking
            /// takes place on read.
            /// </summary>
            public static string GetCustomJdbcDriver(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(CustomJdbcDriver));
            }
            /// <summary>
            /// Writes the value as given, without the ValueInConstants call that SetJdbcDriver
            /// makes, since this setting is free text.
            /// </summary>
            public static void SetCustomJdbcDriver(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(CustomJdbcDriver, value);

            }

            public static string UseCustomJdbcUrl_DisplayName
            {
                get
                {
                    return ("Use custom JDBC URL");
                }
            }
            /// <summary>
            /// Reads the flag as a bool through GetPropertyValue&lt;bool&gt;; SetUseCustomJdbcUrl
            /// writes a bool under the same key, keeping the stored type consistent.
            /// </summary>
            public static bool GetUseCustomJdbcUrl(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<bool>(UseCustomJdbcUrl));
            }
            public static void SetUseCustomJdbcUrl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(UseCustomJdbcUrl, value);

            }

            public static string JdbcDatasource_DisplayName
            {
                get
                {
                    return ("JDBC datasource");
                }
            }
            /// <summary>
            /// Returns the stored JDBC datasource text unchanged.
            /// </summary>
            public static string GetJdbcDatasource(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(JdbcDatasource));
            }
            /// <summary>
            /// Stores the datasource text as given; no value list applies to this setting.
            /// </summary>
            public static void SetJdbcDatasource(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(JdbcDatasource, value);

            }

            public static string JdbcDriver_DisplayName
            {
                get
                {
                    return ("JDBC driver");
                }
            }
            /// <summary>
            /// Returns the raw driver string, such as "org.postgresql.Driver", not a
            /// JdbcDriver_Enum member; match it against JdbcDriver_Values to learn which choice it
            /// is.
            /// </summary>
            public static string GetJdbcDriver(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(JdbcDriver));
            }
            /// <summary>
            /// Passes the value and JdbcDriver_Values to ValueInConstants first, then writes it
            /// under JdbcDriver. "CUSTOM" is one of those constants, so the custom choice goes
            /// through the same path.
            /// </summary>
            public static void SetJdbcDriver(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(JdbcDriver_Values));
                properties.SetPropertyValue(JdbcDriver, value);

            }

            public static string LockRetryCount_DisplayName
            {
                get
                {
                    return ("Lock retry count");
                }
            }
            /// <summary>
            /// Read as an int; the value is whatever SetLockRetryCount last stored.
            /// </summary>
            public static int GetLockRetryCount(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<int>(LockRetryCount));
            }
            /// <summary>
            /// No range check here: zero or a negative count is written as given.
            /// </summary>
            public static void SetLockRetryCount(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(LockRetryCount, value);

            }

            public static string MainDatastore_DisplayName
            {
                get
                {
                    return ("Main datastore");
                }
            }
            /// <summary>
            /// Read as a bool, unlike the Yes/No string settings in this class.
            /// </summary>
            public static bool GetMainDatastore(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<bool>(MainDatastore));
            }
            public static void SetMainDatastore(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(MainDatastore, value);

            }

            public static string CreateAllPoolConnectionsAtStartup_DisplayName
            {
                get
                {
                    return ("Create all pool connections at startup");
                }
            }
            /// <summary>
            /// Returns "Yes", "No" or any other stored text as a string; the getter does not check
            /// it against CreateAllPoolConnectionsAtStartup_Values.
            /// </summary>
            public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup));
            }
            /// <summary>
            /// Passes the value to ValueInConstants with CreateAllPoolConnectionsAtStartup_Values
            /// before storing it, so writes go through the same constant list the enum mirrors.
            /// </summary>
            public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(CreateAllPoolConnectionsAtStartup_Values));
                properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);

            }

            public static string EnableConnectionPooling_DisplayName
            {
                get
                {
                    return ("Enable connection pooling");
                }
            }
            /// <summary>
            /// A true bool setting, while the neighbouring pool-at-startup setting is stored as
            /// "Yes"/"No" text; callers must use the type each getter declares.
            /// </summary>
            public static bool GetEnableConnectionPooling(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<bool>(EnableConnectionPooling));
            }
            public static void SetEnableConnectionPooling(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EnableConnectionPooling, value);

            }

            public static string Size_DisplayName
            {
                get
                {
                    return ("Size");
                }
            }
            /// <summary>
            /// Reads the pool size as an int.
            /// </summary>
            public static int GetSize(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<int>(Size));
            }
            /// <summary>
            /// Stores the size as given, with no lower or upper bound. It is a separate key from
            /// UnlimitedSize, so setting one leaves the other untouched.
            /// </summary>
            public static void SetSize(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Size, value);

            }

            public static string PrimaryKeyDefinition_DisplayName
            {
                get
                {
                    return ("Primary key definition");
                }
            }
            /// <summary>
            /// Returns the stored code, for example "PK", not the enum member.
            /// </summary>
            public static string GetPrimaryKeyDefinition(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(PrimaryKeyDefinition));
            }
            /// <summary>
            /// Calls ValueInConstants with PrimaryKeyDefinition_Values before writing the code
            /// under PrimaryKeyDefinition.
            /// </summary>
            public static void SetPrimaryKeyDefinition(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(PrimaryKeyDefinition_Values));
                properties.SetPropertyValue(PrimaryKeyDefinition, value);

            }

            public static string RecyclePoolConnections_DisplayName
            {
                get
                {
                    return ("Recycle pool connections");
                }
            }
            /// <summary>
            /// Read as a bool; works alongside RecycleTimeMinutes and RecycleType, which are kept
            /// under their own keys.
            /// </summary>
            public static bool GetRecyclePoolConnections(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<bool>(RecyclePoolConnections));
            }
            public static void SetRecyclePoolConnections(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(RecyclePoolConnections, value);

            }

            public static string RecycleTimeMinutes_DisplayName
            {
                get
                {
                    return ("Recycle time (minutes)");
                }
            }
            /// <summary>
            /// An int counted in minutes, as the display label says; for example, 30 stored here
            /// reads back as 30, with no unit conversion.
            /// </summary>
            public static int GetRecycleTimeMinutes(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<int>(RecycleTimeMinutes));
            }
            /// <summary>
            /// Any int is written, including zero or negative numbers.
            /// </summary>
            public static void SetRecycleTimeMinutes(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(RecycleTimeMinutes, value);

            }

            public static string RecycleType_DisplayName
            {
                get
                {
                    return ("Recycle type");
                }
            }
            public static string GetRecycleType(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(RecycleType));
            }
            /// <summary>
            /// Calls ValueInConstants with RecycleType_Values, whose strings are "1" and "2", then
            /// stores the string under RecycleType.
            /// </summary>
            public static void SetRecycleType(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(RecycleType_Values));
                properties.SetPropertyValue(RecycleType, value);

            }

            public static string ReorganizationGenerator_DisplayName
            {
                get
                {
                    return ("Reorganization generator");
                }
            }
            /// <summary>
            /// Stored and read as an int, not as one of the string codes used by the enumerated
            /// settings.
            /// </summary>
            public static int GetReorganizationGenerator(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<int>(ReorganizationGenerator));
            }
            public static void SetReorganizationGenerator(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(ReorganizationGenerator, value);

            }

            public static string UnlimitedSize_DisplayName
            {
                get
                {
                    return ("Unlimited size");
                }
            }
            /// <summary>
            /// Read as a bool; it has its own key and is not derived from Size.
            /// </summary>
            public static bool GetUnlimitedSize(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<bool>(UnlimitedSize));
            }
            public static void SetUnlimitedSize(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(UnlimitedSize, value);

            }

            public static string UseDatasourceForWebBasedApplications_DisplayName
            {
                get
                {
                    return ("Use datasource for web based applications");
                }
            }
            /// <summary>
            /// Read as a bool and stored under its own key, apart from the JdbcDatasource text.
            /// </summary>
            public static bool GetUseDatasourceForWebBasedApplications(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<bool>(UseDatasourceForWebBasedApplications));
            }
            public static void SetUseDatasourceForWebBasedApplications(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(UseDatasourceForWebBasedApplications, value);

            }

            public static string UserId_DisplayName
            {
                get
                {
                    return ("User id");
                }
            }
            /// <summary>
            /// Returns the stored user id string as is.
            /// </summary>
            public static string GetUserId(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(UserId));
            }
            public static void SetUserId(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(UserId, value);

            }

            public static string UserPassword_DisplayName
            {
                get
                {
                    return ("User password");
                }
            }
            /// <summary>
            /// Returns the stored password text exactly as the bag holds it; this helper does no
            /// transformation.
            /// </summary>
            public static string GetUserPassword(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(UserPassword));
            }
            /// <summary>
            /// Writes the password text as given, under UserPassword.
            /// </summary>
            public static void SetUserPassword(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(UserPassword, value);

            }

        }
        public static partial class DS_INFORMIX
        {
            /// <summary>
            /// Key under which this group keeps its access technology choice. The getter and setter
            /// below both use it, so changing the string moves the setting to a different key and
            /// earlier stored values are no longer found by these helpers.
            /// </summary>
            public const string AccessTechnologyToSet = "ACCESS_TECHNO";
            public static string AccessTechnologyToSet_DisplayName
            {
                get
                {
                    return ("Access technology to set");
                }
            }
            public static string GetAccessTechnologyToSet(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(AccessTechnologyToSet));
            }
            /// <summary>
            /// Passes the value and this group's AccessTechnologyToSet_Values type to
            /// ValueInConstants, and writes only after that call returns.
            /// </summary>
            public static void SetAccessTechnologyToSet(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(AccessTechnologyToSet_Values));
                properties.SetPropertyValue(AccessTechnologyToSet, value);

            }

            /// <summary>
            /// The key text "CLUSTERED_PRIMARY_KEY" differs from the member name; the bag is
            /// addressed by the text, not the name.
            /// </summary>
            public const string PrimaryKeyIndexClustering = "CLUSTERED_PRIMARY_KEY";
            public static string PrimaryKeyIndexClustering_DisplayName
            {
                get
                {
                    return ("Primary key index clustering");
                }
            }
            public static string GetPrimaryKeyIndexClustering(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(PrimaryKeyIndexClustering));
            }
            public static void SetPrimaryKeyIndexClustering(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(PrimaryKeyIndexClustering_Values));
                properties.SetPropertyValue(PrimaryKeyIndexClustering, value);

            }

            /// <summary>
            /// Stored as a string with a list of allowed values, not as a bool, even though the
            /// label reads like a yes/no option.
            /// </summary>
            public const string GenerateCommentOnStatements = "COMMENT_ON";
            public static string GenerateCommentOnStatements_DisplayName
            {
                get
                {
                    return ("Generate COMMENT ON statements");
                }
            }
            /// <summary>
            /// Returns the stored text for the COMMENT ON option; compare it with
            /// GenerateCommentOnStatements_Values.
            /// </summary>
            public static string GetGenerateCommentOnStatements(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(GenerateCommentOnStatements));
            }
            public static void SetGenerateCommentOnStatements(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(GenerateCommentOnStatements_Values));
                properties.SetPropertyValue(GenerateCommentOnStatements, value);

            }

            /// <summary>
            /// Key "CONNECT_METHOD"; its setter calls ValueInConstants with ConnectionMethod_Values
            /// before storing.
            /// </summary>
            public const string ConnectionMethod = "CONNECT_METHOD";
            public static string ConnectionMethod_DisplayName
            {
                get
                {
                    return ("Connection method");
                }
            }
            public static string GetConnectionMethod(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(ConnectionMethod));
            }
            public static void SetConnectionMethod(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ConnectionMethod_Values));
                properties.SetPropertyValue(ConnectionMethod, value);

            }

            /// <summary>
            /// Key for the save-file option, stored as text; its setter calls ValueInConstants with
            /// CreateSaveFile_Values.
            /// </summary>
            public const string CreateSaveFile = "CREATE_SAVF";
            public static string CreateSaveFile_DisplayName
            {
                get
                {
                    return ("Create save file");
                }
            }
            public static string GetCreateSaveFile(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(CreateSaveFile));
            }
            public static void SetCreateSaveFile(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(CreateSaveFile_Values));
                properties.SetPropertyValue(CreateSaveFile, value);

            }

            /// <summary>
            /// Although the label describes an on/off choice, the value is a string, and its setter
            /// calls ValueInConstants with ShowConnectionDialogInWinForms_Values.
            /// </summary>
            public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";
            public static string ShowConnectionDialogInWinForms_DisplayName
            {
                get
                {
                    return ("Show connection dialog in WinForms");
                }
            }
            public static string GetShowConnectionDialogInWinForms(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(ShowConnectionDialogInWinForms));
            }
            public static void SetShowConnectionDialogInWinForms(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ShowConnectionDialogInWinForms_Values));
                properties.SetPropertyValue(ShowConnectionDialogInWinForms, value);

            }

            /// <summary>
            /// Key "CS_CONNECT"; the setter hands the value and ConnectToServer_Values to
            /// ValueInConstants before writing.
            /// </summary>
            public const string ConnectToServer = "CS_CONNECT";
            public static string ConnectToServer_DisplayName
            {
                get
                {
                    return ("Connect to server");
                }
            }
            public static string GetConnectToServer(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(ConnectToServer));
            }
            public static void SetConnectToServer(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ConnectToServer_Values));
                properties.SetPropertyValue(ConnectToServer, value);

            }

            /// <summary>
            /// Free-text setting: the setter writes any string without a ValueInConstants call.
            /// </summary>
            public const string DatabaseName = "CS_DBNAME";
            public static string DatabaseName_DisplayName
            {
                get
                {
                    return ("Database name");
                }
            }
            public static string GetDatabaseName(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(DatabaseName));
            }
            public static void SetDatabaseName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DatabaseName, value);

            }

            /// <summary>
            /// Free-text driver name, kept under its own key apart from the JDBC driver setting.
            /// </summary>
            public const string DriverName = "CS_DRVNAME";
            public static string DriverName_DisplayName
            {
                get
                {
                    return ("Driver name");
                }
            }
            public static string GetDriverName(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(DriverName));
            }
            public static void SetDriverName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DriverName, value);

            }

            /// <summary>
            /// DataSourceName and FileDataSourceName use different keys ("CS_DSNAME" and
            /// "CS_FLEDSNAME"), so writing one does not affect the other.
            /// </summary>
            public const string DataSourceName = "CS_DSNAME";
            public static string DataSourceName_DisplayName
            {
                get
                {
                    return ("Data source name");
                }
            }
            public static string GetDataSourceName(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(DataSourceName));
            }
            public static void SetDataSourceName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DataSourceName, value);

            }

            public const string FileDataSourceName = "CS_FLEDSNAME";
            public static string FileDataSourceName_DisplayName
            {
                get
                {
                    return ("File data source name");
                }
            }
            public static string GetFileDataSourceName(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(FileDataSourceName));
            }
            public static void SetFileDataSourceName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FileDataSourceName, value);

            }

            /// <summary>
            /// The whole list is kept as one string; neither helper splits or joins entries.
            /// </summary>
            public const string ListOfExternalStoredProcedures = "CS_RPCPGML";
            public static string ListOfExternalStoredProcedures_DisplayName
            {
                get
                {
                    return ("List of external stored procedures");
                }
            }
            public static string GetListOfExternalStoredProcedures(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(ListOfExternalStoredProcedures));
            }
            public static void SetListOfExternalStoredProcedures(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ListOfExternalStoredProcedures, value);

            }

            /// <summary>
            /// Free-text schema name, stored and returned unchanged.
            /// </summary>
            public const string DatabaseSchema = "CS_SCHEMA";
            public static string DatabaseSchema_DisplayName
            {
                get
                {
                    return ("Database schema");
                }
            }
            public static string GetDatabaseSchema(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(DatabaseSchema));
            }
            public static void SetDatabaseSchema(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DatabaseSchema, value);

            }

            /// <summary>
            /// Free-text server name under key "CS_SERVER", separate from the key stored under
            /// Server.
            /// </summary>
            public const string ServerName = "CS_SERVER";
            public static string ServerName_DisplayName
            {
                get
                {
                    return ("Server name");
                }
            }
            public static string GetServerName(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(ServerName));
            }
            public static void SetServerName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ServerName, value);

            }

            /// <summary>
            /// Key "CS_USETOCONNECT"; its setter calls ValueInConstants with ConnectUsing_Values
            /// before storing.
            /// </summary>
            public const string ConnectUsing = "CS_USETOCONNECT";
            public static string ConnectUsing_DisplayName
            {
                get
                {
                    return ("Connect using");
                }
            }
            public static string GetConnectUsing(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(ConnectUsing));
            }
            public static void SetConnectUsing(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ConnectUsing_Values));
                properties.SetPropertyValue(ConnectUsing, value);

            }

            /// <summary>
            /// The URL lives under key "DB_URL"; the flag saying whether to use it is the separate
            /// key UseCustomJdbcUrl.
            /// </summary>
            public const string CustomJdbcUrl = "DB_URL";
            public static string CustomJdbcUrl_DisplayName
            {
                get
                {
                    return ("Custom JDBC URL");
                }
            }
            public static string GetCustomJdbcUrl(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(CustomJdbcUrl));
            }
            public static void SetCustomJdbcUrl(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(CustomJdbcUrl, value);

            }

            /// <summary>
            /// The port is stored and read as a string, so the getter does no conversion to a
            /// number and non-numeric text comes back as stored.
            /// </summary>
            public const string ServerTcpIpPort = "DBMS_PORT";
            public static string ServerTcpIpPort_DisplayName
            {
                get
                {
                    return ("Server TCP/IP port");
                }
            }
            public static string GetServerTcpIpPort(IPropertyBag properties)
            {
                return (properties.GetPropertyValue<string>(ServerTcpIpPort));
            }
            /// <summary>
            /// Remaining keys for this group as bare string constants. Each value is the exact text
            /// used as the bag key, so changing one moves that setting to a different key.
            /// </summary>
            public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
            public const string DefaultIndicesStorageArea = "DFT_IDX_TBLSPACE";
            public const string DefaultTablesStorageArea = "DFT_TBL_TBLSPACE";
            public const string DefaultTemporaryStorageArea = "DFT_TMP_TBLSPACE";
            public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
            public const string TimestampLastChange = "DS_LAST_CHANGE";
            public const string ReadReplica = "DS_READ_REPLICA";
            public const string DataLibraryName = "DTALIB";
            /// <summary>
            /// Kept in mixed case exactly as written, as are PoolRWEnabled, RecycleRW,
            /// RecycleRWMin, RecycleRWType and UnlimitedRWPool, unlike the uppercase keys around
            /// them.
            /// </summary>
            public const string HelpKeyword = "HelpKeyword";
            public const string InformixServerInstance = "IFX_SERVER_INST";
            public const string DatabaseType = "INFORMIX_DB";
            /// <summary>
            /// Key "INFORMIX_SERVER", distinct from ServerName's "CS_SERVER" and
            /// InformixServerInstance's "IFX_SERVER_INST".
            /// </summary>
            public const string Server = "INFORMIX_SERVER";
            public const string InformixVersion = "INFORMIX_VERSION";
            public const string LockMode = "INFX_LOCK";
            public const string IsolationLevel = "ISOLATION_LEVEL";
            public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";
            public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";
            public const string JdbcDatasource = "JDBC_DATASOURCE";
            public const string JdbcDriver = "JDBC_DRIVER";
            public const string NameOfJournal = "JRN400";
            public const string LockRetryCount = "LOCK_RETRY";
            public const string MainDatastore = "MAIN_DS";
            public const string ProgramsLibraryName = "PGMLIB";
            /// <summary>
            /// The pool-related keys from here to UnlimitedSize cover separate settings; each is
            /// read and written on its own, with no helper combining them.
            /// </summary>
            public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";
            public const string EnableConnectionPooling = "PoolRWEnabled";
            public const string Size = "POOLSIZE_RW";
            public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";
            public const string RecyclePoolConnections = "RecycleRW";
            public const string RecycleTimeMinutes = "RecycleRWMin";
            public const string RecycleType = "RecycleRWType";
            public const string ReorganizationGenerator = "REORG_GEN";
            public const string OrderAttributesInFile = "SORT_ATTRIBUTES";
            public const string UnlimitedSize = "UnlimitedRWPool";
            public const string UseDatasourceForWebBasedApplications = "USE_JDBC_DATASOURCE";
            public const string UserId = "USER_ID";
            public const string UserPassword = "USER_PASSWORD";
            /// <summary>
            /// The key text "WAIT_RECORD" has nothing in common with the member name
            /// LockTimeOutSeconds; code must use the constant, not a guessed string.
            /// </summary>
            public const string LockTimeOutSeconds = "WAIT_RECORD";
        }
    }
}
