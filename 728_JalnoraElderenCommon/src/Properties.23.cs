/*
 * Declares the stored codes and typed accessors for two groups of settings kept in a property bag.
 * Under CSHARPCF, each setting appears twice: an enum whose members carry their stored code in an
 * EnumerationValue attribute, and a static class of string constants holding the same codes, so
 * callers can use either the symbolic member or the raw string. Under CSHARPWIN, string constants
 * name the keys used in an IPropertyBag, and each key has a display-name property, a getter that
 * reads the bag by that key, and usually a setter that writes it. For choice-type keys, the setter
 * first passes the value and the matching CSHARPWIN values class to Properties.ValueInConstants,
 * and only then stores it. Free-form keys such as paths, flags and namespaces are written without
 * that call. These classes keep no state of their own; every value lives in the bag the caller
 * passes in.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARPCF
		{
			/// <summary>
			/// Each enum integer is only a position, and in every enum here the positions follow
			/// the ascending order of the code strings. Here WEBHTML sorts before WINHTML, giving 0
			/// and 1. The code that matches the companion _Values class is the attribute string,
			/// not the integer.
			/// </summary>
			public enum HelpMode_Enum
			{
				[global::Jalnora.Common.EnumerationValue("WEBHTML")]
				WebHtmlHelp=0,
				[global::Jalnora.Common.EnumerationValue("WINHTML")]
				WindowsHtmlHelp=1
			}
			/// <summary>
			/// String mirror of HelpMode_Enum. Each constant equals the EnumerationValue of the
			/// enum member with the same name, so editing one side without the other makes the two
			/// disagree.
			/// </summary>
			public static class HelpMode_Values
			{
				public const string WebHtmlHelp = "WEBHTML";
				public const string WindowsHtmlHelp = "WINHTML";
			}
			/// <summary>
			/// In every enum in this class that has a member named UseEnvironmentPropertyValue,
			/// that member carries the code "UMPV". Here it sits between "No" and "Yes" because of
			/// the code ordering.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[global::Jalnora.Common.EnumerationValue("No")]
				No=0,
				[global::Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue=1,
				[global::Jalnora.Common.EnumerationValue("Yes")]
				Yes=2
			}
			/// <summary>
			/// The constants hold the exact codes, including their casing ("No", "UMPV", "Yes").
			/// Default .NET string equality is ordinal, so "no" or "YES" would not match these.
			/// </summary>
			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Codes are two-letter abbreviations, and the integers follow their alphabetical
			/// order: CR=0, RR=1, SE=2, UR=3. ReadUncommitted therefore gets the highest number, so
			/// comparing the integers says nothing about isolation strength.
			/// </summary>
			public enum IsolationLevel_Enum
			{
				[global::Jalnora.Common.EnumerationValue("CR")]
				ReadCommitted=0,
				[global::Jalnora.Common.EnumerationValue("RR")]
				RepeatableRead=1,
				[global::Jalnora.Common.EnumerationValue("SE")]
				Serializable=2,
				[global::Jalnora.Common.EnumerationValue("UR")]
				ReadUncommitted=3
			}
			/// <summary>
			/// Use these strings, not the enum integers, when a raw isolation code is needed. For
			/// example, Serializable is "SE" here while its enum integer is 2.
			/// </summary>
			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string RepeatableRead = "RR";
				public const string Serializable = "SE";
				public const string ReadUncommitted = "UR";
			}
			/// <summary>
			/// Member names differ from the stored codes. JoinTablesOnTheClient is stored as "No"
			/// and JoinTablesOnTheServer as "Yes", so a raw "Yes" under this setting means
			/// server-side joins rather than a plain yes/no switch.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[global::Jalnora.Common.EnumerationValue("No")]
				JoinTablesOnTheClient=0,
				[global::Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue=1,
				[global::Jalnora.Common.EnumerationValue("Yes")]
				JoinTablesOnTheServer=2
			}
			/// <summary>
			/// Same mapping as the enum above. JoinTablesOnTheClient is "No" and
			/// JoinTablesOnTheServer is "Yes", so comparing a read value to a literal "Yes" picks
			/// the server-side option.
			/// </summary>
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string JoinTablesOnTheServer = "Yes";
			}
			/// <summary>
			/// "Default" is the code for UseDefaultForServer and gets 0 because it sorts first.
			/// "UMPV" sorts last, so here UseEnvironmentPropertyValue is 3 rather than the 1 it has
			/// in several other enums.
			/// </summary>
			public enum JoinType_Enum
			{
				[global::Jalnora.Common.EnumerationValue("Default")]
				UseDefaultForServer=0,
				[global::Jalnora.Common.EnumerationValue("Natural")]
				NaturalJoin=1,
				[global::Jalnora.Common.EnumerationValue("Outer")]
				OuterJoin=2,
				[global::Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue=3
			}
			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string NaturalJoin = "Natural";
				public const string OuterJoin = "Outer";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Codes are upper case ("NO"/"YES"), unlike the "No"/"Yes" used by most enums in this
			/// class. A value written from another class's "No" constant would not equal
			/// OkButton_Values.No under ordinal comparison.
			/// </summary>
			public enum OkButton_Enum
			{
				[global::Jalnora.Common.EnumerationValue("NO")]
				No=0,
				[global::Jalnora.Common.EnumerationValue("YES")]
				Yes=1
			}
			public static class OkButton_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// The integers follow the string sort of the codes, not the key number. "0"=0 and
			/// "1"=1; "10" to "19" take 2 to 11; "2" is 12; "20" to "24" take 13 to 17; "3" to "9"
			/// take 18 to 24; then "N"=25 and "UMPV"=26. So F2 is 12 and F10 is 2, and casting a
			/// member to int does not give its key number.
			/// </summary>
			public enum RefreshKey_Enum
			{
				[global::Jalnora.Common.EnumerationValue("0")]
				Disabled=0,
				[global::Jalnora.Common.EnumerationValue("1")]
				F1=1,
				[global::Jalnora.Common.EnumerationValue("10")]
				F10=2,
				[global::Jalnora.Common.EnumerationValue("11")]
				F11=3,
				[global::Jalnora.Common.EnumerationValue("12")]
				F12=4,
				[global::Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1=5,
				[global::Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2=6,
				[global::Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3=7,
				[global::Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4=8,
				[global::Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5=9,
				[global::Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6=10,
				[global::Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7=11,
				[global::Jalnora.Common.EnumerationValue("2")]
				F2=12,
				[global::Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8=13,
				[global::Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9=14,
				[global::Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10=15,
				[global::Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11=16,
				[global::Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12=17,
				[global::Jalnora.Common.EnumerationValue("3")]
				F3=18,
				[global::Jalnora.Common.EnumerationValue("4")]
				F4=19,
				[global::Jalnora.Common.EnumerationValue("5")]
				F5=20,
				[global::Jalnora.Common.EnumerationValue("6")]
				F6=21,
				[global::Jalnora.Common.EnumerationValue("7")]
				F7=22,
				[global::Jalnora.Common.EnumerationValue("8")]
				F8=23,
				[global::Jalnora.Common.EnumerationValue("9")]
				F9=24,
				[global::Jalnora.Common.EnumerationValue("N")]
				None=25,
				[global::Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue=26
			}
			/// <summary>
			/// The key number is recoverable by parsing these codes, for example
			/// int.Parse(F17ShiftF5) gives 17. Disabled ("0") and None ("N") are two distinct
			/// codes, and "N" or "UMPV" would fail such a parse.
			/// </summary>
			public static class RefreshKey_Values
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
			/// <summary>
			/// Only two codes here, with no "UMPV" option. No is 0 and Yes is 1, following the
			/// order of "No" and "Yes".
			/// </summary>
			public enum ReorganizeServerTables_Enum
			{
				[global::Jalnora.Common.EnumerationValue("No")]
				No=0,
				[global::Jalnora.Common.EnumerationValue("Yes")]
				Yes=1
			}
			public static class ReorganizeServerTables_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Auto is stored under the code "Yes", so a bag value of "Yes" for this setting
			/// corresponds to the member named Auto.
			/// </summary>
			public enum ScrollableForm_Enum
			{
				[global::Jalnora.Common.EnumerationValue("No")]
				No=0,
				[global::Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue=1,
				[global::Jalnora.Common.EnumerationValue("Yes")]
				Auto=2
			}
			/// <summary>
			/// Auto maps to "Yes", mirroring the enum above. Code testing for "Auto" as a literal
			/// string would never match a value written from these constants.
			/// </summary>
			public static class ScrollableForm_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Auto = "Yes";
			}
			/// <summary>
			/// Codes are upper-case words. AFTER sorts before BEFORE, so AfterStartEvent is 0 even
			/// though BeforeStartEvent is listed as the alternative.
			/// </summary>
			public enum ShowForm_Enum
			{
				[global::Jalnora.Common.EnumerationValue("AFTER")]
				AfterStartEvent=0,
				[global::Jalnora.Common.EnumerationValue("BEFORE")]
				BeforeStartEvent=1,
				[global::Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue=2
			}
			public static class ShowForm_Values
			{
				public const string AfterStartEvent = "AFTER";
				public const string BeforeStartEvent = "BEFORE";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Codes are lower case, and one contains an underscore. DependingOnObjectType is
			/// stored as "when_needed", so the stored text and the member name share no words.
			/// </summary>
			public enum ShowStatusBar_Enum
			{
				[global::Jalnora.Common.EnumerationValue("always")]
				Always=0,
				[global::Jalnora.Common.EnumerationValue("never")]
				Never=1,
				[global::Jalnora.Common.EnumerationValue("when_needed")]
				DependingOnObjectType=2
			}
			/// <summary>
			/// Compare values read from a bag against these lower-case strings exactly. "Always"
			/// with a capital letter is not one of these codes.
			/// </summary>
			public static class ShowStatusBar_Values
			{
				public const string Always = "always";
				public const string Never = "never";
				public const string DependingOnObjectType = "when_needed";
			}
			/// <summary>
			/// Uses the same three codes and positions as InitializeNotReferencedAttributes_Enum.
			/// The two are still separate enum types and do not convert to each other without a
			/// cast.
			/// </summary>
			public enum ShowWeekNumbers_Enum
			{
				[global::Jalnora.Common.EnumerationValue("No")]
				No=0,
				[global::Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue=1,
				[global::Jalnora.Common.EnumerationValue("Yes")]
				Yes=2
			}
			public static class ShowWeekNumbers_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// "Auto" sorts before "No", so here the non-"No" option takes 0 and No takes 1. This
			/// is the reverse of enums such as OkButton_Enum, where No is 0.
			/// </summary>
			public enum SimpleInputPanelActivation_Enum
			{
				[global::Jalnora.Common.EnumerationValue("Auto")]
				Auto=0,
				[global::Jalnora.Common.EnumerationValue("No")]
				No=1
			}
			public static class SimpleInputPanelActivation_Values
			{
				public const string Auto = "Auto";
				public const string No = "No";
			}
			/// <summary>
			/// The codes read as answers to whether only standard functions are allowed. "No" (0)
			/// allows non-standard functions, while "Yes" (1) makes them an error.
			/// </summary>
			public enum StandardFunctions_Enum
			{
				[global::Jalnora.Common.EnumerationValue("No")]
				AllowsNonStandardFunctionsWhenSpecifying=0,
				[global::Jalnora.Common.EnumerationValue("Yes")]
				ErrorOnNonStandardFunctionsWhenSpecifying=1
			}
			public static class StandardFunctions_Values
			{
				public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
				public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
			}
			/// <summary>
			/// Exactly two codes. PHONE2005 sorts before PPC2005, which fixes
			/// WindowsMobileSmartphone at 0.
			/// </summary>
			public enum TargetPlatform_Enum
			{
				[global::Jalnora.Common.EnumerationValue("PHONE2005")]
				WindowsMobileSmartphone=0,
				[global::Jalnora.Common.EnumerationValue("PPC2005")]
				WindowsMobilePocketPc=1
			}
			public static class TargetPlatform_Values
			{
				public const string WindowsMobileSmartphone = "PHONE2005";
				public const string WindowsMobilePocketPc = "PPC2005";
			}
			/// <summary>
			/// The third code "GX" sorts before "No" and "Yes", so AllFilesExceptDataViews is 0, No
			/// is 1 and Yes is 2. Here, unlike most two-way settings in this class, integer 0 does
			/// not mean No.
			/// </summary>
			public enum TransactionalIntegrity_Enum
			{
				[global::Jalnora.Common.EnumerationValue("GX")]
				AllFilesExceptDataViews=0,
				[global::Jalnora.Common.EnumerationValue("No")]
				No=1,
				[global::Jalnora.Common.EnumerationValue("Yes")]
				Yes=2
			}
			/// <summary>
			/// These are the codes to use when writing this setting's raw value. "GX" selects
			/// AllFilesExceptDataViews, and "No"/"Yes" keep their usual casing.
			/// </summary>
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Single-letter codes "N"/"Y", not "No"/"Yes". A value written from another class's
			/// Yes constant would not equal UseDecimalArithmetic_Values.Yes.
			/// </summary>
			public enum UseDecimalArithmetic_Enum
			{
				[global::Jalnora.Common.EnumerationValue("N")]
				No=0,
				[global::Jalnora.Common.EnumerationValue("Y")]
				Yes=1
			}
			public static class UseDecimalArithmetic_Values
			{
				public const string No = "N";
				public const string Yes = "Y";
			}
		}
		public static partial class CSHARPWIN
		{
			/// <summary>
			/// Keys under which each setting is stored in an IPropertyBag. The Get and Set helpers
			/// below pass these strings to the bag, so the string, not the member name, identifies
			/// a setting. Key text often differs from the member name: TransactionalIntegrity is
			/// stored under "COMMITMENT", Confirmation under "ConfirmTransaction" and LogLevel
			/// under "threshold". Changing a string here changes which stored entry every helper
			/// reads and writes.
			/// </summary>
			public const string AssembliesStructure = "ASSEMBLIES_STRUCTURE";
			public const string AssemblyVersionNumber = "ASSEMBLY_VERSION";
			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public const string AutomaticWidthScaleFactor = "AttWidthScale";
			public const string AutocenterObjectsIn00 = "AUTOCENTER";
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
			public const string CalculatorOnNumericFields = "CALC";
			public const string CalendarOnDateFields = "CALENDAR";
			/// <summary>
			/// Same key the TransactionalIntegrity getter and setter below use. Its allowed codes
			/// are checked against CSHARPWIN's own TransactionalIntegrity_Values, not the CSHARPCF
			/// class of the same name.
			/// </summary>
			public const string TransactionalIntegrity = "COMMITMENT";
			public const string CompilerPath = "Compiler";
			public const string CompatibilityConfirmation = "CONFIRM";
			public const string Confirmation = "ConfirmTransaction";
			public const string CreateDatabaseOptions = "CreateDataBaseOptions";
			public const string BlobLocalStorageDirectory = "CS_BLOB_PATH";
			public const string RpcDeclarationsPrefix = "CS_NAMESPACE_RPC400";
			public const string ReorganizeServerTables = "CS_REORG";
			public const string CompilerFlags = "CSHARP_COMPILER_FLAGS";
			public const string NetApplicationNamespace = "CSHARP_NAME_SPACE";
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public const string JoinManagement = "DBMS_JOINS";
			public const string UseDecimalArithmetic = "DECIMAL_MATH";
			public const string GenerateDeveloperMenuMakefile = "DMENU_MAK";
			public const string EnableManagement = "ENABLE_MANAGEMENT";
			public const string EscKeyAction = "ESCAPE_FUNCTION";
			public const string AfterCommit = "EVENT_AFTER_COMMIT";
			public const string AfterConnect = "EVENT_AFTER_CONNECT";
			public const string AfterRollback = "EVENT_AFTER_ROLLBACK";
			public const string BeforeCommit = "EVENT_BEFORE_COMMIT";
			public const string BeforeConnect = "EVENT_BEFORE_CONNECT";
			public const string BeforeRollback = "EVENT_BEFORE_ROLLBACK";
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public const string ColorInReadOnlyFields = "FC_READONLY";
			public const string FieldExit = "FIELD_EXIT";
			public const string ClientSideValidation = "FIELD_TO_FIELD";
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public const string FormClass = "FormClassSelector";
			public const string MultiTierLocation = "GXDB_LOCATION";
			public const string HelpMode = "HELP_MODE";
			public const string HelpKeyword = "HelpKeyword";
			public const string FastFirstRows = "Hint_firstrows";
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string IsolationLevel = "ISOLATION_LEVEL";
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
			/// <summary>
			/// Key used for this setting's value in the bag; the string it holds is read and
			/// written as given by the caller.
			/// </summary>
			public const string RefreshKey = "KEY_REFRESH";
			public const string RetrieveKey = "KEY_RETRIEVE";
			public const string SelectKey = "KEY_SELECT";
			public const string UpdateKey = "KEY_UPDATE";
			public const string LogOutput = "LOG_OUTPUT";
			public const string UseClientLoginAsUseridServer = "LOGIN_AS_USERID";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string MaximumCachedCursorsPerConnection = "MAX_CURSOR";
			public const string GenerateMdiApplication = "MDI_FORMS";
			public const string ApplicationServerHost = "NAME_HOST";
			public const string UseNativeSoap = "NATIVE_SOAP_SUPPORT";
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";
			public const string CopyTableGroups = "Optimize_copy";
			public const string CustomizableLayout = "PRINT_CUST_LAYOUT";
			public const string LayoutMetadataDirectory = "PRINT_LAYOUT_METADATA_DIR";
			public const string ShowPrinterDialogOnReports = "PRN_DLG";
			public const string MultiTierExecution = "REMOTE_CALLS";
			public const string ReorganizationOptions = "ReorganizationOptions";
			public const string Maximized = "RV_MAXIMIZE";
			public const string Modal = "RV_MODAL";
			public const string AlwaysOnTop = "RV_ONTOP";
			public const string ShowInTaskbarSdi = "S_TASK";
			public const string ShowForm = "SHOW_FRM";
			public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string ShowStatusBar = "STATUSBAR";
			public const string StandardFunctions = "STD_FUNC";
			public const string GenerateStrongNamedAssemblies = "STRONG_NAMED_ASSEMBLY";
			public const string ClickToSortInGrid = "SUBFILE_ORDER";
			public const string TextReportOutput = "TEXT_RPT_OUTPUT";
			public const string LogLevel = "threshold";
			public const string LogFile = "TRACE_FILE";
			public const string CheckTypeErrors = "TYPE_ERRORS";
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			public const string MaximumWorkfileLines = "WORKFILE_LINES";
			public const string AllowColumnResizing = "WP_RESIZE";
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
			/// <summary>
			/// Each X_DisplayName property returns a fixed human-readable label for its key. It
			/// computes nothing, reads no bag, and is separate from the key string used for
			/// storage.
			/// </summary>
			public static string AssembliesStructure_DisplayName
			{
				get
				{
					return "Assemblies structure";
				}
			}
			/// <summary>
			/// Reads the value by calling GetPropertyValue&lt;string&gt; on the passed bag with the
			/// key constant. What comes back for a key never set is decided by the bag. A null bag
			/// throws NullReferenceException before any lookup.
			/// </summary>
			public static string GetAssembliesStructure(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AssembliesStructure);
			}
			/// <summary>
			/// Calls ValueInConstants with the value and the CSHARPWIN AssembliesStructure_Values
			/// type, discarding its result, and only then writes. If that call throws, the
			/// SetPropertyValue line is not reached and the bag keeps its previous value.
			/// </summary>
			public static void SetAssembliesStructure(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.AssembliesStructure_Values));
				properties.SetPropertyValue(AssembliesStructure, value);
			}
			public static string AssemblyVersionNumber_DisplayName
			{
				get
				{
					return "Assembly version number";
				}
			}
			/// <summary>
			/// Returns the stored string unchanged; no parsing into a version type happens here.
			/// </summary>
			public static string GetAssemblyVersionNumber(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AssemblyVersionNumber);
			}
			/// <summary>
			/// No ValueInConstants call here, so any string, including null or empty, is handed to
			/// the bag as given. Any format rule for version numbers must be enforced elsewhere.
			/// </summary>
			public static void SetAssemblyVersionNumber(Jalnora.Common.Properties.IPropertyBag properties, string value)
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
			public static string GetAssignFunctionKeysToStandardEvents(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
			}
			/// <summary>
			/// Same check-then-store order as the other constrained setters: ValueInConstants
			/// against AssignFunctionKeysToStandardEvents_Values runs before the value reaches the
			/// bag.
			/// </summary>
			public static void SetAssignFunctionKeysToStandardEvents(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.AssignFunctionKeysToStandardEvents_Values));
				properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
			}
			public static string AutomaticWidthScaleFactor_DisplayName
			{
				get
				{
					return "Automatic width scale factor";
				}
			}
			/// <summary>
			/// The scale factor is read as a string, not a number; callers that need arithmetic
			/// must parse it themselves.
			/// </summary>
			public static string GetAutomaticWidthScaleFactor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
			}
			/// <summary>
			/// The factor is stored as text and passed through ValueInConstants. A number is
			/// therefore handled by its string form, for example "1" rather than the integer 1.
			/// </summary>
			public static void SetAutomaticWidthScaleFactor(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.AutomaticWidthScaleFactor_Values));
				properties.SetPropertyValue(AutomaticWidthScaleFactor, value);
			}
			public static string AutocenterObjectsIn00_DisplayName
			{
				get
				{
					return "Autocenter objects in (0,0)";
				}
			}
			public static string GetAutocenterObjectsIn00(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutocenterObjectsIn00);
			}
			/// <summary>
			/// Checked through ValueInConstants against AutocenterObjectsIn00_Values before the
			/// write, like the other choice-type keys.
			/// </summary>
			public static void SetAutocenterObjectsIn00(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.AutocenterObjectsIn00_Values));
				properties.SetPropertyValue(AutocenterObjectsIn00, value);
			}
			public static string GeneratePromptPrograms_DisplayName
			{
				get
				{
					return "Generate prompt programs";
				}
			}
			/// <summary>
			/// Returns the raw code stored under "AutomaticPrompts"; the member name and the key
			/// text differ.
			/// </summary>
			public static string GetGeneratePromptPrograms(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GeneratePromptPrograms);
			}
			public static void SetGeneratePromptPrograms(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.GeneratePromptPrograms_Values));
				properties.SetPropertyValue(GeneratePromptPrograms, value);
			}
			public static string BlankWhenEmpty_DisplayName
			{
				get
				{
					return "Blank when empty";
				}
			}
			/// <summary>
			/// One of the few non-string keys here: the bag is read with
			/// GetPropertyValue&lt;bool&gt; under "BLANK_EMPTY_DATE".
			/// </summary>
			public static bool GetBlankWhenEmpty(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BlankWhenEmpty);
			}
			/// <summary>
			/// A bool has only two values, so no ValueInConstants call is made before storing it.
			/// </summary>
			public static void SetBlankWhenEmpty(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BlankWhenEmpty, value);
			}
			public static string CalculatorOnNumericFields_DisplayName
			{
				get
				{
					return "Calculator on numeric fields";
				}
			}
			public static string GetCalculatorOnNumericFields(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CalculatorOnNumericFields);
			}
			/// <summary>
			/// Constrained key: the value is passed to ValueInConstants with
			/// CalculatorOnNumericFields_Values before SetPropertyValue.
			/// </summary>
			public static void SetCalculatorOnNumericFields(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.CalculatorOnNumericFields_Values));
				properties.SetPropertyValue(CalculatorOnNumericFields, value);
			}
			public static string CalendarOnDateFields_DisplayName
			{
				get
				{
					return "Calendar on date fields";
				}
			}
			public static string GetCalendarOnDateFields(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CalendarOnDateFields);
			}
			/// <summary>
			/// Same check-then-write sequence, using CalendarOnDateFields_Values.
			/// </summary>
			public static void SetCalendarOnDateFields(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.CalendarOnDateFields_Values));
				properties.SetPropertyValue(CalendarOnDateFields, value);
			}
			public static string TransactionalIntegrity_DisplayName
			{
				get
				{
					return "Transactional integrity";
				}
			}
			/// <summary>
			/// Returns the raw code string stored under "COMMITMENT" (for example "GX"), not a
			/// TransactionalIntegrity_Enum. Mapping it to an enum member is left to the caller.
			/// </summary>
			public static string GetTransactionalIntegrity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TransactionalIntegrity);
			}
			/// <summary>
			/// Checks against CSHARPWIN.TransactionalIntegrity_Values, which is a different type
			/// from CSHARPCF.TransactionalIntegrity_Values above even though the names match. The
			/// write follows only if that call returns normally.
			/// </summary>
			public static void SetTransactionalIntegrity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.TransactionalIntegrity_Values));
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
			/// Reads the bag with the ExeFileType type argument, so the stored object must be
			/// usable as that custom type rather than a plain string.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ExeFileType GetCompilerPath(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(CompilerPath);
			}
			/// <summary>
			/// Stores the ExeFileType as given, with no ValueInConstants check; any validation of
			/// the path lies in that type or the bag.
			/// </summary>
			public static void SetCompilerPath(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
			{
				properties.SetPropertyValue(CompilerPath, value);
			}
			public static string CompatibilityConfirmation_DisplayName
			{
				get
				{
					return "Compatibility confirmation";
				}
			}
			public static string GetCompatibilityConfirmation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompatibilityConfirmation);
			}
			/// <summary>
			/// Constrained key: ValueInConstants with CompatibilityConfirmation_Values runs first,
			/// then the value is stored under "CONFIRM".
			/// </summary>
			public static void SetCompatibilityConfirmation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.CompatibilityConfirmation_Values));
				properties.SetPropertyValue(CompatibilityConfirmation, value);
			}
			public static string Confirmation_DisplayName
			{
				get
				{
					return "Confirmation";
				}
			}
			public static string GetConfirmation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Confirmation);
			}
			/// <summary>
			/// Stored under "ConfirmTransaction" after the ValueInConstants check. This key and
			/// CompatibilityConfirmation's "CONFIRM" are separate entries despite the similar
			/// names.
			/// </summary>
			public static void SetConfirmation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.Confirmation_Values));
				properties.SetPropertyValue(Confirmation, value);
			}
			public static string CreateDatabaseOptions_DisplayName
			{
				get
				{
					return "Create Database Options";
				}
			}
			public static string GetCreateDatabaseOptions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateDatabaseOptions);
			}
			/// <summary>
			/// Free-form text: stored without any constant check, so the bag receives whatever
			/// options string the caller supplies.
			/// </summary>
			public static void SetCreateDatabaseOptions(Jalnora.Common.Properties.IPropertyBag properties, string value)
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
			public static string GetBlobLocalStorageDirectory(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BlobLocalStorageDirectory);
			}
			/// <summary>
			/// The directory string is stored as given. Nothing here checks that the path exists or
			/// is well formed.
			/// </summary>
			public static void SetBlobLocalStorageDirectory(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BlobLocalStorageDirectory, value);
			}
			public static string RpcDeclarationsPrefix_DisplayName
			{
				get
				{
					return "RPC declarations prefix";
				}
			}
			public static string GetRpcDeclarationsPrefix(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RpcDeclarationsPrefix);
			}
			public static void SetRpcDeclarationsPrefix(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Prefix text is stored unchecked under "CS_NAMESPACE_RPC400".
				properties.SetPropertyValue(RpcDeclarationsPrefix, value);
			}
			public static string ReorganizeServerTables_DisplayName
			{
				get
				{
					return "Reorganize server tables";
				}
			}
			public static string GetReorganizeServerTables(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReorganizeServerTables);
			}
			/// <summary>
			/// Checked through ValueInConstants with CSHARPWIN.ReorganizeServerTables_Values before
			/// being written under "CS_REORG".
			/// </summary>
			public static void SetReorganizeServerTables(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.ReorganizeServerTables_Values));
				properties.SetPropertyValue(ReorganizeServerTables, value);
			}
			public static string CompilerFlags_DisplayName
			{
				get
				{
					return "Compiler flags";
				}
			}
			public static string GetCompilerFlags(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompilerFlags);
			}
			public static void SetCompilerFlags(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Compiler flags are free text and go straight to the bag; no splitting or
				// checking happens here.
				properties.SetPropertyValue(CompilerFlags, value);
			}
			public static string NetApplicationNamespace_DisplayName
			{
				get
				{
					return ".Net Application namespace";
				}
			}
			public static string GetNetApplicationNamespace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NetApplicationNamespace);
			}
			public static void SetNetApplicationNamespace(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The namespace string is not checked as an identifier before being stored.
				properties.SetPropertyValue(NetApplicationNamespace, value);
			}
			public static string DateFormatInCtodFunction_DisplayName
			{
				get
				{
					return "Date format in CTOD function";
				}
			}
			public static string GetDateFormatInCtodFunction(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DateFormatInCtodFunction);
			}
			/// <summary>
			/// Constrained key: ValueInConstants with DateFormatInCtodFunction_Values runs before
			/// the value is stored under "CTOD_FMT".
			/// </summary>
			public static void SetDateFormatInCtodFunction(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.DateFormatInCtodFunction_Values));
				properties.SetPropertyValue(DateFormatInCtodFunction, value);
			}
			public static string JoinManagement_DisplayName
			{
				get
				{
					return "Join management";
				}
			}
			/// <summary>
			/// Returns the raw code stored under "DBMS_JOINS". If these codes follow the CSHARPCF
			/// JoinManagement mapping above, "Yes" would mean server-side joins.
			/// </summary>
			public static string GetJoinManagement(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JoinManagement);
			}
			/// <summary>
			/// Checked through ValueInConstants against CSHARPWIN.JoinManagement_Values before the
			/// write.
			/// </summary>
			public static void SetJoinManagement(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.JoinManagement_Values));
				properties.SetPropertyValue(JoinManagement, value);
			}
			public static string UseDecimalArithmetic_DisplayName
			{
				get
				{
					return "Use decimal arithmetic";
				}
			}
			/// <summary>
			/// Returns the stored string, not a bool, even though the setting has two states.
			/// </summary>
			public static string GetUseDecimalArithmetic(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseDecimalArithmetic);
			}
			/// <summary>
			/// ValueInConstants runs against CSHARPWIN.UseDecimalArithmetic_Values before storing
			/// under "DECIMAL_MATH". Which codes pass is decided by that class's constants.
			/// </summary>
			public static void SetUseDecimalArithmetic(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.UseDecimalArithmetic_Values));
				properties.SetPropertyValue(UseDecimalArithmetic, value);
			}
			public static string GenerateDeveloperMenuMakefile_DisplayName
			{
				get
				{
					return "Generate developer menu makefile";
				}
			}
			public static string GetGenerateDeveloperMenuMakefile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateDeveloperMenuMakefile);
			}
			/// <summary>
			/// Same pattern: check against GenerateDeveloperMenuMakefile_Values, then write under
			/// "DMENU_MAK".
			/// </summary>
			public static void SetGenerateDeveloperMenuMakefile(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.GenerateDeveloperMenuMakefile_Values));
				properties.SetPropertyValue(GenerateDeveloperMenuMakefile, value);
			}
			public static string EnableManagement_DisplayName
			{
				get
				{
					return "Enable Management";
				}
			}
			public static string GetEnableManagement(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnableManagement);
			}
			/// <summary>
			/// Checked through ValueInConstants with EnableManagement_Values, then stored under
			/// "ENABLE_MANAGEMENT".
			/// </summary>
			public static void SetEnableManagement(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Jalnora.Elderen.Common.Properties.CSHARPWIN.EnableManagement_Values));
				properties.SetPropertyValue(EnableManagement, value);
			}
			public static string EscKeyAction_DisplayName
			{
				get
				{
					return "Esc key action";
				}
			}
			/// <summary>
			/// Reads the code stored under "ESCAPE_FUNCTION" by the same
			/// GetPropertyValue&lt;string&gt; lookup as the other string getters.
			/// </summary>
			public static string GetEscKeyAction(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EscKeyAction);
			}
		}
	}
}
