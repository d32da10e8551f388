/*
 * Lists the property bag keys used by the RPG settings. Only TransferMode has typed accessors: an
 * int getter, and a setter that passes the value and TransferMode_Values to ValueInConstants
 * before writing. Password adds a display name, and every other member is a bare key string.
 * Because the members are const, callers compile the key text in, so changing a string requires
 * rebuilding them and breaks lookups of entries already saved under the old key.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RPG 
		{
			public const string TransferMode = "AS_MODE";
			public static string TransferMode_DisplayName { get { return "Transfer Mode"; } }
			public static int GetTransferMode(Jalnora.Common.Properties.IPropertyBag properties) 
			{
				return properties.GetPropertyValue<int>(TransferMode);
			}
			public static void SetTransferMode(Jalnora.Common.Properties.IPropertyBag properties, int value) 
			{
				// The int is handed to ValueInConstants together with TransferMode_Values before
				// the bag is written, so that call always precedes the store.
				ValueInConstants(value, typeof(TransferMode_Values));
				properties.SetPropertyValue(TransferMode, value);
			}

			/// <summary>
			/// Only a display name accompanies this key. Reading or writing it needs a call on the
			/// bag with the constant and a value type of the caller's choosing.
			/// </summary>
			public const string Password = "AS_PASS";
			public static string Password_DisplayName { get { return "Password"; } }
			public const string RememberPassword = "AS_REMEMPASS";
			public const string ServerName = "AS_SERVNAME";
			public const string Timeout = "AS_TIMEOUT";
			public const string User = "AS_USER";
			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public const string AsynchronousCompilation = "ASYNC_COMP";
			public const string AutomaticEnter = "AUTOENTER";
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public const string AutoSkip = "AUTOSKIP";
			public const string BeepOnErrors = "BEEPONERROR";
			public const string BeepOnMessages = "BEEPONMSG";
			public const string CompileLibraryList = "CLIBL_400";
			public const string TransactionalIntegrity = "COMMITMENT";
			public const string CompileOptions = "COMPILE_OPTS";
			public const string CompatibilityConfirmation = "CONFIRM";
			public const string Confirmation = "ConfirmTransaction";
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public const string DdsFileNamingConvention = "DDS_FILE_NAME_CONVENTION";
			public const string DeleteIseriesSources = "DELETE_SOURCES";
			/// <summary>
			/// The DESC_ keys pair by suffix with the KEY_ keys below. The KEY_ group also has
			/// CHECK, ENTER, HELP and LAST, which have no DESC_ entry.
			/// </summary>
			public const string Cancel = "DESC_CANCEL";
			public const string DeleteMode = "DESC_DELETE";
			public const string DisplayMode = "DESC_DISPLAY";
			public const string ExitKey = "DESC_EXIT";
			public const string FirstRecord = "DESC_FIRST";
			public const string InsertMode = "DESC_INSERT";
			public const string Menu = "DESC_MENU";
			public const string MoreKeys = "DESC_MOREKEYS";
			public const string NextRecord = "DESC_NEXT";
			public const string PreviousRecord = "DESC_PREVIOUS";
			public const string PromptKey = "DESC_PROMPT";
			public const string RefreshKey = "DESC_REFRESH";
			public const string Retrieve = "DESC_RETRIEVE";
			public const string Select = "DESC_SELECT";
			public const string UpdateMode = "DESC_UPDATE";
			public const string DisplaySize = "DISPLAY_SIZE";
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public const string GenerateIleRpgForIseries = "GENERATE_ILE";
			public const string HelpKeyword = "HelpKeyword";
			/// <summary>
			/// This is the same key as RNTCONTEXT.IsWebGenerator, so both names refer to one bag
			/// entry.
			/// </summary>
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string CancelKey = "KEY_CANCEL";
			public const string CheckKey = "KEY_CHECK";
			public const string DeleteKey = "KEY_DELETE";
			public const string DisplayKey = "KEY_DISPLAY";
			public const string EnterKey = "KEY_ENTER";
			/// <summary>
			/// Member names in this group are not uniform: KeyExit, KeyPrompt and KeyRefresh put
			/// "Key" first, while the others end with it. Find a key by its string rather than by
			/// the naming pattern.
			/// </summary>
			public const string KeyExit = "KEY_EXIT";
			public const string FirstRecordKey = "KEY_FIRST";
			public const string HelpKey = "KEY_HELP";
			public const string InsertKey = "KEY_INSERT";
			public const string LastRecordKey = "KEY_LAST";
			public const string MenuKey = "KEY_MENU";
			public const string MoreKeysKey = "KEY_MOREKEYS";
			public const string NextRecordKey = "KEY_NEXT";
			public const string PreviousRecordKey = "KEY_PREVIOUS";
			public const string KeyPrompt = "KEY_PROMPT";
			public const string KeyRefresh = "KEY_REFRESH";
			public const string RetrieveKey = "KEY_RETRIEVE";
			public const string SelectKey = "KEY_SELECT";
			public const string UpdateKey = "KEY_UPDATE";
			public const string CheckIseriesFileLevel = "LEVEL_CHECK";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string MenusHaveCommandLine = "MENU_CMDL";
			public const string PrintUsingDdss = "PRT_DDS";
			public const string PseudoConversationalDialog = "PSEUDO_CHECK_ALL";
			public const string RightAlign = "RIGHT_ALIGN";
			public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string StandardFunctions = "STD_FUNC";
			public const string PrefixForSubmitClPrograms = "SUBMIT_PREFIX";
			public const string TargetRelease = "TGTRLS";
			public const string TriggerRules = "TRIGGER_ORDERED";
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
		}
	}
}
