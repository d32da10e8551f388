/*
 * Defines the closed choice lists for several MySQL datastore settings inside the nested DS_MYSQL
 * part of Properties. Each list is an enum whose members carry an EnumerationValueAttribute naming
 * a string constant in a companion _Values class with the same prefix. The enum gives code a typed
 * name for each choice, and the constant is the text the attribute binds to that member. The two
 * halves have to be edited together: a new enum member needs its constant, and the enum's integer
 * values come only from declaration order, not from those strings.
 */
using System;
using System.Linq;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties 
	{
		public static partial class DS_MYSQL
		{
			/// <summary>
			/// Members are numbered from 0 in declaration order. That order follows the bound
			/// driver class names sorted without regard to case, so IbmDb2DriverType2 is 0 and
			/// WebLogicJdriverType42 is 21. Inserting a driver in the middle renumbers every member
			/// after it.
			/// </summary>
			public enum JdbcDriver_Enum
			{
				[EnumerationValueAttribute(JdbcDriver_Values.IbmDb2DriverType2)]IbmDb2DriverType2,
				[EnumerationValueAttribute(JdbcDriver_Values.IseriesToolboxType4)]IseriesToolboxType4,
				[EnumerationValueAttribute(JdbcDriver_Values.IbmDb2DriverType4)]IbmDb2DriverType4,
				[EnumerationValueAttribute(JdbcDriver_Values.IseriesNativeType2)]IseriesNativeType2,
				[EnumerationValueAttribute(JdbcDriver_Values.INetAuguroType4)]INetAuguroType4,
				[EnumerationValueAttribute(JdbcDriver_Values.INetUnaSprintaType4)]INetUnaSprintaType4,
				[EnumerationValueAttribute(JdbcDriver_Values.InformixThinType4)]InformixThinType4,
				[EnumerationValueAttribute(JdbcDriver_Values.MerantJdbcConnectType4)]MerantJdbcConnectType4,
				[EnumerationValueAttribute(JdbcDriver_Values.MerantJdbcConnectType42)]MerantJdbcConnectType42,
				[EnumerationValueAttribute(JdbcDriver_Values.MicrosoftJdbcDriverType4)]MicrosoftJdbcDriverType4,
				[EnumerationValueAttribute(JdbcDriver_Values.MicrosoftJdbcDriverType42)]MicrosoftJdbcDriverType42,
				[EnumerationValueAttribute(JdbcDriver_Values.MysqlJdbcDriverType4)]MysqlJdbcDriverType4,
				[EnumerationValueAttribute(JdbcDriver_Values.SapHanaJdbcDriver)]SapHanaJdbcDriver,
				/// <summary>
				/// CustomDriver is bound to the marker "CUSTOM", which makes it the one choice in
				/// this list whose text is not a dotted Java class name.
				/// </summary>
				[EnumerationValueAttribute(JdbcDriver_Values.CustomDriver)]CustomDriver,
				[EnumerationValueAttribute(JdbcDriver_Values.DamengJdbcDriver)]DamengJdbcDriver,
				[EnumerationValueAttribute(JdbcDriver_Values.MerantSequeLinkType3)]MerantSequeLinkType3,
				[EnumerationValueAttribute(JdbcDriver_Values.JtdsDriverType4)]JtdsDriverType4,
				[EnumerationValueAttribute(JdbcDriver_Values.OracleThinType4)]OracleThinType4,
				[EnumerationValueAttribute(JdbcDriver_Values.PostgreSQLJdbcDriverType4)]PostgreSQLJdbcDriverType4,
				[EnumerationValueAttribute(JdbcDriver_Values.SqliteJdbcDriver)]SqliteJdbcDriver,
				[EnumerationValueAttribute(JdbcDriver_Values.WebLogicJdriverType4)]WebLogicJdriverType4,
				[EnumerationValueAttribute(JdbcDriver_Values.WebLogicJdriverType42)]WebLogicJdriverType42,
			}
			/// <summary>
			/// Each constant is the fully qualified Java class name of a JDBC driver, bound by
			/// attribute to the enum member of the same name. Const strings are copied into the
			/// code that uses them at compile time, so any assembly that depends on one must be
			/// rebuilt after it changes.
			/// </summary>
			public static class JdbcDriver_Values
			{
				/// <summary>
				/// The leading underscore and upper-case prefix are part of the stored text. They
				/// are the only difference between this value and IseriesNativeType2,
				/// "com.ibm.db2.jdbc.app.DB2Driver".
				/// </summary>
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
			/// The member names give the version range each choice covers, while the bound strings
			/// are short codes. For example, V_577To5723 is the third member with ordinal 2, but
			/// its text is "5_7".
			/// </summary>
			public enum MySQLVersion_Enum
			{
				[EnumerationValueAttribute(MySQLVersion_Values.V_4XTo502)]V_4XTo502,
				[EnumerationValueAttribute(MySQLVersion_Values.V_503To576)]V_503To576,
				[EnumerationValueAttribute(MySQLVersion_Values.V_577To5723)]V_577To5723,
				[EnumerationValueAttribute(MySQLVersion_Values.V_8XOrHigher)]V_8XOrHigher
			}
			/// <summary>
			/// These codes are text. "5_7" is not a valid integer, so the codes as a set cannot be
			/// parsed as numbers, and "5" and "5_7" are distinct strings.
			/// </summary>
			public static class MySQLVersion_Values
			{
				public const string V_4XTo502 = "4";
				public const string V_503To576 = "5";
				public const string V_577To5723 = "5_7";
				public const string V_8XOrHigher = "8";
			}
			/// <summary>
			/// Constraint, Index and PrimaryKey take ordinals 0, 1 and 2, which have no relation to
			/// their codes "CNST", "IDX" and "PK".
			/// </summary>
			public enum PrimaryKeyDefinition_Enum
			{
				[EnumerationValueAttribute(PrimaryKeyDefinition_Values.Constraint)]Constraint,
				[EnumerationValueAttribute(PrimaryKeyDefinition_Values.Index)]Index,
				[EnumerationValueAttribute(PrimaryKeyDefinition_Values.PrimaryKey)]PrimaryKey
			}
			public static class PrimaryKeyDefinition_Values
			{
				public const string Constraint = "CNST";
				public const string Index = "IDX";
				public const string PrimaryKey = "PK";
			}
			/// <summary>
			/// This list has two choices, and unlike the other lists its codes are words rather
			/// than digits or abbreviations.
			/// </summary>
			public enum ReadReplica_Enum
			{
				[EnumerationValueAttribute(ReadReplica_Values.DefaultDataStore)]DefaultDataStore,
				[EnumerationValueAttribute(ReadReplica_Values.No)]No,
			}
			public static class ReadReplica_Values
			{
				public const string DefaultDataStore = "DEFAULT_DATASTORE";
				public const string No = "No";
			}
			/// <summary>
			/// ByCreationTime has ordinal 0 but text "1", and ByIdleTime has ordinal 1 but text
			/// "2". Neither a numeric cast nor ToString on the enum gives the stored text; only the
			/// attribute links them.
			/// </summary>
			public enum RecycleType_Enum
			{
				[EnumerationValueAttribute(RecycleType_Values.ByCreationTime)]ByCreationTime,
				[EnumerationValueAttribute(RecycleType_Values.ByIdleTime)]ByIdleTime
			}
			/// <summary>
			/// These are digit strings starting at "1", one above each member's ordinal.
			/// </summary>
			public static class RecycleType_Values
			{
				public const string ByCreationTime = "1";
				public const string ByIdleTime = "2";
			}
			/// <summary>
			/// The same offset applies here: Automatic, Never and Always are ordinals 0, 1 and 2
			/// but carry the texts "1", "2" and "3".
			/// </summary>
			public enum ShowConnectionDialogInWinForms_Enum
			{
				[EnumerationValueAttribute(ShowConnectionDialogInWinForms_Values.Automatic)]Automatic,
				[EnumerationValueAttribute(ShowConnectionDialogInWinForms_Values.Never)]Never,
				[EnumerationValueAttribute(ShowConnectionDialogInWinForms_Values.Always)]Always
			}
			public static class ShowConnectionDialogInWinForms_Values
			{
				public const string Automatic = "1";
				public const string Never = "2";
				public const string Always = "3";
			}
		}
	}
}
