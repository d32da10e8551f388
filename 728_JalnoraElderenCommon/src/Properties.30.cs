/*
 * Gives typed, named access to the settings of a DS_DAMENG datastore kept in a caller-owned
 * IPropertyBag. Each setting has three members. A _DisplayName property returns its label, a Get
 * method reads the bag with GetPropertyValue<T> under the DS_DAMENG key constant, and a Set method
 * writes with SetPropertyValue. Setters for settings with a closed set of choices first pass the
 * value and the matching _Values class to Properties.ValueInConstants, and only then write. The
 * static members keep no state of their own, and the paired _Enum and _Values types below them
 * spell out the permitted string codes.
 */
using System;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class DS_DAMENG
        {
            /// <summary>
            /// Writes the server name attribute under its DS_DAMENG key with no constants check, so
            /// whatever string arrives, null or empty included, is handed to the bag by this method
            /// as it is.
            /// </summary>
            public static void SetServerNameAttribute(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.ServerNameAttribute, value);
            }

            /// <summary>
            /// Each _DisplayName property returns constant English text from its getter and never
            /// reads the bag, so the label is the same for every datastore and whatever value is
            /// stored.
            /// </summary>
            public static string DatabaseNameAttribute_DisplayName
            {
                get { return "Database name attribute"; }
            }

            /// <summary>
            /// Reads with GetPropertyValue&lt;string&gt;, and the setter below writes a string
            /// under the same key, so both halves of the pair agree on the stored type.
            /// </summary>
            public static string GetDatabaseNameAttribute(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.DatabaseNameAttribute);
            }

            public static void SetDatabaseNameAttribute(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.DatabaseNameAttribute, value);
            }

            public static string ServiceNameAttribute_DisplayName
            {
                get { return "Service name attribute"; }
            }

            /// <summary>
            /// Like the other name-attribute accessors, this is a straight read of one key with no
            /// default or fallback applied in this method.
            /// </summary>
            public static string GetServiceNameAttribute(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.ServiceNameAttribute);
            }

            public static void SetServiceNameAttribute(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.ServiceNameAttribute, value);
            }

            public static string ReadReplica_DisplayName
            {
                get { return "Read Replica"; }
            }

            /// <summary>
            /// Returns the stored code as a raw string, not as ReadReplica_Enum, so callers compare
            /// it with the ReadReplica_Values constants such as DEFAULT_DATASTORE or No.
            /// </summary>
            public static string GetReadReplica(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.ReadReplica);
            }

            /// <summary>
            /// Hands the value and typeof(ReadReplica_Values) to ValueInConstants before writing,
            /// so the candidate strings are DEFAULT_DATASTORE and No. Because the write comes
            /// second, an exception from that call leaves the bag unchanged. The string to pass is
            /// the code DEFAULT_DATASTORE, not the enum member name DefaultDataStore.
            /// </summary>
            public static void SetReadReplica(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.ReadReplica_Values));
                properties.SetPropertyValue(DS_DAMENG.ReadReplica, value);
            }

            public static string DataLibraryName_DisplayName
            {
                get { return "Data library name"; }
            }

            public static string GetDataLibraryName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.DataLibraryName);
            }

            public static void SetDataLibraryName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.DataLibraryName, value);
            }

            /// <summary>
            /// Unlike its neighbours, this label is not literal text: it returns the HelpKeyword
            /// key constant itself, so the label equals whatever string that key is defined as.
            /// </summary>
            public static string HelpKeyword_DisplayName
            {
                get { return DS_DAMENG.HelpKeyword; }
            }

            /// <summary>
            /// The key is text but its value is read and written as int, so a caller must use this
            /// int pair rather than a string read of the same key.
            /// </summary>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DS_DAMENG.HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DS_DAMENG.HelpKeyword, value);
            }

            public static string IsolationLevel_DisplayName
            {
                get { return "Isolation level"; }
            }

            /// <summary>
            /// Returns one of the two-letter isolation codes as a string, not an enum, and the
            /// mapping back to IsolationLevel_Enum is left to the caller.
            /// </summary>
            public static string GetIsolationLevel(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.IsolationLevel);
            }

            /// <summary>
            /// The values meant to pass the check are the IsolationLevel_Values codes CR, RR, SE
            /// and UR. Storing IsolationLevel_Values.Serializable writes the two characters SE, not
            /// the word Serializable.
            /// </summary>
            public static void SetIsolationLevel(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.IsolationLevel_Values));
                properties.SetPropertyValue(DS_DAMENG.IsolationLevel, value);
            }

            public static string CustomJdbcDriver_DisplayName
            {
                get { return "Custom JDBC driver"; }
            }

            public static string GetCustomJdbcDriver(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.CustomJdbcDriver);
            }

            /// <summary>
            /// Stores the custom driver text with no constants check, in contrast to SetJdbcDriver,
            /// so any string is accepted by this method.
            /// </summary>
            public static void SetCustomJdbcDriver(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.CustomJdbcDriver, value);
            }

            public static string UseCustomJdbcUrl_DisplayName
            {
                get { return "Use custom JDBC URL"; }
            }

            /// <summary>
            /// Read as bool. Changing this flag touches only its own key and leaves the JDBC driver
            /// and datasource keys as they were.
            /// </summary>
            public static bool GetUseCustomJdbcUrl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(DS_DAMENG.UseCustomJdbcUrl);
            }

            public static void SetUseCustomJdbcUrl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_DAMENG.UseCustomJdbcUrl, value);
            }

            public static string JdbcDatasource_DisplayName
            {
                get { return "JDBC datasource"; }
            }

            public static string GetJdbcDatasource(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.JdbcDatasource);
            }

            public static void SetJdbcDatasource(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.JdbcDatasource, value);
            }

            public static string JdbcDriver_DisplayName
            {
                get { return "JDBC driver"; }
            }

            /// <summary>
            /// Returns the raw driver code, which is one of the JdbcDriver_Values strings when it
            /// was written through SetJdbcDriver.
            /// </summary>
            public static string GetJdbcDriver(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.JdbcDriver);
            }

            /// <summary>
            /// Checked against JdbcDriver_Values, which holds 22 codes: Java driver class names
            /// plus the literal CUSTOM. A string outside that list, such as one meant for
            /// CustomJdbcDriver, is not among the candidates.
            /// </summary>
            public static void SetJdbcDriver(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.JdbcDriver_Values));
                properties.SetPropertyValue(DS_DAMENG.JdbcDriver, value);
            }

            public static string NameOfJournal_DisplayName
            {
                get { return "Name of journal"; }
            }

            public static string GetNameOfJournal(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.NameOfJournal);
            }

            public static void SetNameOfJournal(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.NameOfJournal, value);
            }

            public static string LockRetryCount_DisplayName
            {
                get { return "Lock retry count"; }
            }

            public static int GetLockRetryCount(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DS_DAMENG.LockRetryCount);
            }

            /// <summary>
            /// Stored as an int with no range check, so zero or negative counts reach the bag as
            /// given.
            /// </summary>
            public static void SetLockRetryCount(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DS_DAMENG.LockRetryCount, value);
            }

            public static string MainDatastore_DisplayName
            {
                get { return "Main datastore"; }
            }

            /// <summary>
            /// Read as bool, so unlike the Yes/No string settings in this class the caller tests
            /// the result directly.
            /// </summary>
            public static bool GetMainDatastore(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(DS_DAMENG.MainDatastore);
            }

            public static void SetMainDatastore(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_DAMENG.MainDatastore, value);
            }

            public static string ProgramsLibraryName_DisplayName
            {
                get { return "Programs library name"; }
            }

            /// <summary>
            /// A plain string read of the programs library key, with no validation on either side
            /// of the pair.
            /// </summary>
            public static string GetProgramsLibraryName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.ProgramsLibraryName);
            }

            public static void SetProgramsLibraryName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.ProgramsLibraryName, value);
            }

            public static string CreateAllPoolConnectionsAtStartup_DisplayName
            {
                get { return "Create all pool connections at startup"; }
            }

            /// <summary>
            /// Although it holds a yes/no choice, this setting is a string. A caller compares the
            /// result with CreateAllPoolConnectionsAtStartup_Values.Yes instead of treating it as a
            /// bool the way GetEnableConnectionPooling is used.
            /// </summary>
            public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.CreateAllPoolConnectionsAtStartup);
            }

            /// <summary>
            /// Checked against CreateAllPoolConnectionsAtStartup_Values before the write, so the
            /// candidate strings are the constants Yes and No.
            /// </summary>
            public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.CreateAllPoolConnectionsAtStartup_Values));
                properties.SetPropertyValue(DS_DAMENG.CreateAllPoolConnectionsAtStartup, value);
            }

            public static string EnableConnectionPooling_DisplayName
            {
                get { return "Enable connection pooling"; }
            }

            /// <summary>
            /// A bool, read and written independently of the pool-size and recycle keys. No setter
            /// here enforces any link between them.
            /// </summary>
            public static bool GetEnableConnectionPooling(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(DS_DAMENG.EnableConnectionPooling);
            }

            public static void SetEnableConnectionPooling(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_DAMENG.EnableConnectionPooling, value);
            }

            public static string Size_DisplayName
            {
                get { return "Size"; }
            }

            /// <summary>
            /// Size is a plain int with no bounds check, and setting it does not clear
            /// UnlimitedSize, because the two keys are written independently.
            /// </summary>
            public static int GetSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DS_DAMENG.Size);
            }

            public static void SetSize(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DS_DAMENG.Size, value);
            }

            public static string PrimaryKeyDefinition_DisplayName
            {
                get { return "Primary key definition"; }
            }

            public static string GetPrimaryKeyDefinition(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.PrimaryKeyDefinition);
            }

            /// <summary>
            /// The codes CNST, IDX and PK stand for Constraint, Index and PrimaryKey. The member
            /// name Index is a different string from every constant, so the code IDX is what must
            /// be passed.
            /// </summary>
            public static void SetPrimaryKeyDefinition(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.PrimaryKeyDefinition_Values));
                properties.SetPropertyValue(DS_DAMENG.PrimaryKeyDefinition, value);
            }

            public static string RecyclePoolConnections_DisplayName
            {
                get { return "Recycle pool connections"; }
            }

            public static bool GetRecyclePoolConnections(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(DS_DAMENG.RecyclePoolConnections);
            }

            public static void SetRecyclePoolConnections(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_DAMENG.RecyclePoolConnections, value);
            }

            public static string RecycleTimeMinutes_DisplayName
            {
                get { return "Recycle time (minutes)"; }
            }

            public static int GetRecycleTimeMinutes(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DS_DAMENG.RecycleTimeMinutes);
            }

            /// <summary>
            /// Written as an int as given, so zero or negative minutes are not rejected by this
            /// method.
            /// </summary>
            public static void SetRecycleTimeMinutes(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DS_DAMENG.RecycleTimeMinutes, value);
            }

            public static string RecycleType_DisplayName
            {
                get { return "Recycle type"; }
            }

            /// <summary>
            /// Returns the digit string 1 or 2 as text rather than a number or an enum.
            /// </summary>
            public static string GetRecycleType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.RecycleType);
            }

            /// <summary>
            /// RecycleType stores the digit strings from RecycleType_Values, not ints. A caller
            /// holding RecycleType_Enum.ByIdleTime, ordinal 1, must store the code 2, not the
            /// ordinal turned into text.
            /// </summary>
            public static void SetRecycleType(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.RecycleType_Values));
                properties.SetPropertyValue(DS_DAMENG.RecycleType, value);
            }

            public static string ReorganizationGenerator_DisplayName
            {
                get { return "Reorganization generator"; }
            }

            public static int GetReorganizationGenerator(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DS_DAMENG.ReorganizationGenerator);
            }

            /// <summary>
            /// An int with no check, because no _Values class is consulted for this setting.
            /// </summary>
            public static void SetReorganizationGenerator(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DS_DAMENG.ReorganizationGenerator, value);
            }

            public static string OrderAttributesInFile_DisplayName
            {
                get { return "Order attributes in file"; }
            }

            public static string GetOrderAttributesInFile(IPropertyBag properties)
            {
                // Returns Yes or No as text when the value was written through the checked setter
                // below.
                return properties.GetPropertyValue<string>(DS_DAMENG.OrderAttributesInFile);
            }

            /// <summary>
            /// Restricted to the Yes and No constants of OrderAttributesInFile_Values, and the
            /// check runs before the write.
            /// </summary>
            public static void SetOrderAttributesInFile(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.OrderAttributesInFile_Values));
                properties.SetPropertyValue(DS_DAMENG.OrderAttributesInFile, value);
            }

            public static string DeclareVarcharAsVarchar2_DisplayName
            {
                get { return "Declare Varchar as Varchar2"; }
            }

            public static string GetDeclareVarcharAsVarchar2(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.DeclareVarcharAsVarchar2);
            }

            /// <summary>
            /// Checked against DeclareVarcharAsVarchar2_Values, so the stored value is the text Yes
            /// or No rather than a bool.
            /// </summary>
            public static void SetDeclareVarcharAsVarchar2(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.DeclareVarcharAsVarchar2_Values));
                properties.SetPropertyValue(DS_DAMENG.DeclareVarcharAsVarchar2, value);
            }

            public static string UseTrustedConnection_DisplayName
            {
                get { return "Use trusted connection"; }
            }

            public static string GetUseTrustedConnection(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.UseTrustedConnection);
            }

            /// <summary>
            /// Though named like a flag, this setting is a checked string with the constants Yes
            /// and No, unlike the bool settings UseCustomJdbcUrl and
            /// UseDatasourceForWebBasedApplications.
            /// </summary>
            public static void SetUseTrustedConnection(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(DS_DAMENG.UseTrustedConnection_Values));
                properties.SetPropertyValue(DS_DAMENG.UseTrustedConnection, value);
            }

            public static string UnlimitedSize_DisplayName
            {
                get { return "Unlimited size"; }
            }

            public static bool GetUnlimitedSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(DS_DAMENG.UnlimitedSize);
            }

            /// <summary>
            /// A bool written on its own key; setting it true leaves the Size value in the bag
            /// unchanged.
            /// </summary>
            public static void SetUnlimitedSize(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_DAMENG.UnlimitedSize, value);
            }

            public static string UseDatasourceForWebBasedApplications_DisplayName
            {
                get { return "Use datasource for web based applications"; }
            }

            public static bool GetUseDatasourceForWebBasedApplications(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(DS_DAMENG.UseDatasourceForWebBasedApplications);
            }

            public static void SetUseDatasourceForWebBasedApplications(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DS_DAMENG.UseDatasourceForWebBasedApplications, value);
            }

            public static string UserId_DisplayName
            {
                get { return "User id"; }
            }

            public static string GetUserId(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.UserId);
            }

            /// <summary>
            /// The user id is stored as given, with no check in this method.
            /// </summary>
            public static void SetUserId(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.UserId, value);
            }

            public static string UserPassword_DisplayName
            {
                get { return "User password"; }
            }

            public static string GetUserPassword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DS_DAMENG.UserPassword);
            }

            /// <summary>
            /// The password string is passed to the bag unchanged, and no encoding or check happens
            /// in this method.
            /// </summary>
            public static void SetUserPassword(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DS_DAMENG.UserPassword, value);
            }

            public static string LockTimeOutSeconds_DisplayName
            {
                get { return "Lock time-out (seconds)"; }
            }

            public static int GetLockTimeOutSeconds(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DS_DAMENG.LockTimeOutSeconds);
            }

            /// <summary>
            /// Seconds are stored as an int as given, with no lower or upper bound applied here.
            /// </summary>
            public static void SetLockTimeOutSeconds(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DS_DAMENG.LockTimeOutSeconds, value);
            }
            
            /// <summary>
            /// The _Enum and _Values pairs below list the same codes twice. Each enum member
            /// carries its code in an EnumerationValue attribute, and the matching static class
            /// holds the same code as a const string, the form that setters such as SetJdbcDriver
            /// pass to ValueInConstants. An edit to one of a pair must be repeated in the other so
            /// the two stay equal.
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
            /// Member names differ from the stored codes. For example, IseriesNative is stored as
            /// AS/400 Native, a code containing a slash and a space.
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
            /// Only MySQLConnector and MySQLDriverCS keep their member name as their code. Every
            /// other member is stored under a shorter code, for example OracleManagedDriver as
            /// Managed.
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
            
            /// <summary>
            /// AtFirstRequest is stored as First and AtApplicationStartup as Startup.
            /// </summary>
            public enum ConnectToServer_Enum
            {
                [EnumerationValue("First")]
                AtFirstRequest,
                [EnumerationValue("Startup")]
                AtApplicationStartup
            }
            
            public static class ConnectToServer_Values
            {
                public const string AtFirstRequest = "First";
                public const string AtApplicationStartup = "Startup";
            }
            
            /// <summary>
            /// Here member names and codes are the same: Datasource, Driver and File.
            /// </summary>
            public enum ConnectUsing_Enum
            {
                [EnumerationValue("Datasource")]
                Datasource,
                [EnumerationValue("Driver")]
                Driver,
                [EnumerationValue("File")]
                File
            }
            
            public static class ConnectUsing_Values
            {
                public const string Datasource = "Datasource";
                public const string Driver = "Driver";
                public const string File = "File";
            }
            
            /// <summary>
            /// DBMS and OPSYS are the stored codes for DatabaseServer and
            /// IntegratedToOperatingSystem.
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
            
            /// <summary>
            /// Holds the Yes and No codes that SetCreateAllPoolConnectionsAtStartup checks. No is
            /// ordinal 0, so the enum's default value corresponds to No.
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
            
            /// <summary>
            /// A three-way choice rather than a yes/no: besides Yes and No there is the code
            /// Remove, ordinal 1.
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
            
            /// <summary>
            /// The Yes and No codes behind the check in SetDeclareVarcharAsVarchar2, with No as
            /// ordinal 0.
            /// </summary>
            public enum DeclareVarcharAsVarchar2_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes
            }
            
            public static class DeclareVarcharAsVarchar2_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            
            /// <summary>
            /// ORACLI and WIRE are the stored codes for the two communication methods.
            /// </summary>
            public enum DriverCommunicationMethod_Enum
            {
                [EnumerationValue("ORACLI")]
                ThroughOracleClient,
                [EnumerationValue("WIRE")]
                ThinClientWireProtocol
            }
            
            public static class DriverCommunicationMethod_Values
            {
                public const string ThroughOracleClient = "ORACLI";
                public const string ThinClientWireProtocol = "WIRE";
            }
            
            public enum GenerateCommentOnStatements_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes
            }
            
            public static class GenerateCommentOnStatements_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            
            /// <summary>
            /// Besides Yes and No, the code UMPV is paired with UseEnvironmentPropertyValue. It is
            /// the middle member, ordinal 1.
            /// </summary>
            public enum GenerateForUpdateClause_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes
            }
            
            public static class GenerateForUpdateClause_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            
            /// <summary>
            /// Ordinals run from ReadCommitted 0 to ReadUncommitted 3, following the code order CR,
            /// RR, SE, UR. So comparing ordinals does not rank isolation strength, because
            /// ReadUncommitted, the weakest level, has the highest ordinal.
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
                ReadUncommitted
            }
            
            public static class IsolationLevel_Values
            {
                public const string ReadCommitted = "CR";
                public const string RepeatableRead = "RR";
                public const string Serializable = "SE";
                public const string ReadUncommitted = "UR";
            }
            
            /// <summary>
            /// CustomDriver is the one code here that is not a dotted class name. IbmDb2DriverType2
            /// and IseriesNativeType2 differ only in the leading underscore and the case of COM, so
            /// they are separate entries.
            /// </summary>
            public enum JdbcDriver_Enum
            {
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
                [EnumerationValue("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver")]
                MerantJdbcConnectType42,
                [EnumerationValue("com.microsoft.jdbc.sqlserver.SQLServerDriver")]
                MicrosoftJdbcDriverType4,
                [EnumerationValue("com.microsoft.sqlserver.jdbc.SQLServerDriver")]
                MicrosoftJdbcDriverType42,
                [EnumerationValue("com.mysql.jdbc.Driver")]
                MysqlJdbcDriverType4,
                [EnumerationValue("com.sap.db.jdbc.Driver")]
                SapHanaJdbcDriver,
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
                WebLogicJdriverType42
            }
            
            /// <summary>
            /// These 22 constants are the set SetJdbcDriver passes to ValueInConstants, so adding a
            /// driver means adding it both here and to JdbcDriver_Enum.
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
                No,
                [EnumerationValue("Yes")]
                Yes
            }
            
            /// <summary>
            /// The Yes and No codes that SetOrderAttributesInFile checks its value against.
            /// </summary>
            public static class OrderAttributesInFile_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            
            public enum PrimaryKeyDefinition_Enum
            {
                [EnumerationValue("CNST")]
                Constraint,
                [EnumerationValue("IDX")]
                Index,
                [EnumerationValue("PK")]
                PrimaryKey
            }
            
            /// <summary>
            /// The constants SetPrimaryKeyDefinition checks against, using the short codes rather
            /// than the member names.
            /// </summary>
            public static class PrimaryKeyDefinition_Values
            {
                public const string Constraint = "CNST";
                public const string Index = "IDX";
                public const string PrimaryKey = "PK";
            }
            
            /// <summary>
            /// DefaultDataStore has ordinal 0, so the enum's default value corresponds to
            /// DEFAULT_DATASTORE, not No.
            /// </summary>
            public enum ReadReplica_Enum
            {
                [EnumerationValue("DEFAULT_DATASTORE")]
                DefaultDataStore,
                [EnumerationValue("No")]
                No
            }
            
            public static class ReadReplica_Values
            {
                public const string DefaultDataStore = "DEFAULT_DATASTORE";
                public const string No = "No";
            }
            
            /// <summary>
            /// ByCreationTime is ordinal 0 but code 1, and ByIdleTime is ordinal 1 but code 2, so
            /// converting the enum to a number gives one less than the stored code.
            /// </summary>
            public enum RecycleType_Enum
            {
                [EnumerationValue("1")]
                ByCreationTime,
                [EnumerationValue("2")]
                ByIdleTime
            }
            
            public static class RecycleType_Values
            {
                public const string ByCreationTime = "1";
                public const string ByIdleTime = "2";
            }
            
            /// <summary>
            /// The codes 1, 2 and 3 belong to Automatic, Never and Always. As with RecycleType, the
            /// ordinal is one below the code: Always is ordinal 2 but stored as 3.
            /// </summary>
            public enum ShowConnectionDialogInWinForms_Enum
            {
                [EnumerationValue("1")]
                Automatic,
                [EnumerationValue("2")]
                Never,
                [EnumerationValue("3")]
                Always
            }
            
            public static class ShowConnectionDialogInWinForms_Values
            {
                public const string Automatic = "1";
                public const string Never = "2";
                public const string Always = "3";
            }
            
            /// <summary>
            /// The Yes and No codes that SetUseTrustedConnection checks, with No as ordinal 0.
            /// </summary>
            public enum UseTrustedConnection_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes
            }
            
            public static class UseTrustedConnection_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
        }
    }
}
