/*
 * Holds two choice sets for the DS_SQLITE property group, each written twice: as an enum whose
 * members carry an EnumerationValue string, and as a static class of string constants holding the
 * same strings. The enum gives typed code a member to pick, and the constants class gives the raw
 * text that gets stored. The two forms must be edited together. Checked pair by pair, every
 * constant shown matches its enum member's attribute letter for letter.
 */
using System;

using Jalnora.Common;
using Jalnora.Common.Framework.Help;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class DS_SQLITE
        {
            #region Enum

            /// <summary>
            /// Driver choices, each tagged with a JDBC driver class name, plus CUSTOM. The members'
            /// numbers are implicit positions counting from 0, so inserting a member renumbers
            /// every member after it. The attribute strings stay the same.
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

                /// <summary>
                /// CUSTOM is the one value in this list that is not a dotted package path.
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
            /// Holds the same strings as JdbcDriver_Enum's attributes, as compile-time constants
            /// that can be used in switch labels and attribute arguments. A spelling change here
            /// has to be mirrored in the enum attribute, or an enum choice and its stored string
            /// stop matching.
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
            /// The stored text is not the enum number. ByCreationTime has the implicit number 0 but
            /// the text "1", and ByIdleTime has the number 1 but the text "2". Casting a member to
            /// int therefore does not give the value that is stored.
            /// </summary>
            public enum RecycleType_Enum
            {
                [EnumerationValue("1")]
                ByCreationTime,

                [EnumerationValue("2")]
                ByIdleTime,
            }

            /// <summary>
            /// The string form of RecycleType_Enum. "1" and "2" are the same texts as the
            /// attributes above, and the order of the two constants follows the enum.
            /// </summary>
            public static class RecycleType_Values
            {
                public const string ByCreationTime = "1";
                public const string ByIdleTime = "2";
            }

            #endregion
        }
    }
}
