/*
 * Defines the string keys under which CBL settings are stored in an IPropertyBag, and gives typed
 * read and write helpers for those settings. It also defines style enumerations with matching
 * string constants. Each setting has a const key, a display-name property, a getter that reads the
 * key with a fixed type, and a setter that writes it. Some setters first pass the value and the
 * type of a matching _Values class to Properties.ValueInConstants, and only then write to the bag.
 * Nothing is cached or held here: every getter and setter works only on the bag passed in. Under
 * CallTargetClassThemeStyle, each enum carries its text through EnumerationValue attributes, and a
 * static class repeats the same texts as string constants.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	#region StaticEnvironmentPropertiesRegion

	public static partial class Properties
	{
		public static partial class CBL
		{
			/// <summary>
			/// These strings are the names under which values are stored in and read from the bag.
			/// Because they are const, their text is copied into every compiled caller, so changing
			/// one means rebuilding those callers. Bags already written under the old text will not
			/// be found under the new one.
			/// </summary>
			public const string TransferMode = "AS_MODE";
			/// <summary>
			/// Like every key here, AS_PASS is handed to the bag exactly as written. Nothing in
			/// this class derives it or changes its case.
			/// </summary>
			public const string Password = "AS_PASS";
			public const string RememberPassword = "AS_REMEMPASS";
			public const string ServerName = "AS_SERVNAME";
			public const string Timeout = "AS_TIMEOUT";
			public const string User = "AS_USER";
			/// <summary>
			/// The C# name and the key text do not follow one pattern. Here
			/// AssignFunctionKeysToStandardEvents maps to ASSIGNED_FNC_KEYS, and only the key text
			/// ever reaches the bag.
			/// </summary>
			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public const string AsynchronousCompilation = "ASYNC_COMP";
			public const string AutomaticEnter = "AUTOENTER";
			/// <summary>
			/// GeneratePromptPrograms, Confirmation and HelpKeyword use mixed-case keys, unlike
			/// most of the upper-case keys around them. The text goes to the bag as written, with
			/// no case change here.
			/// </summary>
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public const string AutoSkip = "AUTOSKIP";
			public const string BeepOnErrors = "BEEPONERROR";
			public const string BeepOnMessages = "BEEPONMSG";
			public const string BlockedParameters = "BLOCK_PARAM";
			/// <summary>
			/// CompileLibraryList and CompileOptions are free-text settings: their setters further
			/// down write any string without a ValueInConstants call.
			/// </summary>
			public const string CompileLibraryList = "CLIBL_400";
			public const string TransactionalIntegrity = "COMMITMENT";
			public const string CompileOptions = "COMPILE_OPTS";
			public const string CompatibilityConfirmation = "CONFIRM";
			public const string Confirmation = "ConfirmTransaction";
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public const string DdsFileNamingConvention = "DDS_FILE_NAME_CONVENTION";
			public const string DeleteIseriesSources = "DELETE_SOURCES";
			/// <summary>
			/// Keys from Cancel through UpdateMode share the DESC_ prefix. Their setters below
			/// write the value directly, with no ValueInConstants call, unlike the KEY_ group that
			/// starts at CancelKey.
			/// </summary>
			public const string Cancel = "DESC_CANCEL";
			public const string DeleteMode = "DESC_DELETE";
			public const string DisplayMode = "DESC_DISPLAY";
			/// <summary>
			/// ExitKey holds DESC_EXIT, while KeyExit further down holds KEY_EXIT. Both display
			/// names return "Exit key", so the label alone does not tell the two settings apart.
			/// </summary>
			public const string ExitKey = "DESC_EXIT";
			public const string FirstRecord = "DESC_FIRST";
			public const string InsertMode = "DESC_INSERT";
			public const string Menu = "DESC_MENU";
			public const string MoreKeys = "DESC_MOREKEYS";
			public const string NextRecord = "DESC_NEXT";
			public const string PreviousRecord = "DESC_PREVIOUS";
			/// <summary>
			/// PromptKey maps to DESC_PROMPT and RefreshKey maps to DESC_REFRESH. KeyPrompt and
			/// KeyRefresh map to KEY_PROMPT and KEY_REFRESH. When choosing one, go by the key text,
			/// not by the word order of the member name.
			/// </summary>
			public const string PromptKey = "DESC_PROMPT";
			public const string RefreshKey = "DESC_REFRESH";
			public const string Retrieve = "DESC_RETRIEVE";
			public const string Select = "DESC_SELECT";
			public const string UpdateMode = "DESC_UPDATE";
			public const string DisplaySize = "DISPLAY_SIZE";
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public const string HelpKeyword = "HelpKeyword";
			public const string IsWebGenerator = "IS_WEB_GEN";
			/// <summary>
			/// Keys from here to UpdateKey share the KEY_ prefix. Those whose setters appear in
			/// this class check the value against a matching _Values class before writing it.
			/// </summary>
			public const string CancelKey = "KEY_CANCEL";
			public const string CheckKey = "KEY_CHECK";
			public const string DeleteKey = "KEY_DELETE";
			public const string DisplayKey = "KEY_DISPLAY";
			public const string EnterKey = "KEY_ENTER";
			public const string KeyExit = "KEY_EXIT";
			public const string FirstRecordKey = "KEY_FIRST";
			public const string HelpKey = "KEY_HELP";
			public const string InsertKey = "KEY_INSERT";
			public const string LastRecordKey = "KEY_LAST";
			public const string MenuKey = "KEY_MENU";
			public const string MoreKeysKey = "KEY_MOREKEYS";
			public const string NextRecordKey = "KEY_NEXT";
			public const string PreviousRecordKey = "KEY_PREVIOUS";
			/// <summary>
			/// This is the KEY_ counterpart of PromptKey above. The names are reversed, so
			/// KeyPrompt is the one that reads and writes KEY_PROMPT.
			/// </summary>
			public const string KeyPrompt = "KEY_PROMPT";
			public const string KeyRefresh = "KEY_REFRESH";
			public const string RetrieveKey = "KEY_RETRIEVE";
			public const string SelectKey = "KEY_SELECT";
			public const string UpdateKey = "KEY_UPDATE";
			/// <summary>
			/// CheckIseriesFileLevel maps to LEVEL_CHECK. The constant name and the key text share
			/// no words, so search for the key text when tracing stored data.
			/// </summary>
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
			/// <summary>
			/// TargetRelease is stored under TGTRLS, a key with no separator, unlike most keys in
			/// this list.
			/// </summary>
			public const string TargetRelease = "TGTRLS";
			public const string TriggerRules = "TRIGGER_ORDERED";
			/// <summary>
			/// FirstYearOf20thCentury is stored under YEAR_LIMIT. The name says nothing of the key
			/// text, so match by the constant, not by the wording.
			/// </summary>
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";

			/// <summary>
			/// Each _DisplayName property is get-only and returns a literal label for people. It is
			/// kept apart from the storage key above, so changing a label does not move stored
			/// data.
			/// </summary>
			public static string TransferMode_DisplayName { get { return "Transfer Mode"; } }            
			/// <summary>
			/// Reads the value as int. No default and no range check are applied here, so what
			/// comes back for an absent key or a value of another type is decided by the bag's
			/// GetPropertyValue.
			/// </summary>
			public static int GetTransferMode(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<int>(TransferMode); 
            }            

			/// <summary>
			/// TransferMode is the only int setting in this class whose setter validates. Timeout
			/// and HelpKeyword write their int values unchecked.
			/// </summary>
			public static void SetTransferMode(IPropertyBag properties, int value) 
			{		
				// The check runs before the write. If ValueInConstants throws for the value, the
				// bag keeps its earlier value. Its return value is not used, so it can only affect
				// the outcome by throwing.
				Properties.ValueInConstants<int>(value, typeof(Properties.CBL.TransferMode_Values));
				// The int is passed through the generic SetPropertyValue, so the bag receives an
				// int rather than text. Readers must use GetTransferMode or GetPropertyValue<int>
				// to get the same type back.
				properties.SetPropertyValue(TransferMode, value); 
			}            
			public static string Password_DisplayName { get { return "Password"; } }            
			/// <summary>
			/// Returns the stored string as is; nothing in this method encodes or decodes it.
			/// </summary>
			public static string GetPassword(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(Password); 
            }            

			/// <summary>
			/// No check is made, so any string, including null or empty, is passed straight to the
			/// bag under AS_PASS.
			/// </summary>
			public static void SetPassword(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(Password, value); 
			}            
			public static string RememberPassword_DisplayName { get { return "Remember Password"; } }            
			/// <summary>
			/// RememberPassword is read as a bool, unlike most settings in this class, which are
			/// read as strings.
			/// </summary>
			public static bool GetRememberPassword(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<bool>(RememberPassword); 
            }            

			/// <summary>
			/// No check is made on the flag. Both true and false go straight to the bag.
			/// </summary>
			public static void SetRememberPassword(IPropertyBag properties, bool value) 
			{					
				properties.SetPropertyValue(RememberPassword, value); 
			}            
			public static string ServerName_DisplayName { get { return "Server Name"; } }            
			/// <summary>
			/// ServerName is a free string: the getter applies no trimming or default.
			/// </summary>
			public static string GetServerName(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(ServerName); 
            }            

			public static void SetServerName(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(ServerName, value); 
			}            
			public static string Timeout_DisplayName { get { return "Timeout"; } }            
			/// <summary>
			/// Timeout is read as an int. No unit or range is defined by this code; its meaning is
			/// left to the code that uses the value.
			/// </summary>
			public static int GetTimeout(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<int>(Timeout); 
            }            

			/// <summary>
			/// There is no range check, so zero or negative numbers reach the bag unchanged.
			/// </summary>
			public static void SetTimeout(IPropertyBag properties, int value) 
			{					
				properties.SetPropertyValue(Timeout, value); 
			}            
			public static string User_DisplayName { get { return "User"; } }            
			/// <summary>
			/// User is a free string with no check in either direction, like ServerName and
			/// Password.
			/// </summary>
			public static string GetUser(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(User); 
            }            

			public static void SetUser(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(User, value); 
			}            
			public static string AssignFunctionKeysToStandardEvents_DisplayName { get { return "Assign Function Keys to Standard Events"; } }            
			/// <summary>
			/// The value is kept as a string, not an enum. Which texts are allowed is set by
			/// AssignFunctionKeysToStandardEvents_Values, through the check in the setter.
			/// </summary>
			public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents); 
            }            

			public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value) 
			{		
				// Validation happens only on write. A bag filled by other code can still hold any
				// text, and the getter above returns it unchecked.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.AssignFunctionKeysToStandardEvents_Values));
				properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value); 
			}            
			public static string AsynchronousCompilation_DisplayName { get { return "Asynchronous Compilation"; } }            
			/// <summary>
			/// AsynchronousCompilation is read as a bool, so it is a plain on/off setting rather
			/// than a choice from a list of constants.
			/// </summary>
			public static bool GetAsynchronousCompilation(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<bool>(AsynchronousCompilation); 
            }            

			public static void SetAsynchronousCompilation(IPropertyBag properties, bool value) 
			{					
				properties.SetPropertyValue(AsynchronousCompilation, value); 
			}            
			/// <summary>
			/// Display names switch here from title case to sentence case. Neither form is used as
			/// a key, so this does not change storage.
			/// </summary>
			public static string AutomaticEnter_DisplayName { get { return "Automatic enter"; } }            
			public static string GetAutomaticEnter(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(AutomaticEnter); 
            }            

			public static void SetAutomaticEnter(IPropertyBag properties, string value) 
			{		
				// The allowed texts for AutomaticEnter come from AutomaticEnter_Values. Any other
				// value is subject to whatever ValueInConstants does before the write.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.AutomaticEnter_Values));
				properties.SetPropertyValue(AutomaticEnter, value); 
			}            
			public static string GeneratePromptPrograms_DisplayName { get { return "Generate prompt programs"; } }            
			public static string GetGeneratePromptPrograms(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(GeneratePromptPrograms); 
            }            

			public static void SetGeneratePromptPrograms(IPropertyBag properties, string value) 
			{		
				// Checked against GeneratePromptPrograms_Values and then written under the
				// mixed-case key AutomaticPrompts.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.GeneratePromptPrograms_Values));
				properties.SetPropertyValue(GeneratePromptPrograms, value); 
			}            
			public static string AutoSkip_DisplayName { get { return "Auto skip"; } }            
			public static string GetAutoSkip(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(AutoSkip); 
            }            

			public static void SetAutoSkip(IPropertyBag properties, string value) 
			{		
				// The same pattern as the other checked setters: validate against AutoSkip_Values
				// first, then store the string under AUTOSKIP.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.AutoSkip_Values));
				properties.SetPropertyValue(AutoSkip, value); 
			}            
			public static string BeepOnErrors_DisplayName { get { return "Beep on errors"; } }            
			public static string GetBeepOnErrors(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(BeepOnErrors); 
            }            

			public static void SetBeepOnErrors(IPropertyBag properties, string value) 
			{		
				// BeepOnErrors and BeepOnMessages each validate against their own _Values class,
				// so allowing a new text for one does not allow it for the other.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.BeepOnErrors_Values));
				properties.SetPropertyValue(BeepOnErrors, value); 
			}            
			public static string BeepOnMessages_DisplayName { get { return "Beep on messages"; } }            
			public static string GetBeepOnMessages(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(BeepOnMessages); 
            }            

			public static void SetBeepOnMessages(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.BeepOnMessages_Values));
				properties.SetPropertyValue(BeepOnMessages, value); 
			}            
			public static string BlockedParameters_DisplayName { get { return "Blocked parameters"; } }            
			public static string GetBlockedParameters(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(BlockedParameters); 
            }            

			public static void SetBlockedParameters(IPropertyBag properties, string value) 
			{		
				// BlockedParameters is checked against BlockedParameters_Values before being
				// stored under BLOCK_PARAM.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.BlockedParameters_Values));
				properties.SetPropertyValue(BlockedParameters, value); 
			}            
			public static string CompileLibraryList_DisplayName { get { return "Compile library list"; } }            
			public static string GetCompileLibraryList(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(CompileLibraryList); 
            }            

			/// <summary>
			/// No ValueInConstants call, so any library-list text, including empty, is stored as
			/// given.
			/// </summary>
			public static void SetCompileLibraryList(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(CompileLibraryList, value); 
			}            
			public static string TransactionalIntegrity_DisplayName { get { return "Transactional integrity"; } }            
			public static string GetTransactionalIntegrity(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(TransactionalIntegrity); 
            }            

			public static void SetTransactionalIntegrity(IPropertyBag properties, string value) 
			{		
				// TransactionalIntegrity is stored under COMMITMENT. The check uses
				// TransactionalIntegrity_Values, named after the C# member rather than the key.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.TransactionalIntegrity_Values));
				properties.SetPropertyValue(TransactionalIntegrity, value); 
			}            
			public static string CompileOptions_DisplayName { get { return "Compile options"; } }            
			public static string GetCompileOptions(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(CompileOptions); 
            }            

			/// <summary>
			/// CompileOptions is free text: the setter writes it without a check.
			/// </summary>
			public static void SetCompileOptions(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(CompileOptions, value); 
			}            
			public static string CompatibilityConfirmation_DisplayName { get { return "Compatibility confirmation"; } }            
			public static string GetCompatibilityConfirmation(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(CompatibilityConfirmation); 
            }            

			public static void SetCompatibilityConfirmation(IPropertyBag properties, string value) 
			{		
				// CompatibilityConfirmation uses key CONFIRM, while Confirmation below uses
				// ConfirmTransaction. Each setter checks against its own _Values class.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.CompatibilityConfirmation_Values));
				properties.SetPropertyValue(CompatibilityConfirmation, value); 
			}            
			public static string Confirmation_DisplayName { get { return "Confirmation"; } }            
			public static string GetConfirmation(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(Confirmation); 
            }            

			public static void SetConfirmation(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.Confirmation_Values));
				properties.SetPropertyValue(Confirmation, value); 
			}            
			public static string DateFormatInCtodFunction_DisplayName { get { return "Date format in CTOD function"; } }            
			public static string GetDateFormatInCtodFunction(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(DateFormatInCtodFunction); 
            }            

			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value) 
			{		
				// The CTOD date-format text must pass the DateFormatInCtodFunction_Values check
				// before it replaces the stored one.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.DateFormatInCtodFunction_Values));
				properties.SetPropertyValue(DateFormatInCtodFunction, value); 
			}            
			public static string DdsFileNamingConvention_DisplayName { get { return "DDS file naming convention"; } }            
			public static string GetDdsFileNamingConvention(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(DdsFileNamingConvention); 
            }            

			public static void SetDdsFileNamingConvention(IPropertyBag properties, string value) 
			{		
				// Checked against DdsFileNamingConvention_Values. This is the only key in this
				// class whose text spells out the full C# name.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.DdsFileNamingConvention_Values));
				properties.SetPropertyValue(DdsFileNamingConvention, value); 
			}            
			public static string DeleteIseriesSources_DisplayName { get { return "Delete iSeries sources"; } }            
			public static string GetDeleteIseriesSources(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(DeleteIseriesSources); 
            }            

			public static void SetDeleteIseriesSources(IPropertyBag properties, string value) 
			{		
				// DeleteIseriesSources is stored as a string checked against
				// DeleteIseriesSources_Values, not as a bool.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.DeleteIseriesSources_Values));
				properties.SetPropertyValue(DeleteIseriesSources, value); 
			}            
			public static string Cancel_DisplayName { get { return "Cancel"; } }            
			public static string GetCancel(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(Cancel); 
            }            

			/// <summary>
			/// This is the first DESC_ setter. It and the others down to SetUpdateMode store any
			/// string, including null or empty, without validation.
			/// </summary>
			public static void SetCancel(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(Cancel, value); 
			}            
			public static string DeleteMode_DisplayName { get { return "Delete mode"; } }            
			public static string GetDeleteMode(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(DeleteMode); 
            }            

			public static void SetDeleteMode(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(DeleteMode, value); 
			}            
			public static string DisplayMode_DisplayName { get { return "Display mode"; } }            
			public static string GetDisplayMode(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(DisplayMode); 
            }            

			public static void SetDisplayMode(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(DisplayMode, value); 
			}            
			/// <summary>
			/// This label is the same as KeyExit_DisplayName, even though the key here is
			/// DESC_EXIT.
			/// </summary>
			public static string ExitKey_DisplayName { get { return "Exit key"; } }            
			public static string GetExitKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(ExitKey); 
            }            

			public static void SetExitKey(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(ExitKey, value); 
			}            
			public static string FirstRecord_DisplayName { get { return "First record"; } }            
			public static string GetFirstRecord(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(FirstRecord); 
            }            

			public static void SetFirstRecord(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(FirstRecord, value); 
			}            
			public static string InsertMode_DisplayName { get { return "Insert mode"; } }            
			public static string GetInsertMode(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(InsertMode); 
            }            

			public static void SetInsertMode(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(InsertMode, value); 
			}            
			public static string Menu_DisplayName { get { return "Menu"; } }            
			public static string GetMenu(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(Menu); 
            }            

			public static void SetMenu(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(Menu, value); 
			}            
			public static string MoreKeys_DisplayName { get { return "More keys"; } }            
			public static string GetMoreKeys(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(MoreKeys); 
            }            

			public static void SetMoreKeys(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(MoreKeys, value); 
			}            
			public static string NextRecord_DisplayName { get { return "Next record"; } }            
			public static string GetNextRecord(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(NextRecord); 
            }            

			public static void SetNextRecord(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(NextRecord, value); 
			}            
			public static string PreviousRecord_DisplayName { get { return "Previous record"; } }            
			public static string GetPreviousRecord(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(PreviousRecord); 
            }            

			public static void SetPreviousRecord(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(PreviousRecord, value); 
			}            
			/// <summary>
			/// PromptKey reads DESC_PROMPT, the unvalidated text entry, not the KEY_PROMPT setting.
			/// </summary>
			public static string PromptKey_DisplayName { get { return "Prompt key"; } }            
			public static string GetPromptKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(PromptKey); 
            }            

			public static void SetPromptKey(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(PromptKey, value); 
			}            
			/// <summary>
			/// RefreshKey reads DESC_REFRESH. Its KEY_ counterpart is KeyRefresh.
			/// </summary>
			public static string RefreshKey_DisplayName { get { return "Refresh key"; } }            
			public static string GetRefreshKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(RefreshKey); 
            }            

			public static void SetRefreshKey(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(RefreshKey, value); 
			}            
			public static string Retrieve_DisplayName { get { return "Retrieve"; } }            
			public static string GetRetrieve(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(Retrieve); 
            }            

			public static void SetRetrieve(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(Retrieve, value); 
			}            
			public static string Select_DisplayName { get { return "Select"; } }            
			public static string GetSelect(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(Select); 
            }            

			public static void SetSelect(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(Select, value); 
			}            
			public static string UpdateMode_DisplayName { get { return "Update mode"; } }            
			public static string GetUpdateMode(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(UpdateMode); 
            }            

			public static void SetUpdateMode(IPropertyBag properties, string value) 
			{					
				properties.SetPropertyValue(UpdateMode, value); 
			}            
			/// <summary>
			/// DisplaySize is read as a string, not a number. Its allowed texts come from
			/// DisplaySize_Values through the setter's check.
			/// </summary>
			public static string DisplaySize_DisplayName { get { return "Display size"; } }            
			public static string GetDisplaySize(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(DisplaySize); 
            }            

			public static void SetDisplaySize(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.DisplaySize_Values));
				properties.SetPropertyValue(DisplaySize, value); 
			}            
			public static string ExpandDynamicCalls_DisplayName { get { return "Expand dynamic calls"; } }            
			public static string GetExpandDynamicCalls(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(ExpandDynamicCalls); 
            }            

			public static void SetExpandDynamicCalls(IPropertyBag properties, string value) 
			{		
				// Checked against ExpandDynamicCalls_Values before being stored under
				// EXPAND_DYNAMIC_CALL.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.ExpandDynamicCalls_Values));
				properties.SetPropertyValue(ExpandDynamicCalls, value); 
			}            
			/// <summary>
			/// This label returns the key constant itself, so it reads "HelpKeyword" rather than
			/// spaced text. It would change along with the key.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }            
			/// <summary>
			/// HelpKeyword is read and written as an int, even though its display name and key are
			/// words.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<int>(HelpKeyword); 
            }            

			/// <summary>
			/// There is no range check, so any int, including zero or negative, is stored.
			/// </summary>
			public static void SetHelpKeyword(IPropertyBag properties, int value) 
			{					
				properties.SetPropertyValue(HelpKeyword, value); 
			}            
			public static string IsWebGenerator_DisplayName { get { return "Is web generator"; } }            
			/// <summary>
			/// IsWebGenerator is a plain bool flag with no validation on write.
			/// </summary>
			public static bool GetIsWebGenerator(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<bool>(IsWebGenerator); 
            }            

			public static void SetIsWebGenerator(IPropertyBag properties, bool value) 
			{					
				properties.SetPropertyValue(IsWebGenerator, value); 
			}            
			/// <summary>
			/// This is the first KEY_ setting. Unlike the matching DESC_ entries, each KEY_ setter
			/// in this class runs a ValueInConstants check before writing.
			/// </summary>
			public static string CancelKey_DisplayName { get { return "Cancel key"; } }            
			public static string GetCancelKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(CancelKey); 
            }            

			public static void SetCancelKey(IPropertyBag properties, string value) 
			{		
				// Allowed values come from CancelKey_Values. The DESC_CANCEL text set through
				// SetCancel is not checked against that class.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.CancelKey_Values));
				properties.SetPropertyValue(CancelKey, value); 
			}            
			public static string CheckKey_DisplayName { get { return "Check key"; } }            
			public static string GetCheckKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(CheckKey); 
            }            

			public static void SetCheckKey(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.CheckKey_Values));
				// CheckKey has no DESC_ counterpart among these keys. It is checked against
				// CheckKey_Values like the other KEY_ entries.
				properties.SetPropertyValue(CheckKey, value); 
			}            
			public static string DeleteKey_DisplayName { get { return "Delete key"; } }            
			public static string GetDeleteKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(DeleteKey); 
            }            

			public static void SetDeleteKey(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.DeleteKey_Values));
				properties.SetPropertyValue(DeleteKey, value); 
			}            
			public static string DisplayKey_DisplayName { get { return "Display key"; } }            
			public static string GetDisplayKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(DisplayKey); 
            }            

			public static void SetDisplayKey(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.DisplayKey_Values));
				properties.SetPropertyValue(DisplayKey, value); 
			}            
			public static string EnterKey_DisplayName { get { return "Enter key"; } }            
			public static string GetEnterKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(EnterKey); 
            }            

			public static void SetEnterKey(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.EnterKey_Values));
				properties.SetPropertyValue(EnterKey, value); 
			}            
			/// <summary>
			/// This label is the same as ExitKey_DisplayName, although this property stores
			/// KEY_EXIT rather than DESC_EXIT.
			/// </summary>
			public static string KeyExit_DisplayName { get { return "Exit key"; } }            
			public static string GetKeyExit(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(KeyExit); 
            }            

			public static void SetKeyExit(IPropertyBag properties, string value) 
			{		
				// Validated against KeyExit_Values, the _Values class for the KEY_ entry, not one
				// named after ExitKey.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.KeyExit_Values));
				properties.SetPropertyValue(KeyExit, value); 
			}            
			public static string FirstRecordKey_DisplayName { get { return "First record key"; } }            
			public static string GetFirstRecordKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(FirstRecordKey); 
            }            

			public static void SetFirstRecordKey(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.FirstRecordKey_Values));
				properties.SetPropertyValue(FirstRecordKey, value); 
			}            
			public static string HelpKey_DisplayName { get { return "Help key"; } }            
			public static string GetHelpKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(HelpKey); 
            }            

			public static void SetHelpKey(IPropertyBag properties, string value) 
			{		
				// HelpKey (KEY_HELP) is a different setting from HelpKeyword: it is a checked
				// string, while HelpKeyword is an unchecked int.
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.HelpKey_Values));
				properties.SetPropertyValue(HelpKey, value); 
			}            
			public static string InsertKey_DisplayName { get { return "Insert key"; } }            
			public static string GetInsertKey(IPropertyBag properties) 
            {                
                return properties.GetPropertyValue<string>(InsertKey); 
            }            

			public static void SetInsertKey(IPropertyBag properties, string value) 
			{		
				Properties.ValueInConstants<string>(value, typeof(Properties.CBL.InsertKey_Values));
				properties.SetPropertyValue(InsertKey, value); 
			}            
			/// <summary>
			/// This label belongs to LastRecordKey, the KEY_LAST constant above.
			/// </summary>
			public static string LastRecordKey_DisplayName { get { return "Last record key"; } }            
		}
		public static partial class CallTargetClassThemeStyle
		{
			/// <summary>
			/// The text-overflow property specifies how overflowed content that is not displayed should be signaled to the user. It can be clipped, display an ellipsis ('…', U+2026) or a Web author-specified string.
			/// </summary>
			public enum TextOverflow_Enum
			{
				/// <summary>
				/// Null is the first member and so has underlying value 0. A default-initialised
				/// TextOverflow_Enum is therefore Null, whose attribute text is the empty string.
				/// </summary>
				[EnumerationValue("")]                Null,
				[EnumerationValue("clip")]                Clip,
				[EnumerationValue("ellipsis")]                Ellipsis,
			}
			/// <summary>
			/// The text-overflow property specifies how overflowed content that is not displayed should be signaled to the user. It can be clipped, display an ellipsis ('…', U+2026) or a Web author-specified string.
			/// </summary>
			public static class TextOverflow_Values
			{
				/// <summary>
				/// These constants repeat the enum's attribute texts as plain strings. Adding a
				/// value to one without the other leaves the two lists out of step.
				/// </summary>
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}
			/// <summary>
			/// The text-transform property controls capitalization effects of an element’s text.
			/// </summary>
			public enum TextTransform_Enum
			{
				[EnumerationValue("")]                Null,
				/// <summary>
				/// Members are ordered alphabetically after Null. Their numbers follow that order,
				/// so inserting a member shifts the numbers of those after it.
				/// </summary>
				[EnumerationValue("capitalize")]                Capitalize,
				[EnumerationValue("lowercase")]                Lowercase,
				[EnumerationValue("none")]                None,
				[EnumerationValue("uppercase")]                Uppercase,
			}
			/// <summary>
			/// The text-transform property controls capitalization effects of an element’s text.
			/// </summary>
			public static class TextTransform_Values
			{
				/// <summary>
				/// As in the other _Values classes here, Null is the empty string and matches the
				/// enum's Null member.
				/// </summary>
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";
			}
			/// <summary>
			/// Specifies where an inline-level box should be aligned relative to its surrounding inline-level boxes.
			/// </summary>
			public enum VerticalAlign_Enum
			{
				[EnumerationValue("")]                Null,
				[EnumerationValue("baseline")]                Baseline,
				[EnumerationValue("bottom")]                Bottom,
				[EnumerationValue("middle")]                Middle,
				[EnumerationValue("sub")]                Sub,
				[EnumerationValue("super")]                Super,
				/// <summary>
				/// Enum member names cannot contain hyphens, so TextBottom gets the text
				/// "text-bottom" through the attribute. The enum name alone will not give the right
				/// text.
				/// </summary>
				[EnumerationValue("text-bottom")]                TextBottom,
				[EnumerationValue("text-top")]                TextTop,
				[EnumerationValue("top")]                Top,
			}
			/// <summary>
			/// Specifies where an inline-level box should be aligned relative to its surrounding inline-level boxes.
			/// </summary>
			public static class VerticalAlign_Values
			{
				public const string Null = "";
				public const string Baseline = "baseline";
				public const string Bottom = "bottom";
				public const string Middle = "middle";
				public const string Sub = "sub";
				public const string Super = "super";
				/// <summary>
				/// These constant texts keep the hyphens used in the enum attributes, so both forms
				/// give the same strings.
				/// </summary>
				public const string TextBottom = "text-bottom";
				public const string TextTop = "text-top";
				public const string Top = "top";
			}
			/// <summary>
			/// Specifies whether or not an element is visible.
			/// </summary>
			public enum Visibility_Enum
			{
				[EnumerationValue("")]                Null,
				/// <summary>
				/// Visibility follows the same Null-first, alphabetical layout as the other enums
				/// in this class.
				/// </summary>
				[EnumerationValue("collapse")]                Collapse,
				[EnumerationValue("hidden")]                Hidden,
				[EnumerationValue("inherit")]                Inherit,
				[EnumerationValue("visible")]                Visible,
			}
			/// <summary>
			/// Specifies whether or not an element is visible.
			/// </summary>
			public static class Visibility_Values
			{
				/// <summary>
				/// These constants have the same texts as the Visibility_Enum attributes, with Null
				/// again the empty string.
				/// </summary>
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";
			}
			/// <summary>
			/// Specifies how white-space inside the element is handled.
			/// </summary>
			public enum WhiteSpace_Enum
			{
				/// <summary>
				/// WhiteSpace_Enum has three non-empty members after Null: normal, nowrap and pre.
				/// </summary>
				[EnumerationValue("")]                Null,
				[EnumerationValue("normal")]                Normal,
				[EnumerationValue("nowrap")]                Nowrap,
				[EnumerationValue("pre")]                Pre,
			}
			/// <summary>
			/// Specifies how white-space inside the element is handled.
			/// </summary>
			public static class WhiteSpace_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				/// <summary>
				/// This class ends the list of style values. Each _Values class here has exactly
				/// the same members and texts as the enum above it.
				/// </summary>
				public const string Pre = "pre";
			}
		}
	}

	#endregion StaticEnvironmentPropertiesRegion
}       
