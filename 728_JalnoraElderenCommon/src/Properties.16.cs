/*
 * Defines the codes that property values may take, the keys under which properties are stored in
 * an IPropertyBag, and static accessors that read and write those keys. Many settings come in
 * pairs: an X_Enum whose EnumerationValue attributes hold the stored codes, and an X_Values class
 * with the same codes as plain constants. Accessors come in threes: a _DisplayName label, a Get
 * that calls GetPropertyValue<T> with the key and casts the result, and a Set that calls
 * SetPropertyValue with the key. Several string setters first pass the value and the matching
 * _Values type to Properties.ValueInConstants before storing. The accessors keep no state of their
 * own; every value lives in the bag the caller passes in.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.ComponentModel.Design;
using Jalnora.Common;
using Jalnora.Common.Properties;
using System.Runtime.CompilerServices;
using System.Reflection;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.IO;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing.Drawing2D;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Elderen.Common.Types;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CBL
		{
			/// <summary>
			/// Release codes kept as plain string constants, not as an enum, so callers store and
			/// compare these exact texts. Two entries are symbolic and start with an asterisk; the
			/// rest follow the shape V&lt;n&gt;R&lt;n&gt;M&lt;n&gt;. When adding a release, the
			/// string value is what gets stored and compared, not the member name.
			/// </summary>
			public static class TargetRelease_Values
			{
				public const string Current = "*CURRENT";
				public const string Previous = "*PRV";
				/// <summary>
				/// The versioned codes are listed in ascending order from here down to V7R5M0;
				/// nothing in this class depends on that order.
				/// </summary>
				public const string Version2Release2M0 = "V2R2M0";
				public const string Version2Release3M0 = "V2R3M0";
				public const string Version3Release0M5 = "V3R0M0";
				public const string Version3Release1M0 = "V3R1M0";
				public const string Version3Release2M0 = "V3R2M0";
				public const string Version3Release4M0 = "V3R4M0";
				public const string Version3Release6M0 = "V3R6M0";
				public const string Version3Release7M0 = "V3R7M0";
				public const string Version4Release1M0 = "V4R1M0";
				public const string Version4Release2M0 = "V4R2M0";
				public const string Version4Release3M0 = "V4R3M0";
				public const string Version4Release4M0 = "V4R4M0";
				public const string Version4Release5M0 = "V4R5M0";
				public const string Version5Release1M0 = "V5R1M0";
				public const string Version5Release2M0 = "V5R2M0";
				public const string Version5Release3M0 = "V5R3M0";
				public const string Version5Release4M0 = "V5R4M0";
				public const string Version6Release1M0 = "V6R1M0";
				public const string Version7Release1M0 = "V7R1M0";
				public const string Version7Release2M0 = "V7R2M0";
				public const string Version7Release3M0 = "V7R3M0";
				public const string Version7Release4M0 = "V7R4M0";
				public const string Version7Release5M0 = "V7R5M0";
			}
			/// <summary>
			/// Enum view of the transactional integrity codes. Each member's EnumerationValue
			/// attribute carries the stored string, while the integer after = is only the enum's
			/// ordinal. TransactionalIntegrity_Values below holds the same three strings as
			/// constants, so any edit to one must be made in the other too.
			/// </summary>
			public enum TransactionalIntegrity_Enum
			{
				/// <summary>
				/// The stored code here is "GX", not a word derived from the member name, so
				/// converting by name would not give the stored value; only the attribute text maps
				/// to it.
				/// </summary>
				[EnumerationValue("GX")] AllFilesExceptDataViews = 0,
				[EnumerationValue("No")] No = 1,
				[EnumerationValue("Yes")] Yes = 2,
			}
			/// <summary>
			/// String constants that match the attribute values of TransactionalIntegrity_Enum one
			/// for one, for code that works with the raw stored text.
			/// </summary>
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Unlike the string-coded enums, this one stores integers. Each member's numeric value
			/// equals its EnumerationValue argument, so a plain cast between the stored int and the
			/// enum gives the right member: 5 casts to SecureFtp.
			/// </summary>
			public enum TransferMode_Enum
			{
				/// <summary>
				/// The codes skip 1, 3 and 4. Casting one of those ints to this enum gives an
				/// unnamed value rather than failing, because C# enum casts do not check the range.
				/// </summary>
				[EnumerationValue(0)] FtpOverTcpIp = 0,
				[EnumerationValue(2)] ClientAccessNative = 2,
				[EnumerationValue(5)] SecureFtp = 5,
			}
			/// <summary>
			/// Integer mirror of TransferMode_Enum; the values 0, 2 and 5 must stay the same in
			/// both.
			/// </summary>
			public static class TransferMode_Values
			{
				public const int FtpOverTcpIp = 0;
				public const int ClientAccessNative = 2;
				public const int SecureFtp = 5;
			}
			/// <summary>
			/// The member names differ from the stored codes: Standard is stored as "No" and
			/// InFormOrder as "Yes". Code that tests the raw string must use these codes, not the
			/// member names.
			/// </summary>
			public enum TriggerRules_Enum
			{
				[EnumerationValue("No")] Standard = 0,
				[EnumerationValue("Yes")] InFormOrder = 1,
			}
			/// <summary>
			/// Raw-string form of TriggerRules_Enum, with the same mapping of No to Standard and
			/// Yes to InFormOrder.
			/// </summary>
			public static class TriggerRules_Values
			{
				public const string Standard = "No";
				public const string InFormOrder = "Yes";
			}
			/// <summary>
			/// Ordinals follow the sorted text of the codes, not the key numbers. After "1" come
			/// "10" to "19", then "2", then "20" to "24", then "3" to "9". So F2 has ordinal 12 and
			/// F10 has ordinal 2, and casting the key number 2 to this enum gives F10. Convert
			/// through the EnumerationValue text instead.
			/// </summary>
			public enum UpdateKey_Enum
			{
				/// <summary>
				/// Disabled is stored as "0" and keeps ordinal 0; it is a separate member from
				/// None, which is stored as "N".
				/// </summary>
				[EnumerationValue("0")] Disabled = 0,
				[EnumerationValue("1")] F1 = 1,
				[EnumerationValue("10")] F10 = 2,
				[EnumerationValue("11")] F11 = 3,
				[EnumerationValue("12")] F12 = 4,
				/// <summary>
				/// Members from here through F24ShiftF12 carry two key names each. The stored code
				/// is the first number only, so F13ShiftF1 is stored as "13".
				/// </summary>
				[EnumerationValue("13")] F13ShiftF1 = 5,
				[EnumerationValue("14")] F14ShiftF2 = 6,
				[EnumerationValue("15")] F15ShiftF3 = 7,
				[EnumerationValue("16")] F16ShiftF4 = 8,
				[EnumerationValue("17")] F17ShiftF5 = 9,
				[EnumerationValue("18")] F18ShiftF6 = 10,
				[EnumerationValue("19")] F19ShiftF7 = 11,
				[EnumerationValue("2")] F2 = 12,
				[EnumerationValue("20")] F20ShiftF8 = 13,
				[EnumerationValue("21")] F21ShiftF9 = 14,
				[EnumerationValue("22")] F22ShiftF10 = 15,
				[EnumerationValue("23")] F23ShiftF11 = 16,
				[EnumerationValue("24")] F24ShiftF12 = 17,
				[EnumerationValue("3")] F3 = 18,
				[EnumerationValue("4")] F4 = 19,
				[EnumerationValue("5")] F5 = 20,
				[EnumerationValue("6")] F6 = 21,
				[EnumerationValue("7")] F7 = 22,
				[EnumerationValue("8")] F8 = 23,
				[EnumerationValue("9")] F9 = 24,
				/// <summary>
				/// The two non-numeric codes sort after every digit code, so they take the last
				/// ordinals, 25 and 26.
				/// </summary>
				[EnumerationValue("N")] None = 25,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// Raw-string mirror of UpdateKey_Enum in the same order, so entry n here holds the
			/// attribute text of ordinal n there.
			/// </summary>
			public static class UpdateKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
		/// <summary>
		/// Keys and accessors for context values. DataSource, Generator and UserMode use the key
		/// text itself as the display label, while IsWebGenerator shows a separate phrase.
		/// </summary>
		public static class CONTEXT
		{
			public const string DataSource = "DataSource";
			public const string Generator = "Generator";
			/// <summary>
			/// Same key text as CSHARP.IsWebGenerator, so both accessor sets name the same entry
			/// when given the same bag.
			/// </summary>
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string UserMode = "UserMode";
			/// <summary>
			/// Returns the key constant itself, so changing the DataSource string also changes the
			/// label shown.
			/// </summary>
			public static string DataSource_DisplayName
			{
				get
				{
					return DataSource;
				}
			}
			/// <summary>
			/// Reads the entry under the DataSource key as DbmsCustomAllType. The cast after
			/// GetPropertyValue repeats the generic type argument and must be changed with it if
			/// the type changes.
			/// </summary>
			public static DbmsCustomAllType GetDataSource(IPropertyBag properties)
			{
				return (DbmsCustomAllType)properties.GetPropertyValue<DbmsCustomAllType>(DataSource);
			}
			/// <summary>
			/// Stores the value with no check; none of the CONTEXT setters call ValueInConstants.
			/// </summary>
			public static void SetDataSource(IPropertyBag properties, DbmsCustomAllType value)
			{
				properties.SetPropertyValue(DataSource, value);
			}
			public static string Generator_DisplayName
			{
				get
				{
					return Generator;
				}
			}
			public static GeneratorCustomAllType GetGenerator(IPropertyBag properties)
			{
				return (GeneratorCustomAllType)properties.GetPropertyValue<GeneratorCustomAllType>(Generator);
			}
			public static void SetGenerator(IPropertyBag properties, GeneratorCustomAllType value)
			{
				properties.SetPropertyValue(Generator, value);
			}
			public static string IsWebGenerator_DisplayName
			{
				get
				{
					return "Is web generator";
				}
			}
			/// <summary>
			/// Casts to the value type bool. What comes back for a key that was never set depends
			/// on GetPropertyValue, not on this method.
			/// </summary>
			public static bool GetIsWebGenerator(IPropertyBag properties)
			{
				return (bool)properties.GetPropertyValue<bool>(IsWebGenerator);
			}
			public static void SetIsWebGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsWebGenerator, value);
			}
			public static string UserMode_DisplayName
			{
				get
				{
					return UserMode;
				}
			}
			/// <summary>
			/// UserMode is an unconstrained int here; neither this getter nor SetUserMode limits
			/// its range.
			/// </summary>
			public static int GetUserMode(IPropertyBag properties)
			{
				return (int)properties.GetPropertyValue<int>(UserMode);
			}
			public static void SetUserMode(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(UserMode, value);
			}
		}
		public static partial class CSHARP
		{
			/// <summary>
			/// Key strings for the CSHARP property set. Constant names and stored texts often
			/// differ, for example LogLevel is stored as "threshold" and WebServer as
			/// "idWebServer", so search by the constant. Changing a string changes which bag entry
			/// every accessor reads.
			/// </summary>
			public const string AssemblyVersionNumber = "ASSEMBLY_VERSION";
			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public const string AutomaticWidthScaleFactor = "AttWidthScale";
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
			public const string CacheProvider = "CACHE_PROVIDER";
			public const string CacheStorageSize = "CACHE_STORAGE_SIZE";
			public const string DatabaseAccessCaching = "CACHING";
			/// <summary>
			/// Stored under "COMMITMENT". Its setter checks against
			/// CSHARP.TransactionalIntegrity_Values, which is a different type from
			/// CBL.TransactionalIntegrity_Values above.
			/// </summary>
			public const string TransactionalIntegrity = "COMMITMENT";
			public const string CompilerPath = "Compiler";
			public const string AutoCompressHttpTraffic = "COMPRESS_HTML";
			public const string CompatibilityConfirmation = "CONFIRM";
			public const string Confirmation = "ConfirmTransaction";
			public const string ServicesFiles = "CopyFiles";
			public const string CreateDatabaseOptions = "CreateDataBaseOptions";
			public const string BlobLocalStorageDirectory = "CS_BLOB_PATH";
			public const string RpcDeclarationsPrefix = "CS_NAMESPACE_RPC400";
			public const string ReorganizeServerTables = "CS_REORG";
			public const string ConfigHttpHandlersSection = "CSHARP_CFG_HNDLR";
			public const string CompilerFlags = "CSHARP_COMPILER_FLAGS";
			public const string NetApplicationNamespace = "CSHARP_NAME_SPACE";
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public const string JoinManagement = "DBMS_JOINS";
			public const string UseDecimalArithmetic = "DECIMAL_MATH";
			public const string DeployToCloud = "DEPLOY_CLOUD";
			public const string DeployVirtualDirectory = "DEPLOY_CLOUD_VIRTUAL_DIRECTORY";
			public const string DeployServerUrl = "DEPLOY_WEBROOT";
			public const string DeployToCloudSettingsChanged = "DeployCloudSettingsChanged";
			public const string DklActions = "DKL_ACTIONS";
			public const string DklAddins = "DKL_ADDINS";
			public const string CheckReferentialIntegrityForExternalTables = "DKL_CHECK_INTEGRITY";
			public const string ClrStoredProcedureGeneration = "DKL_CLR_STORE_PROCS";
			public const string ConnectionStringKey = "DKL_CONNECTIONSTRING_KEY";
			public const string DklDsetErrormanagement = "DKL_DSET_ERRORMANAGEMENT";
			public const string DklMdlPermissionBaseId = "DKL_MDL_PERMISSION_BASE_ID";
			public const string DklOptimizedForremoting = "DKL_OPTIMIZED_FORREMOTING";
			public const string DklPreserveCasing = "DKL_PRESERVE_CASING";
			public const string ReadUncommitedForBusinessComponent = "DKL_READ_UNCOMMITED_BC";
			public const string ReadUncommitedForDataProvider = "DKL_READ_UNCOMMITED_DP";
			public const string DklReorPath = "DKL_REOR_PATH";
			public const string TargetFramework = "DKL_TARGET_FRAMEWORK";
			public const string ManuallyConfigureEnterpriseLibrary = "DKL_USE_ENTLIB_CONFIG";
			public const string DklUseTrnReorg = "DKL_USE_TRN_REORG";
			public const string GenerateDeveloperMenuMakefile = "DMENU_MAK";
			public const string EnableManagement = "ENABLE_MANAGEMENT";
			public const string AfterCommit = "EVENT_AFTER_COMMIT";
			public const string AfterConnect = "EVENT_AFTER_CONNECT";
			public const string AfterRollback = "EVENT_AFTER_ROLLBACK";
			public const string BeforeCommit = "EVENT_BEFORE_COMMIT";
			public const string BeforeConnect = "EVENT_BEFORE_CONNECT";
			public const string BeforeRollback = "EVENT_BEFORE_ROLLBACK";
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public const string ExposeDescriptiveMetadata = "EXPOSE_DESCRIPTIVE_METADATA";
			public const string FieldExit = "FIELD_EXIT";
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public const string GenerateOdataInterface = "GENERATE_ODATA_API";
			public const string GenerateOpenAPIInterface = "GENERATE_OPEN_API";
			public const string HardlyEverTtlMins = "HARDLY_EVER_TTL";
			public const string HelpKeyword = "HelpKeyword";
			public const string HelpFilesBaseUrl = "HELPURL";
			public const string FastFirstRows = "Hint_firstrows";
			public const string PackageReferences = "idPackageReferences";
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public const string WebServer = "idWebServer";
			public const string InternetExplorerCompatibilityMode = "IE_COMPATIBILITY";
			public const string IisVersion = "IIS_VERSION";
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			/// <summary>
			/// Same text as CONTEXT.IsWebGenerator, so editing one without the other would split
			/// them into two entries.
			/// </summary>
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string IsolationLevel = "ISOLATION_LEVEL";
			public const string JavaInterpreterPath = "JAVA_EXE_PATH";
			public const string JavascriptDebugMode = "JAVASCRIPT_DEBUG_MODE";
			public const string JoinType = "JOIN_TYPE";
			public const string CancelKey = "KEY_CANCEL";
			public const string CheckKey = "KEY_CHECK";
			public const string DeleteKey = "KEY_DELETE";
			public const string DisplayKey = "KEY_DISPLAY";
			public const string EnterKey = "KEY_ENTER";
			public const string ExitKey = "KEY_EXIT";
			public const string FirstRecordKey = "KEY_FIRST";
			public const string HelpKey = "KEY_HELP";
			public const string InsertKey = "KEY_INSERT";
			public const string LastRecordKey = "KEY_LAST";
			public const string MenuKey = "KEY_MENU";
			public const string MoreKeysKey = "KEY_MOREKEYS";
			public const string NextRecordKey = "KEY_NEXT";
			public const string PreviousRecordKey = "KEY_PREVIOUS";
			public const string PromptKey = "KEY_PROMPT";
			public const string RefreshKey = "KEY_REFRESH";
			public const string RetrieveKey = "KEY_RETRIEVE";
			public const string SelectKey = "KEY_SELECT";
			public const string UpdateKey = "KEY_UPDATE";
			public const string LogOutput = "LOG_OUTPUT";
			public const string UserLogLevel = "LOG_USER_LEVEL";
			public const string UseClientLoginAsUseridServer = "LOGIN_AS_USERID";
			public const string IndexDirectory = "LUCENE_INDEX_DIRECTORY";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string MaximumCachedCursorsPerConnection = "MAX_CURSOR";
			public const string MsbuildOptions = "MSBUILD_COMPILER_OPTIONS";
			public const string UseNativeSoap = "NATIVE_SOAP_SUPPORT";
			public const string NotificationsProvider = "NOTIFICATIONS_PROVIDER";
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";
			public const string AfterReplication = "OFFLINE_EVENT_AFTER_REPLICATION";
			public const string BeforeReplication = "OFFLINE_EVENT_BEFORE_REPLICATION";
			public const string OnReplicationError = "OFFLINE_EVENT_REPLICATION_ERROR";
			public const string OpenAPIVersion = "OPEN_API_VERSION";
			public const string CopyTableGroups = "Optimize_copy";
			public const string OverwriteVirtualDirectory = "OVERWRITE_VIRTUALDIR";
			public const string CustomizableLayout = "PRINT_CUST_LAYOUT";
			public const string LayoutMetadataDirectory = "PRINT_LAYOUT_METADATA_DIR";
			public const string ShowPrinterDialogOnReports = "PRN_DLG";
			public const string BuildMode = "PROTOTYPE_BUILD";
			public const string ReferencedFiles = "ReferencedFiles";
			public const string ReorganizationOptions = "ReorganizationOptions";
			public const string SearchEngine = "SEARCH_ENGINE";
			public const string Searchable = "SEARCHABLE";
			public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string StandardFunctions = "STD_FUNC";
			public const string StorageProvider = "STORAGE_PROVIDER";
			public const string GenerateStrongNamedAssemblies = "STRONG_NAMED_ASSEMBLY";
			public const string ClickToSortInGrid = "SUBFILE_ORDER";
			public const string LogLevel = "threshold";
			public const string TimeToTimeTtlMins = "TIME_TO_TIME_TTL";
			public const string TempMediaDirectory = "TMPMEDIA_DIR";
			public const string CheckTypeErrors = "TYPE_ERRORS";
			public const string UseNetControls = "USE_DOTNET_CONTROLS";
			public const string VsVersion = "VS_VERSION";
			public const string FocusControl = "WEB_AUTO_FOCUS";
			public const string StaticContentBaseUrl = "WEB_IMAGE_DIR";
			public const string WebNotificationsProvider = "WEBNOTIFICATIONS_PROVIDER";
			public const string WebRoot = "WebRoot";
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			public const string MaximumWorkfileLines = "WORKFILE_LINES";
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
			/// <summary>
			/// Label only; the stored key stays "ASSEMBLY_VERSION", so editing this text does not
			/// change which entry is read.
			/// </summary>
			public static string AssemblyVersionNumber_DisplayName
			{
				get
				{
					return "Assembly version number";
				}
			}
			/// <summary>
			/// Returns the value under ASSEMBLY_VERSION as a string; neither this getter nor its
			/// setter checks the format.
			/// </summary>
			public static string GetAssemblyVersionNumber(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(AssemblyVersionNumber);
			}
			public static void SetAssemblyVersionNumber(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AssemblyVersionNumber, value);
			}
			public static string AssignFunctionKeysToStandardEvents_DisplayName
			{
				get
				{
					return "Assign Function Keys to Standard Events";
				}
			}
			public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
			}
			/// <summary>
			/// Coded setting: the value must fit the constants of
			/// AssignFunctionKeysToStandardEvents_Values.
			/// </summary>
			public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
			{
				// ValueInConstants receives the value and the _Values type before SetPropertyValue
				// runs. If it throws for a value outside that type's constants, nothing is written
				// to the bag.
				Properties.ValueInConstants(value, typeof(CSHARP.AssignFunctionKeysToStandardEvents_Values));
				properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
			}
			public static string AutomaticWidthScaleFactor_DisplayName
			{
				get
				{
					return "Automatic width scale factor";
				}
			}
			public static string GetAutomaticWidthScaleFactor(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
			}
			/// <summary>
			/// Although it is a scale factor, it is stored as a string and goes through the same
			/// ValueInConstants check as the other coded settings.
			/// </summary>
			public static void SetAutomaticWidthScaleFactor(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.AutomaticWidthScaleFactor_Values));
				properties.SetPropertyValue(AutomaticWidthScaleFactor, value);
			}
			public static string GeneratePromptPrograms_DisplayName
			{
				get
				{
					return "Generate prompt programs";
				}
			}
			public static string GetGeneratePromptPrograms(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(GeneratePromptPrograms);
			}
			public static void SetGeneratePromptPrograms(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.GeneratePromptPrograms_Values));
				properties.SetPropertyValue(GeneratePromptPrograms, value);
			}
			public static string BlankWhenEmpty_DisplayName
			{
				get
				{
					return "Blank when empty";
				}
			}
			public static bool GetBlankWhenEmpty(IPropertyBag properties)
			{
				return (bool)properties.GetPropertyValue<bool>(BlankWhenEmpty);
			}
			/// <summary>
			/// Bool properties skip ValueInConstants, because every bool is an allowed value.
			/// </summary>
			public static void SetBlankWhenEmpty(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BlankWhenEmpty, value);
			}
			public static string CacheProvider_DisplayName
			{
				get
				{
					return "Cache Provider";
				}
			}
			public static string GetCacheProvider(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(CacheProvider);
			}
			public static void SetCacheProvider(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.CacheProvider_Values));
				properties.SetPropertyValue(CacheProvider, value);
			}
			public static string CacheStorageSize_DisplayName
			{
				get
				{
					return "Cache storage size";
				}
			}
			public static int GetCacheStorageSize(IPropertyBag properties)
			{
				return (int)properties.GetPropertyValue<int>(CacheStorageSize);
			}
			/// <summary>
			/// Any int is stored here, including zero and negatives; this setter does no range
			/// check.
			/// </summary>
			public static void SetCacheStorageSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(CacheStorageSize, value);
			}
			public static string DatabaseAccessCaching_DisplayName
			{
				get
				{
					return "Database access caching";
				}
			}
			public static string GetDatabaseAccessCaching(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(DatabaseAccessCaching);
			}
			/// <summary>
			/// Checked against DatabaseAccessCaching_Values before storing, in the same order as
			/// the other coded setters: validate first, then write.
			/// </summary>
			public static void SetDatabaseAccessCaching(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.DatabaseAccessCaching_Values));
				properties.SetPropertyValue(DatabaseAccessCaching, value);
			}
			public static string TransactionalIntegrity_DisplayName
			{
				get
				{
					return "Transactional integrity";
				}
			}
			public static string GetTransactionalIntegrity(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(TransactionalIntegrity);
			}
			public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.TransactionalIntegrity_Values));
				properties.SetPropertyValue(TransactionalIntegrity, value);
			}
			public static string CompilerPath_DisplayName
			{
				get
				{
					return "Compiler Path";
				}
			}
			/// <summary>
			/// Typed as ExeFileType rather than string, so callers get the bag's stored object cast
			/// to that type; the setter stores the object as given.
			/// </summary>
			public static ExeFileType GetCompilerPath(IPropertyBag properties)
			{
				return (ExeFileType)properties.GetPropertyValue<ExeFileType>(CompilerPath);
			}
			public static void SetCompilerPath(IPropertyBag properties, ExeFileType value)
			{
				properties.SetPropertyValue(CompilerPath, value);
			}
			public static string AutoCompressHttpTraffic_DisplayName
			{
				get
				{
					return "Auto compress http traffic";
				}
			}
			public static string GetAutoCompressHttpTraffic(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(AutoCompressHttpTraffic);
			}
			public static void SetAutoCompressHttpTraffic(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.AutoCompressHttpTraffic_Values));
				properties.SetPropertyValue(AutoCompressHttpTraffic, value);
			}
			public static string CompatibilityConfirmation_DisplayName
			{
				get
				{
					return "Compatibility confirmation";
				}
			}
			public static string GetCompatibilityConfirmation(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(CompatibilityConfirmation);
			}
			public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.CompatibilityConfirmation_Values));
				properties.SetPropertyValue(CompatibilityConfirmation, value);
			}
			public static string Confirmation_DisplayName
			{
				get
				{
					return "Confirmation";
				}
			}
			public static string GetConfirmation(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(Confirmation);
			}
			public static void SetConfirmation(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.Confirmation_Values));
				properties.SetPropertyValue(Confirmation, value);
			}
			/// <summary>
			/// The label "ServicesFiles" differs from the stored key "CopyFiles", unlike CONTEXT,
			/// where label and key are the same text.
			/// </summary>
			public static string ServicesFiles_DisplayName
			{
				get
				{
					return "ServicesFiles";
				}
			}
			public static string GetServicesFiles(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(ServicesFiles);
			}
			/// <summary>
			/// Free-form string; no list of allowed values is consulted before storing.
			/// </summary>
			public static void SetServicesFiles(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServicesFiles, value);
			}
			public static string CreateDatabaseOptions_DisplayName
			{
				get
				{
					return "Create Database Options";
				}
			}
			public static string GetCreateDatabaseOptions(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(CreateDatabaseOptions);
			}
			/// <summary>
			/// Stored as given. Unlike the coded settings, there is no _Values check, so any text,
			/// including an empty one, passes through.
			/// </summary>
			public static void SetCreateDatabaseOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CreateDatabaseOptions, value);
			}
			public static string BlobLocalStorageDirectory_DisplayName
			{
				get
				{
					return "Blob local storage directory";
				}
			}
			public static string GetBlobLocalStorageDirectory(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(BlobLocalStorageDirectory);
			}
			public static void SetBlobLocalStorageDirectory(IPropertyBag properties, string value)
			{
				// Directory path kept as a plain string; no path check runs before storing.
				properties.SetPropertyValue(BlobLocalStorageDirectory, value);
			}
			public static string RpcDeclarationsPrefix_DisplayName
			{
				get
				{
					return "RPC declarations prefix";
				}
			}
			public static string GetRpcDeclarationsPrefix(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(RpcDeclarationsPrefix);
			}
			public static void SetRpcDeclarationsPrefix(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RpcDeclarationsPrefix, value);
			}
			public static string ReorganizeServerTables_DisplayName
			{
				get
				{
					return "Reorganize server tables";
				}
			}
			public static string GetReorganizeServerTables(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(ReorganizeServerTables);
			}
			public static void SetReorganizeServerTables(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.ReorganizeServerTables_Values));
				properties.SetPropertyValue(ReorganizeServerTables, value);
			}
			public static string ConfigHttpHandlersSection_DisplayName
			{
				get
				{
					return "Config HttpHandlers section";
				}
			}
			public static string GetConfigHttpHandlersSection(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(ConfigHttpHandlersSection);
			}
			public static void SetConfigHttpHandlersSection(IPropertyBag properties, string value)
			{
				// Validated against ConfigHttpHandlersSection_Values before SetPropertyValue, so a
				// rejected value never reaches the bag.
				Properties.ValueInConstants(value, typeof(CSHARP.ConfigHttpHandlersSection_Values));
				properties.SetPropertyValue(ConfigHttpHandlersSection, value);
			}
			public static string CompilerFlags_DisplayName
			{
				get
				{
					return "Compiler flags";
				}
			}
			public static string GetCompilerFlags(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(CompilerFlags);
			}
			public static void SetCompilerFlags(IPropertyBag properties, string value)
			{
				// Flags are free text; nothing here parses or checks them.
				properties.SetPropertyValue(CompilerFlags, value);
			}
			public static string NetApplicationNamespace_DisplayName
			{
				get
				{
					return ".Net Application namespace";
				}
			}
			public static string GetNetApplicationNamespace(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(NetApplicationNamespace);
			}
			public static void SetNetApplicationNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NetApplicationNamespace, value);
			}
			public static string DateFormatInCtodFunction_DisplayName
			{
				get
				{
					return "Date format in CTOD function";
				}
			}
			public static string GetDateFormatInCtodFunction(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(DateFormatInCtodFunction);
			}
			/// <summary>
			/// The CTOD date format must be one of the codes in DateFormatInCtodFunction_Values,
			/// which ValueInConstants is given before the write.
			/// </summary>
			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.DateFormatInCtodFunction_Values));
				properties.SetPropertyValue(DateFormatInCtodFunction, value);
			}
			public static string JoinManagement_DisplayName
			{
				get
				{
					return "Join management";
				}
			}
			public static string GetJoinManagement(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(JoinManagement);
			}
			public static void SetJoinManagement(IPropertyBag properties, string value)
			{
				// Join management is validated against its own _Values type, separate from the
				// JOIN_TYPE key stored in JoinType.
				Properties.ValueInConstants(value, typeof(CSHARP.JoinManagement_Values));
				properties.SetPropertyValue(JoinManagement, value);
			}
			public static string UseDecimalArithmetic_DisplayName
			{
				get
				{
					return "Use decimal arithmetic";
				}
			}
			public static string GetUseDecimalArithmetic(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(UseDecimalArithmetic);
			}
			public static void SetUseDecimalArithmetic(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(CSHARP.UseDecimalArithmetic_Values));
				properties.SetPropertyValue(UseDecimalArithmetic, value);
			}
			public static string DeployToCloud_DisplayName
			{
				get
				{
					return "Deploy to cloud";
				}
			}
			public static string GetDeployToCloud(IPropertyBag properties)
			{
				return (string)properties.GetPropertyValue<string>(DeployToCloud);
			}
			public static void SetDeployToCloud(IPropertyBag properties, string value)
			{
				// DEPLOY_CLOUD is stored as a coded string rather than a bool, so its setter
				// validates against DeployToCloud_Values like the other coded settings.
				Properties.ValueInConstants(value, typeof(CSHARP.DeployToCloud_Values));
				properties.SetPropertyValue(DeployToCloud, value);
			}
			/// <summary>
			/// Label for the DEPLOY_CLOUD_VIRTUAL_DIRECTORY key held in DeployVirtualDirectory.
			/// </summary>
			public static string DeployVirtualDirectory_DisplayName
			{
				get
				{
					return "Deploy Virtual Directory";
				}
			}
		}
	}
}
