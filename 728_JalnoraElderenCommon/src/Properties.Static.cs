/*
 * Maps named connection settings for two datastore kinds onto string keys of a caller-supplied
 * IPropertyBag, through static getters and setters. Each setting has a key constant, a
 * display-name property that returns a fixed label, and Get/Set wrappers that call
 * GetPropertyValue<T> and SetPropertyValue on the bag passed in. Settings restricted to a fixed
 * choice set pair an enum with a _Values class. The enum's EnumerationValueAttribute strings and
 * the _Values constants hold the same text, and the setter passes the value and the _Values type
 * to ValueInConstants before writing. These classes keep no state of their own, so a read returns
 * whatever was last written under that key.
 */
namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        #region DS_AS400NATIVE
        public static partial class DS_AS400NATIVE
        {
            #region Property Identifiers

            /// <summary>
            /// Writes the int as given. No ValueInConstants call runs here, unlike the string
            /// choice setters, so zero or negative minutes reach the bag unchanged.
            /// </summary>
            public static void SetRecycleTimeMinutes(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(RecycleTimeMinutes, value);
            }

            #endregion



            #region RecycleType

            /// <summary>
            /// This label is a fixed literal, separate from the RecycleType key. Editing it changes
            /// what is shown but not where the value is stored or how it is matched.
            /// </summary>
            public static string RecycleType_DisplayName
            {
                get { return @"Recycle type"; }
            }

            /// <summary>
            /// Returns the raw stored string, such as "1" or "2". Mapping it back to
            /// RecycleType_Enum is up to the caller.
            /// </summary>
            public static string GetRecycleType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(RecycleType);
            }

            public static void SetRecycleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check runs before the write. If ValueInConstants rejects the value by
                // throwing, the bag still holds its earlier value. For example,
                // SetRecycleType(bag, RecycleType_Values.ByIdleTime) checks "2" against the
                // constants of RecycleType_Values and then stores "2".
                ValueInConstants<string>(value, typeof(RecycleType_Values));
                properties.SetPropertyValue(RecycleType, value);
            }

            #endregion



            #region OrderAttributesInFile

            /// <summary>
            /// A fixed label for the OrderAttributesInFile setting. Nothing reads it back when
            /// storing or matching values.
            /// </summary>
            public static string OrderAttributesInFile_DisplayName
            {
                get { return @"Order attributes in file"; }
            }

            /// <summary>
            /// Yields the stored text as is, normally "No" or "Yes" from
            /// OrderAttributesInFile_Values. No bool conversion happens here.
            /// </summary>
            public static string GetOrderAttributesInFile(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(OrderAttributesInFile);
            }

            public static void SetOrderAttributesInFile(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The value is checked against OrderAttributesInFile_Values before the write, so
                // the check decides what may reach the bag under this key.
                ValueInConstants<string>(value, typeof(OrderAttributesInFile_Values));
                properties.SetPropertyValue(OrderAttributesInFile, value);
            }

            #endregion



            #region UnlimitedSize

            /// <summary>
            /// A fixed label, kept apart from the UnlimitedSize key that the getter and setter use.
            /// </summary>
            public static string UnlimitedSize_DisplayName
            {
                get { return @"Unlimited size"; }
            }

            /// <summary>
            /// This flag is read as a bool through GetPropertyValue&lt;bool&gt;. The Yes/No choice
            /// settings in this file are instead kept as strings with their own _Values classes.
            /// </summary>
            public static bool GetUnlimitedSize(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(UnlimitedSize);
            }

            /// <summary>
            /// There is no ValueInConstants check here, because both bool values are acceptable
            /// input.
            /// </summary>
            public static void SetUnlimitedSize(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(UnlimitedSize, value);
            }

            #endregion



            #region UseDatasourceForWebBasedApplications

            /// <summary>
            /// A fixed label. The key used for storage is UseDatasourceForWebBasedApplications, not
            /// this text.
            /// </summary>
            public static string UseDatasourceForWebBasedApplications_DisplayName
            {
                get { return @"Use datasource for web based applications"; }
            }

            /// <summary>
            /// A typed read: the bag is asked for a bool under the
            /// UseDatasourceForWebBasedApplications key.
            /// </summary>
            public static bool GetUseDatasourceForWebBasedApplications(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(UseDatasourceForWebBasedApplications);
            }

            /// <summary>
            /// Writes the bool directly. Bool settings have no _Values class, so no validation step
            /// comes first.
            /// </summary>
            public static void SetUseDatasourceForWebBasedApplications(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(UseDatasourceForWebBasedApplications, value);
            }

            #endregion



            #region UserId

            /// <summary>
            /// A fixed label for the UserId setting.
            /// </summary>
            public static string UserId_DisplayName
            {
                get { return @"User id"; }
            }

            /// <summary>
            /// Returns the stored user id text without trimming or other changes.
            /// </summary>
            public static string GetUserId(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UserId);
            }

            /// <summary>
            /// A free-text setting. No constant set exists for it, so any string, empty ones
            /// included, is passed to the bag as given.
            /// </summary>
            public static void SetUserId(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(UserId, value);
            }

            #endregion



            #region UserPassword

            /// <summary>
            /// A fixed label for the UserPassword setting.
            /// </summary>
            public static string UserPassword_DisplayName
            {
                get { return @"User password"; }
            }

            /// <summary>
            /// Returns the stored text exactly as the bag holds it. Nothing in this method
            /// transforms the value.
            /// </summary>
            public static string GetUserPassword(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UserPassword);
            }

            /// <summary>
            /// The value goes to the bag unchanged. This setter treats it like any other free-text
            /// string setting.
            /// </summary>
            public static void SetUserPassword(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(UserPassword, value);
            }

            #endregion



            #region LockTimeOutSeconds

            /// <summary>
            /// The unit, seconds, appears only in this label. The stored int carries no unit.
            /// </summary>
            public static string LockTimeOutSeconds_DisplayName
            {
                get { return @"Lock time-out (seconds)"; }
            }

            /// <summary>
            /// The value is read as an int through GetPropertyValue&lt;int&gt;, so the stored value
            /// is expected to be numeric rather than text.
            /// </summary>
            public static int GetLockTimeOutSeconds(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(LockTimeOutSeconds);
            }

            /// <summary>
            /// Writes the int without a range check, so zero or negative seconds are stored as
            /// given.
            /// </summary>
            public static void SetLockTimeOutSeconds(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(LockTimeOutSeconds, value);
            }

            #endregion



            #region AccessTechnologyToSet

            /// <summary>
            /// The member names are for code. The EnumerationValueAttribute string is the stored
            /// form: AdoNet stores "ADONET", and IseriesNative stores a string containing a slash
            /// and a space. The integer values 0 to 5 follow declaration order and are never what
            /// gets stored.
            /// </summary>
            public enum AccessTechnologyToSet_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"ADONET")]
                AdoNet,

                [Jalnora.Common.EnumerationValueAttribute(@"AS/400 Native")]
                IseriesNative,

                [Jalnora.Common.EnumerationValueAttribute(@"EMBEDDED_SQL")]
                EmbeddedSql,

                [Jalnora.Common.EnumerationValueAttribute(@"JDBC")]
                Jdbc,

                [Jalnora.Common.EnumerationValueAttribute(@"ODBC")]
                Odbc,

                [Jalnora.Common.EnumerationValueAttribute(@"Ruby")]
                Ruby,
            }


            /// <summary>
            /// Holds the same six strings as the enum attributes, as compile-time constants that
            /// callers can pass to a setter or use in a switch. Every member here has an
            /// identically named enum member with the identical string, so a new choice needs an
            /// entry in both places.
            /// </summary>
            public static class AccessTechnologyToSet_Values
            {
                public const string AdoNet = @"ADONET";

                public const string IseriesNative = @"AS/400 Native";

                public const string EmbeddedSql = @"EMBEDDED_SQL";

                public const string Jdbc = @"JDBC";

                public const string Odbc = @"ODBC";

                public const string Ruby = @"Ruby";
            }
            #endregion



            #region ConnectToServer

            /// <summary>
            /// The stored strings are shorter than the member names: AtFirstRequest stores "First"
            /// and AtApplicationStartup stores "Startup". Compare stored values against the
            /// constants, not against Enum.ToString output.
            /// </summary>
            public enum ConnectToServer_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"First")]
                AtFirstRequest,

                [Jalnora.Common.EnumerationValueAttribute(@"Startup")]
                AtApplicationStartup,
            }


            /// <summary>
            /// These constants match the two ConnectToServer_Enum attributes string for string.
            /// </summary>
            public static class ConnectToServer_Values
            {
                public const string AtFirstRequest = @"First";

                public const string AtApplicationStartup = @"Startup";
            }
            #endregion



            #region ConnectUsing

            /// <summary>
            /// Here each member name equals its stored string, which is not true of several other
            /// choice sets in this file, such as ConnectToServer and IsolationLevel.
            /// </summary>
            public enum ConnectUsing_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"Datasource")]
                Datasource,

                [Jalnora.Common.EnumerationValueAttribute(@"Driver")]
                Driver,

                [Jalnora.Common.EnumerationValueAttribute(@"File")]
                File,
            }


            /// <summary>
            /// These are the three strings accepted as ConnectUsing values, matching
            /// ConnectUsing_Enum member for member.
            /// </summary>
            public static class ConnectUsing_Values
            {
                public const string Datasource = @"Datasource";

                public const string Driver = @"Driver";

                public const string File = @"File";
            }
            #endregion



            #region ConnectionMethod

            /// <summary>
            /// Both choices store short codes: DatabaseServer stores "DBMS" and
            /// IntegratedToOperatingSystem stores "OPSYS". A stored value therefore never matches
            /// the member name.
            /// </summary>
            public enum ConnectionMethod_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"DBMS")]
                DatabaseServer,

                [Jalnora.Common.EnumerationValueAttribute(@"OPSYS")]
                IntegratedToOperatingSystem,
            }


            /// <summary>
            /// These constants repeat the two ConnectionMethod codes for use in comparisons and
            /// setter calls.
            /// </summary>
            public static class ConnectionMethod_Values
            {
                public const string DatabaseServer = @"DBMS";

                public const string IntegratedToOperatingSystem = @"OPSYS";
            }
            #endregion



            #region CreateAllPoolConnectionsAtStartup

            /// <summary>
            /// This Yes/No choice is stored as the strings "No" and "Yes", not as a bool. It is
            /// read and written as text, unlike UnlimitedSize, which uses
            /// GetPropertyValue&lt;bool&gt;.
            /// </summary>
            public enum CreateAllPoolConnectionsAtStartup_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"No")]
                No,

                [Jalnora.Common.EnumerationValueAttribute(@"Yes")]
                Yes,
            }


            /// <summary>
            /// These constants give the accepted "No" and "Yes" spellings, which must be matched
            /// exactly as written here.
            /// </summary>
            public static class CreateAllPoolConnectionsAtStartup_Values
            {
                public const string No = @"No";

                public const string Yes = @"Yes";
            }
            #endregion



            #region CreateSaveFile

            /// <summary>
            /// The same two-string Yes/No shape as CreateAllPoolConnectionsAtStartup, with its own
            /// separate enum and constant class.
            /// </summary>
            public enum CreateSaveFile_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"No")]
                No,

                [Jalnora.Common.EnumerationValueAttribute(@"Yes")]
                Yes,
            }


            /// <summary>
            /// These constants are the accepted strings for the CreateSaveFile choice.
            /// </summary>
            public static class CreateSaveFile_Values
            {
                public const string No = @"No";

                public const string Yes = @"Yes";
            }
            #endregion



            #region DateDataTypeDefinition

            /// <summary>
            /// The member name and the stored text differ: Char8 stores "Character", while Date
            /// stores "Date".
            /// </summary>
            public enum DateDataTypeDefinition_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"Character")]
                Char8,

                [Jalnora.Common.EnumerationValueAttribute(@"Date")]
                Date,
            }


            /// <summary>
            /// A stored "Character" corresponds to the Char8 constant here, so look values up by
            /// string, not by member name.
            /// </summary>
            public static class DateDataTypeDefinition_Values
            {
                public const string Char8 = @"Character";

                public const string Date = @"Date";
            }
            #endregion



            #region IsolationLevel

            /// <summary>
            /// Each level is stored as a two-letter code. ReadCommitted stores "CR" rather than
            /// "RC", RepeatableRead stores "RR", Serializable stores "SE" and ReadUncommitted
            /// stores "UR". The codes cannot be built from the member names.
            /// </summary>
            public enum IsolationLevel_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"CR")]
                ReadCommitted,

                [Jalnora.Common.EnumerationValueAttribute(@"RR")]
                RepeatableRead,

                [Jalnora.Common.EnumerationValueAttribute(@"SE")]
                Serializable,

                [Jalnora.Common.EnumerationValueAttribute(@"UR")]
                ReadUncommitted,
            }


            /// <summary>
            /// These four codes are the full accepted set for IsolationLevel, each matching the
            /// attribute string of the enum member with the same name.
            /// </summary>
            public static class IsolationLevel_Values
            {
                public const string ReadCommitted = @"CR";

                public const string RepeatableRead = @"RR";

                public const string Serializable = @"SE";

                public const string ReadUncommitted = @"UR";
            }
            #endregion



            #region JdbcDriver

            /// <summary>
            /// Each stored string is a fully qualified driver class name, except CustomDriver,
            /// which stores the plain marker "CUSTOM". No member has an explicit number, so
            /// inserting one shifts the integer value of every member after it. IbmDb2DriverType2
            /// and IseriesNativeType2 differ only in a leading "_COM." versus "com.", so trimming
            /// or case-folding the strings could merge them.
            /// </summary>
            public enum JdbcDriver_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"_COM.ibm.db2.jdbc.app.DB2Driver")]
                IbmDb2DriverType2,

                [Jalnora.Common.EnumerationValueAttribute(@"com.ibm.as400.access.AS400JDBCDriver")]
                IseriesToolboxType4,

                [Jalnora.Common.EnumerationValueAttribute(@"com.ibm.db2.jcc.DB2Driver")]
                IbmDb2DriverType4,

                [Jalnora.Common.EnumerationValueAttribute(@"com.ibm.db2.jdbc.app.DB2Driver")]
                IseriesNativeType2,

                [Jalnora.Common.EnumerationValueAttribute(@"com.inet.ora.OraDriver")]
                INetAuguroType4,

                [Jalnora.Common.EnumerationValueAttribute(@"com.inet.tds.TdsDriver")]
                INetUnaSprintaType4,

                [Jalnora.Common.EnumerationValueAttribute(@"com.informix.jdbc.IfxDriver")]
                InformixThinType4,

                [Jalnora.Common.EnumerationValueAttribute(@"com.merant.datadirect.jdbc.db2.DB2Driver")]
                MerantJdbcConnectType4,

                [Jalnora.Common.EnumerationValueAttribute(@"com.merant.datadirect.jdbc.sqlserver.SQLServerDriver")]
                MerantJdbcConnectType42,

                [Jalnora.Common.EnumerationValueAttribute(@"com.microsoft.jdbc.sqlserver.SQLServerDriver")]
                MicrosoftJdbcDriverType4,

                [Jalnora.Common.EnumerationValueAttribute(@"com.microsoft.sqlserver.jdbc.SQLServerDriver")]
                MicrosoftJdbcDriverType42,

                [Jalnora.Common.EnumerationValueAttribute(@"com.mysql.jdbc.Driver")]
                MysqlJdbcDriverType4,

                [Jalnora.Common.EnumerationValueAttribute(@"com.sap.db.jdbc.Driver")]
                SapHanaJdbcDriver,

                /// <summary>
                /// This is the one entry whose string is not a dotted class name.
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute(@"CUSTOM")]
                CustomDriver,

                [Jalnora.Common.EnumerationValueAttribute(@"dm.jdbc.driver.DmDriver")]
                DamengJdbcDriver,

                [Jalnora.Common.EnumerationValueAttribute(@"intersolv.jdbc.sequelink.SequeLinkDriver")]
                MerantSequeLinkType3,

                [Jalnora.Common.EnumerationValueAttribute(@"net.sourceforge.jtds.jdbc.Driver")]
                JtdsDriverType4,

                [Jalnora.Common.EnumerationValueAttribute(@"oracle.jdbc.driver.OracleDriver")]
                OracleThinType4,

                [Jalnora.Common.EnumerationValueAttribute(@"org.postgresql.Driver")]
                PostgreSQLJdbcDriverType4,

                [Jalnora.Common.EnumerationValueAttribute(@"org.sqlite.JDBC")]
                SqliteJdbcDriver,

                [Jalnora.Common.EnumerationValueAttribute(@"weblogic.jdbc.informix4.Driver")]
                WebLogicJdriverType4,

                [Jalnora.Common.EnumerationValueAttribute(@"weblogic.jdbc.mssqlserver4.Driver")]
                WebLogicJdriverType42,
            }


            /// <summary>
            /// These constants repeat the driver strings of JdbcDriver_Enum one for one, in the
            /// same order.
            /// </summary>
            public static class JdbcDriver_Values
            {
                public const string IbmDb2DriverType2 = @"_COM.ibm.db2.jdbc.app.DB2Driver";

                public const string IseriesToolboxType4 = @"com.ibm.as400.access.AS400JDBCDriver";

                public const string IbmDb2DriverType4 = @"com.ibm.db2.jcc.DB2Driver";

                public const string IseriesNativeType2 = @"com.ibm.db2.jdbc.app.DB2Driver";

                public const string INetAuguroType4 = @"com.inet.ora.OraDriver";

                public const string INetUnaSprintaType4 = @"com.inet.tds.TdsDriver";

                public const string InformixThinType4 = @"com.informix.jdbc.IfxDriver";

                public const string MerantJdbcConnectType4 = @"com.merant.datadirect.jdbc.db2.DB2Driver";

                public const string MerantJdbcConnectType42 = @"com.merant.datadirect.jdbc.sqlserver.SQLServerDriver";

                public const string MicrosoftJdbcDriverType4 = @"com.microsoft.jdbc.sqlserver.SQLServerDriver";

                public const string MicrosoftJdbcDriverType42 = @"com.microsoft.sqlserver.jdbc.SQLServerDriver";

                public const string MysqlJdbcDriverType4 = @"com.mysql.jdbc.Driver";

                public const string SapHanaJdbcDriver = @"com.sap.db.jdbc.Driver";

                /// <summary>
                /// Stands apart from the class-name constants around it. The string "CUSTOM" is a
                /// marker, not something that names a class.
                /// </summary>
                public const string CustomDriver = @"CUSTOM";

                public const string DamengJdbcDriver = @"dm.jdbc.driver.DmDriver";

                public const string MerantSequeLinkType3 = @"intersolv.jdbc.sequelink.SequeLinkDriver";

                public const string JtdsDriverType4 = @"net.sourceforge.jtds.jdbc.Driver";

                public const string OracleThinType4 = @"oracle.jdbc.driver.OracleDriver";

                public const string PostgreSQLJdbcDriverType4 = @"org.postgresql.Driver";

                public const string SqliteJdbcDriver = @"org.sqlite.JDBC";

                public const string WebLogicJdriverType4 = @"weblogic.jdbc.informix4.Driver";

                public const string WebLogicJdriverType42 = @"weblogic.jdbc.mssqlserver4.Driver";
            }
            #endregion



            #region OrderAttributesInFile

            /// <summary>
            /// A Yes/No choice stored as the strings "No" and "Yes". SetOrderAttributesInFile
            /// validates against the paired OrderAttributesInFile_Values class.
            /// </summary>
            public enum OrderAttributesInFile_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"No")]
                No,

                [Jalnora.Common.EnumerationValueAttribute(@"Yes")]
                Yes,
            }


            /// <summary>
            /// This constant class is the type passed to ValueInConstants by
            /// SetOrderAttributesInFile.
            /// </summary>
            public static class OrderAttributesInFile_Values
            {
                public const string No = @"No";

                public const string Yes = @"Yes";
            }
            #endregion



            #region OsForIseriesVersion

            /// <summary>
            /// The last two members store shorter strings than their names suggest. V6R1ToV7R1
            /// stores "V6R1", and V7R1Sf9970138OrHigher stores "V7R1". A stored "V7R1" therefore
            /// means the last member, not the range that ends at that release.
            /// </summary>
            public enum OsForIseriesVersion_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"V5R1")]
                V5R1,

                [Jalnora.Common.EnumerationValueAttribute(@"V5R2")]
                V5R2,

                [Jalnora.Common.EnumerationValueAttribute(@"V5R3")]
                V5R3,

                [Jalnora.Common.EnumerationValueAttribute(@"V5R4")]
                V5R4,

                [Jalnora.Common.EnumerationValueAttribute(@"V6R1")]
                V6R1ToV7R1,

                [Jalnora.Common.EnumerationValueAttribute(@"V7R1")]
                V7R1Sf9970138OrHigher,
            }


            /// <summary>
            /// The constants mirror the enum attributes. For example, V6R1ToV7R1 is the string
            /// "V6R1".
            /// </summary>
            public static class OsForIseriesVersion_Values
            {
                public const string V5R1 = @"V5R1";

                public const string V5R2 = @"V5R2";

                public const string V5R3 = @"V5R3";

                public const string V5R4 = @"V5R4";

                public const string V6R1ToV7R1 = @"V6R1";

                public const string V7R1Sf9970138OrHigher = @"V7R1";
            }
            #endregion



            #region RecycleType

            /// <summary>
            /// The stored strings are one higher than the enum's integer values. ByCreationTime is
            /// 0 as an int but stores "1", and ByIdleTime is 1 but stores "2". Formatting the enum
            /// as a number gives the wrong key value.
            /// </summary>
            public enum RecycleType_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"1")]
                ByCreationTime,

                [Jalnora.Common.EnumerationValueAttribute(@"2")]
                ByIdleTime,
            }


            /// <summary>
            /// These are the strings SetRecycleType accepts. They are digit strings, not ints, so
            /// they pass through the string-typed getter and setter.
            /// </summary>
            public static class RecycleType_Values
            {
                public const string ByCreationTime = @"1";

                public const string ByIdleTime = @"2";
            }
            #endregion



            #region ShowConnectionDialogInWinForms

            /// <summary>
            /// Like RecycleType, each stored string is one more than the integer value: Automatic
            /// (0) stores "1", Never (1) stores "2" and Always (2) stores "3".
            /// </summary>
            public enum ShowConnectionDialogInWinForms_Enum
            {
                [Jalnora.Common.EnumerationValueAttribute(@"1")]
                Automatic,

                [Jalnora.Common.EnumerationValueAttribute(@"2")]
                Never,

                [Jalnora.Common.EnumerationValueAttribute(@"3")]
                Always,
            }


            /// <summary>
            /// These three digit strings are the full accepted set for this choice. Always is "3",
            /// not 2.
            /// </summary>
            public static class ShowConnectionDialogInWinForms_Values
            {
                public const string Automatic = @"1";

                public const string Never = @"2";

                public const string Always = @"3";
            }
            #endregion




        }
        #endregion





        #region DS_DAMENG
        public static partial class DS_DAMENG
        {
            #region Property Identifiers

            /// <summary>
            /// Each constant is the bag key for one setting. These strings, not the C# names, are
            /// what the getters and setters use, so changing one makes values stored under the old
            /// key unreachable through these wrappers.
            /// </summary>
            public const string AccessTechnologyToSet = "ACCESS_TECHNO";
            public const string AdoNetProvider = "ADONET_DRIVER";
            public const string GenerateCommentOnStatements = "COMMENT_ON";
            public const string ConnectionMethod = "CONNECT_METHOD";
            public const string CreateSaveFile = "CREATE_SAVF";
            public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";
            public const string ConnectToServer = "CS_CONNECT";
            public const string DriverName = "CS_DRVNAME";
            public const string DataSourceName = "CS_DSNAME";
            public const string FileDataSourceName = "CS_FLEDSNAME";
            public const string GenerateForUpdateClause = "CS_ORA_FORUPD";
            public const string ListOfExternalStoredProcedures = "CS_RPCPGML";
            public const string DatabaseSchema = "CS_SCHEMA";
            public const string ServerName = "CS_SERVER";
            public const string ConnectUsing = "CS_USETOCONNECT";
            /// <summary>
            /// The URL text lives under "DB_URL", while the separate UseCustomJdbcUrl key below is
            /// "JDBC_CUSTOM_URL". These are two distinct entries despite the similar names.
            /// </summary>
            public const string CustomJdbcUrl = "DB_URL";
            public const string ServerTcpIpPort = "DBMS_PORT";
            public const string DeclareReferentialIntegrity = "DCL_REF_INT_DB";
            public const string DefaultIndicesStorageArea = "DFT_IDX_TBLSPACE";
            public const string DefaultTablesStorageArea = "DFT_TBL_TBLSPACE";
            public const string DefaultTemporaryStorageArea = "DFT_TMP_TBLSPACE";
            /// <summary>
            /// The key name and the C# name differ completely here, so look keys up by constant
            /// rather than by guessing from the property name.
            /// </summary>
            public const string DriverCommunicationMethod = "DS_CS_ORADRVTYPE";
            public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";
            public const string TimestampLastChange = "DS_LAST_CHANGE";
            public const string ServerNameAttribute = "DS_ODBCDRV_CNT_SRV_SRVATT";
            public const string DatabaseNameAttribute = "DS_ODBCDRV_CNTSTR_DBATT";
            public const string ServiceNameAttribute = "DS_ODBCDRV_CNTSTR_ORASVC";
            public const string ReadReplica = "DS_READ_REPLICA";
            public const string DataLibraryName = "DTALIB";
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
            public const string EnableConnectionPooling = "PoolRWEnabled";
            /// <summary>
            /// The C# name Size maps to "POOLSIZE_RW". Several pool-related keys use mixed-case
            /// text such as "PoolRWEnabled" and "RecycleRWMin", so copy keys exactly as written.
            /// </summary>
            public const string Size = "POOLSIZE_RW";
            public const string PrimaryKeyDefinition = "PRIMARY_KEY_TYPE";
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
            /// <summary>
            /// LockTimeOutSeconds is stored under "WAIT_RECORD", a key that shares no wording with
            /// its C# name.
            /// </summary>
            public const string LockTimeOutSeconds = "WAIT_RECORD";

            #endregion



            #region AccessTechnologyToSet

            /// <summary>
            /// A fixed label for AccessTechnologyToSet, separate from the "ACCESS_TECHNO" key used
            /// for storage.
            /// </summary>
            public static string AccessTechnologyToSet_DisplayName
            {
                get { return @"Access technology to set"; }
            }

            /// <summary>
            /// Returns the raw stored string. Converting it to an enum value is left to the caller.
            /// </summary>
            public static string GetAccessTechnologyToSet(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AccessTechnologyToSet);
            }

            public static void SetAccessTechnologyToSet(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check precedes the write, so an unrecognized technology string is tested
                // before the "ACCESS_TECHNO" entry changes. If the check throws, the old value
                // remains.
                ValueInConstants<string>(value, typeof(AccessTechnologyToSet_Values));
                properties.SetPropertyValue(AccessTechnologyToSet, value);
            }

            #endregion



            #region AdoNetProvider

            /// <summary>
            /// A fixed label for the AdoNetProvider setting.
            /// </summary>
            public static string AdoNetProvider_DisplayName
            {
                get { return @"ADO.NET provider"; }
            }

            /// <summary>
            /// Reads the text stored under "ADONET_DRIVER". The key's wording differs from the
            /// property name.
            /// </summary>
            public static string GetAdoNetProvider(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AdoNetProvider);
            }

            public static void SetAdoNetProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Validates against AdoNetProvider_Values before writing, so only the listed
                // provider strings are meant to reach the bag.
                ValueInConstants<string>(value, typeof(AdoNetProvider_Values));
                properties.SetPropertyValue(AdoNetProvider, value);
            }

            #endregion



            #region GenerateCommentOnStatements

            /// <summary>
            /// A fixed label. The stored key for this setting is "COMMENT_ON".
            /// </summary>
            public static string GenerateCommentOnStatements_DisplayName
            {
                get { return @"Generate COMMENT ON statements"; }
            }

            /// <summary>
            /// A string choice rather than a bool, so the caller gets back one of the
            /// GenerateCommentOnStatements_Values strings as text.
            /// </summary>
            public static string GetGenerateCommentOnStatements(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(GenerateCommentOnStatements);
            }

            public static void SetGenerateCommentOnStatements(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The same check-then-write order as the other choice setters. A rejected value
                // leaves the earlier entry in place.
                ValueInConstants<string>(value, typeof(GenerateCommentOnStatements_Values));
                properties.SetPropertyValue(GenerateCommentOnStatements, value);
            }

            #endregion



            #region ConnectionMethod

            /// <summary>
            /// A fixed label for ConnectionMethod.
            /// </summary>
            public static string ConnectionMethod_DisplayName
            {
                get { return @"Connection method"; }
            }

            /// <summary>
            /// Returns a code string, not an enum value, so compare the result against the
            /// ConnectionMethod_Values constants.
            /// </summary>
            public static string GetConnectionMethod(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ConnectionMethod);
            }

            public static void SetConnectionMethod(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check runs against ConnectionMethod_Values before "CONNECT_METHOD" is
                // written.
                ValueInConstants<string>(value, typeof(ConnectionMethod_Values));
                properties.SetPropertyValue(ConnectionMethod, value);
            }

            #endregion



            #region CreateSaveFile

            /// <summary>
            /// A fixed label for the save-file setting, whose key is "CREATE_SAVF".
            /// </summary>
            public static string CreateSaveFile_DisplayName
            {
                get { return @"Create save file"; }
            }

            public static string GetCreateSaveFile(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the stored choice string unchanged.
                return properties.GetPropertyValue<string>(CreateSaveFile);
            }

            public static void SetCreateSaveFile(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Validates the value against CreateSaveFile_Values, then writes it under
                // "CREATE_SAVF".
                ValueInConstants<string>(value, typeof(CreateSaveFile_Values));
                properties.SetPropertyValue(CreateSaveFile, value);
            }

            #endregion



            #region ShowConnectionDialogInWinForms

            /// <summary>
            /// A fixed label for the dialog setting, stored under the "CS_CNTDLG" key.
            /// </summary>
            public static string ShowConnectionDialogInWinForms_DisplayName
            {
                get { return @"Show connection dialog in WinForms"; }
            }

            public static string GetShowConnectionDialogInWinForms(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the stored code as text rather than an enum member.
                return properties.GetPropertyValue<string>(ShowConnectionDialogInWinForms);
            }

            public static void SetShowConnectionDialogInWinForms(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // ShowConnectionDialogInWinForms_Values is checked before the write, so the value
                // must pass that check before it is stored.
                ValueInConstants<string>(value, typeof(ShowConnectionDialogInWinForms_Values));
                properties.SetPropertyValue(ShowConnectionDialogInWinForms, value);
            }

            #endregion



            #region ConnectToServer

            /// <summary>
            /// A fixed label for ConnectToServer.
            /// </summary>
            public static string ConnectToServer_DisplayName
            {
                get { return @"Connect to server"; }
            }

            public static string GetConnectToServer(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the stored value read under "CS_CONNECT", with no conversion.
                return properties.GetPropertyValue<string>(ConnectToServer);
            }

            public static void SetConnectToServer(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check against ConnectToServer_Values comes first, and the bag is written
                // only if it returns normally.
                ValueInConstants<string>(value, typeof(ConnectToServer_Values));
                properties.SetPropertyValue(ConnectToServer, value);
            }

            #endregion



            #region DriverName

            /// <summary>
            /// A fixed label for the driver name setting.
            /// </summary>
            public static string DriverName_DisplayName
            {
                get { return @"Driver name"; }
            }

            /// <summary>
            /// A free-text setting read under "CS_DRVNAME" with no mapping.
            /// </summary>
            public static string GetDriverName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DriverName);
            }

            public static void SetDriverName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // No choice set applies here, so any string, empty included, is written as given.
                properties.SetPropertyValue(DriverName, value);
            }

            #endregion



            #region DataSourceName

            /// <summary>
            /// A fixed label for the data source name setting.
            /// </summary>
            public static string DataSourceName_DisplayName
            {
                get { return @"Data source name"; }
            }

            public static string GetDataSourceName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the stored name as is. No lookup or resolution happens here.
                return properties.GetPropertyValue<string>(DataSourceName);
            }

            public static void SetDataSourceName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // A free-text setting with no validation step before the write.
                properties.SetPropertyValue(DataSourceName, value);
            }

            #endregion



            #region FileDataSourceName

            /// <summary>
            /// A fixed label for the file data source name setting.
            /// </summary>
            public static string FileDataSourceName_DisplayName
            {
                get { return @"File data source name"; }
            }

            public static string GetFileDataSourceName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads "CS_FLEDSNAME", a key separate from "CS_DSNAME", so the two names are kept
                // apart.
                return properties.GetPropertyValue<string>(FileDataSourceName);
            }

            public static void SetFileDataSourceName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Writes the text as given, with no checks.
                properties.SetPropertyValue(FileDataSourceName, value);
            }

            #endregion



            #region GenerateForUpdateClause

            /// <summary>
            /// A fixed label. This setting is stored under "CS_ORA_FORUPD".
            /// </summary>
            public static string GenerateForUpdateClause_DisplayName
            {
                get { return @"Generate FOR UPDATE clause"; }
            }

            public static string GetGenerateForUpdateClause(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the stored choice as text.
                return properties.GetPropertyValue<string>(GenerateForUpdateClause);
            }

            public static void SetGenerateForUpdateClause(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The value is checked against GenerateForUpdateClause_Values before being stored.
                ValueInConstants<string>(value, typeof(GenerateForUpdateClause_Values));
                properties.SetPropertyValue(GenerateForUpdateClause, value);
            }

            #endregion



            #region ListOfExternalStoredProcedures

            /// <summary>
            /// A fixed label for the stored-procedure list.
            /// </summary>
            public static string ListOfExternalStoredProcedures_DisplayName
            {
                get { return @"List of external stored procedures"; }
            }

            public static string GetListOfExternalStoredProcedures(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The whole list comes back as one string. Splitting it into entries is left to
                // the caller.
                return properties.GetPropertyValue<string>(ListOfExternalStoredProcedures);
            }

            public static void SetListOfExternalStoredProcedures(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Stores the list text in one piece, with no parsing or validation.
                properties.SetPropertyValue(ListOfExternalStoredProcedures, value);
            }

            #endregion



            #region DatabaseSchema

            /// <summary>
            /// A fixed label for the schema setting.
            /// </summary>
            public static string DatabaseSchema_DisplayName
            {
                get { return @"Database schema"; }
            }

            public static string GetDatabaseSchema(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the schema text stored under "CS_SCHEMA".
                return properties.GetPropertyValue<string>(DatabaseSchema);
            }

            public static void SetDatabaseSchema(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Any string is accepted and stored unchanged.
                properties.SetPropertyValue(DatabaseSchema, value);
            }

            #endregion



            #region ServerName

            /// <summary>
            /// A fixed label for the server name.
            /// </summary>
            public static string ServerName_DisplayName
            {
                get { return @"Server name"; }
            }

            public static string GetServerName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the text stored under "CS_SERVER", which is a different key from
                // ServerNameAttribute.
                return properties.GetPropertyValue<string>(ServerName);
            }

            public static void SetServerName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // A free-text write with no validation step.
                properties.SetPropertyValue(ServerName, value);
            }

            #endregion



            #region ConnectUsing

            /// <summary>
            /// A fixed label for ConnectUsing.
            /// </summary>
            public static string ConnectUsing_DisplayName
            {
                get { return @"Connect using"; }
            }

            public static string GetConnectUsing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the stored choice string unchanged.
                return properties.GetPropertyValue<string>(ConnectUsing);
            }

            public static void SetConnectUsing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check against ConnectUsing_Values precedes the write to "CS_USETOCONNECT".
                ValueInConstants<string>(value, typeof(ConnectUsing_Values));
                properties.SetPropertyValue(ConnectUsing, value);
            }

            #endregion



            #region CustomJdbcUrl

            /// <summary>
            /// A fixed label for the custom JDBC URL.
            /// </summary>
            public static string CustomJdbcUrl_DisplayName
            {
                get { return @"Custom JDBC URL"; }
            }

            public static string GetCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the URL text stored under "DB_URL" exactly as stored.
                return properties.GetPropertyValue<string>(CustomJdbcUrl);
            }

            public static void SetCustomJdbcUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The URL is stored without any format check in this method.
                properties.SetPropertyValue(CustomJdbcUrl, value);
            }

            #endregion



            #region ServerTcpIpPort

            /// <summary>
            /// A fixed label for the port setting.
            /// </summary>
            public static string ServerTcpIpPort_DisplayName
            {
                get { return @"Server TCP/IP port"; }
            }

            public static string GetServerTcpIpPort(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The port is read as a string, not an int, so a caller that needs a number must
                // parse the returned text.
                return properties.GetPropertyValue<string>(ServerTcpIpPort);
            }

            public static void SetServerTcpIpPort(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Unlike the int-typed LockTimeOutSeconds setter, this stores text, so no numeric
                // range is enforced here.
                properties.SetPropertyValue(ServerTcpIpPort, value);
            }

            #endregion



            #region DeclareReferentialIntegrity

            /// <summary>
            /// A fixed label for the referential-integrity setting.
            /// </summary>
            public static string DeclareReferentialIntegrity_DisplayName
            {
                get { return @"Declare referential integrity"; }
            }

            public static string GetDeclareReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the stored choice text read under "DCL_REF_INT_DB".
                return properties.GetPropertyValue<string>(DeclareReferentialIntegrity);
            }

            public static void SetDeclareReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Validates the value against DeclareReferentialIntegrity_Values before writing.
                ValueInConstants<string>(value, typeof(DeclareReferentialIntegrity_Values));
                properties.SetPropertyValue(DeclareReferentialIntegrity, value);
            }

            #endregion



            #region DefaultIndicesStorageArea

            /// <summary>
            /// A fixed label for the indices storage area.
            /// </summary>
            public static string DefaultIndicesStorageArea_DisplayName
            {
                get { return @"Default indices storage area"; }
            }

            public static string GetDefaultIndicesStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads "DFT_IDX_TBLSPACE" as free text.
                return properties.GetPropertyValue<string>(DefaultIndicesStorageArea);
            }

            public static void SetDefaultIndicesStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Writes the text with no check against a constant set.
                properties.SetPropertyValue(DefaultIndicesStorageArea, value);
            }

            #endregion



            #region DefaultTablesStorageArea

            /// <summary>
            /// A fixed label for the tables storage area.
            /// </summary>
            public static string DefaultTablesStorageArea_DisplayName
            {
                get { return @"Default tables storage area"; }
            }

            public static string GetDefaultTablesStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads "DFT_TBL_TBLSPACE" as free text.
                return properties.GetPropertyValue<string>(DefaultTablesStorageArea);
            }

            public static void SetDefaultTablesStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Stores the text as given.
                properties.SetPropertyValue(DefaultTablesStorageArea, value);
            }

            #endregion



            #region DefaultTemporaryStorageArea

            /// <summary>
            /// A fixed label for the temporary storage area.
            /// </summary>
            public static string DefaultTemporaryStorageArea_DisplayName
            {
                get { return @"Default temporary storage area"; }
            }

            public static string GetDefaultTemporaryStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads "DFT_TMP_TBLSPACE" as free text.
                return properties.GetPropertyValue<string>(DefaultTemporaryStorageArea);
            }

            public static void SetDefaultTemporaryStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Stores the text as given.
                properties.SetPropertyValue(DefaultTemporaryStorageArea, value);
            }

            #endregion



            #region DriverCommunicationMethod

            /// <summary>
            /// A fixed label for the driver communication method.
            /// </summary>
            public static string DriverCommunicationMethod_DisplayName
            {
                get { return @"Driver communication method"; }
            }

            public static string GetDriverCommunicationMethod(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the stored choice string read under "DS_CS_ORADRVTYPE".
                return properties.GetPropertyValue<string>(DriverCommunicationMethod);
            }

            public static void SetDriverCommunicationMethod(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The check against DriverCommunicationMethod_Values runs before the write.
                ValueInConstants<string>(value, typeof(DriverCommunicationMethod_Values));
                properties.SetPropertyValue(DriverCommunicationMethod, value);
            }

            #endregion



            #region AdditionalConnectionStringAttributes

            /// <summary>
            /// A fixed label for the additional connection string attributes.
            /// </summary>
            public static string AdditionalConnectionStringAttributes_DisplayName
            {
                get { return @"Additional connection string attributes"; }
            }

            public static string GetAdditionalConnectionStringAttributes(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Returns the whole attribute text in one string. No key-value splitting happens
                // here.
                return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes);
            }

            public static void SetAdditionalConnectionStringAttributes(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Stores the attribute text unvalidated and in one piece.
                properties.SetPropertyValue(AdditionalConnectionStringAttributes, value);
            }

            #endregion



            #region TimestampLastChange

            /// <summary>
            /// A fixed label for the last-change timestamp.
            /// </summary>
            public static string TimestampLastChange_DisplayName
            {
                get { return @"Timestamp last change"; }
            }

            public static string GetTimestampLastChange(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // The timestamp is handled as a string, so no date parsing happens here and the
                // caller decides how to interpret it.
                return properties.GetPropertyValue<string>(TimestampLastChange);
            }

            public static void SetTimestampLastChange(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Stores the text as given. No date format is checked in this method.
                properties.SetPropertyValue(TimestampLastChange, value);
            }

            #endregion



            #region ServerNameAttribute

            /// <summary>
            /// A fixed label for the server name attribute.
            /// </summary>
            public static string ServerNameAttribute_DisplayName
            {
                get { return @"Server name attribute"; }
            }

            public static string GetServerNameAttribute(Jalnora.Common.Properties.IPropertyBag properties)
            {
                // Reads the text stored under "DS_ODBCDRV_CNT_SRV_SRVATT", a different key from
                // ServerName's "CS_SERVER".
                return properties.GetPropertyValue<string>(ServerNameAttribute);
            }

            #endregion




        }
        #endregion



    }
}
