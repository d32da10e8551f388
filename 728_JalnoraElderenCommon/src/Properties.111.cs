using System;
using Jalnora.Common.Properties;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
    #region << PROPERTIES DEFINITION FRAMEWORK >>
	public static partial class Properties
	{
    #region << RUBY >>
		public static partial class RUBY
		{
			//not really necessary, we could hardcode these constants in the real properties,
			//but it's good practice to announce the keys someway because we must guarantee
			//that the consumers and the producers of property bags use the same key to put
			//and get the property value.
			public const string CodeNamespace = "APP_NAMESPACE";
			/// <summary>
			/// These strings, not the member names, are what values are stored under in the bag.
			/// Renaming a constant is harmless, but changing its text leaves values stored under
			/// the old text out of reach of the getters. Many strings differ from their member
			/// names, as FirstYearOf20thCentury uses "YEAR_LIMIT", so search by the string when
			/// tracing a setting.
			/// </summary>
			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
			public const string TransactionalIntegrity = "COMMITMENT";
			public const string AutoCompressHttpTraffic = "COMPRESS_HTML";
			public const string Confirmation = "ConfirmTransaction";
			public const string CreateDatabaseOptions = "CreateDataBaseOptions";
			public const string BlobLocalStorageDirectory = "CS_BLOB_PATH";
			public const string ReorganizeServerTables = "CS_REORG";
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public const string JoinManagement = "DBMS_JOINS";
			public const string DeployToCloud = "DEPLOY_CLOUD";
			public const string DeployVirtualDirectory = "DEPLOY_CLOUD_VIRTUAL_DIRECTORY";
			public const string DeployServerUrl = "DEPLOY_WEBROOT";
			public const string DeployToCloudSettingsChanged = "DeployCloudSettingsChanged";
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public const string FieldExit = "FIELD_EXIT";
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public const string HelpFilesBaseUrl = "HELPURL";
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public const string WebServer = "idWebServer";
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string JavaInterpreterPath = "JAVA_EXE_PATH";
			public const string JavascriptDebugMode = "JAVASCRIPT_DEBUG_MODE";
			public const string JoinType = "JOIN_TYPE";
			public const string CancelKey = "KEY_CANCEL";
			public const string EnterKey = "KEY_ENTER";
			public const string HelpKey = "KEY_HELP";
			public const string RefreshKey = "KEY_REFRESH";
			public const string LogLevel = "LOG_LEVEL";
			public const string IndexDirectory = "LUCENE_INDEX_DIRECTORY";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";
			public const string CopyTableGroups = "Optimize_copy";
			public const string ReorganizationOptions = "ReorganizationOptions";
			public const string SearchEngine = "SEARCH_ENGINE";
			public const string Searchable = "SEARCHABLE";
			public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string StandardFunctions = "STD_FUNC";
			public const string TempMediaDirectory = "TMPMEDIA_DIR";
			public const string CheckTypeErrors = "TYPE_ERRORS";
			public const string SiteDirectorySeenFromServer = "WEB_DEPLOY_DIR";
			public const string WebRoot = "WebRoot";
			public const string WebSessionExpiration = "WEBSESSION_EXPIRATION";
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
				
			//3rd Place: the consumers use the keys to get the right values from the property
			//bag. You can optionally give back non-persisted default values based on other properties.
			//You can have as many properties as necessary, we try to classify them like this.
			public static string CodeNamespace_DisplayName{ get{ return "Code Namespace"; }}
			public static string GetCodeNamespace(IPropertyBag properties)
			{
				// Free-form string: the setter below has no ValueInConstants check and passes any
				// value to the bag as given.
				return properties.GetPropertyValue<string>(CodeNamespace);
			}
			public static void SetCodeNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CodeNamespace, value);
			}
				
			/// <summary>
			/// The display name is label text only; storage always uses the key constant, so
			/// changing this text does not affect stored values.
			/// </summary>
			public static string AssignFunctionKeysToStandardEvents_DisplayName{ get{ return "Assign Function Keys to Standard Events"; }}
			public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
			}
			public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
			{
				// The check runs before the store, so if it throws for a value outside
				// AssignFunctionKeysToStandardEvents_Values, the bag keeps its earlier value.
				// Every checked setter below keeps this same order.
				ValueInConstants(value, typeof(AssignFunctionKeysToStandardEvents_Values));
				properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
			}
				
			public static string GeneratePromptPrograms_DisplayName{ get{ return "Generate prompt programs"; }}
			public static string GetGeneratePromptPrograms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GeneratePromptPrograms);
			}
			public static void SetGeneratePromptPrograms(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(GeneratePromptPrograms_Values));
				properties.SetPropertyValue(GeneratePromptPrograms, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string BlankWhenEmpty_DisplayName{ get{ return "Blank when empty"; }}
			/// <summary>
			/// Read and written as bool. The type argument in the getter must match what the setter
			/// stores, so change both together if the type ever changes.
			/// </summary>
			public static bool GetBlankWhenEmpty(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BlankWhenEmpty);
			}
			public static void SetBlankWhenEmpty(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BlankWhenEmpty, value);
			}
				
			public static string TransactionalIntegrity_DisplayName{ get{ return "Transactional integrity"; }}
			public static string GetTransactionalIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TransactionalIntegrity);
			}
			public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				// Only values listed in TransactionalIntegrity_Values pass; they are stored as
				// strings, so the getter returns the same string form.
				ValueInConstants(value, typeof(TransactionalIntegrity_Values));
				properties.SetPropertyValue(TransactionalIntegrity, value);
			}
				
			public static string AutoCompressHttpTraffic_DisplayName{ get{ return "Auto compress http traffic"; }}
			public static string GetAutoCompressHttpTraffic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutoCompressHttpTraffic);
			}
			public static void SetAutoCompressHttpTraffic(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(AutoCompressHttpTraffic_Values));
				properties.SetPropertyValue(AutoCompressHttpTraffic, value);
			}
				
			public static string Confirmation_DisplayName{ get{ return "Confirmation"; }}
			public static string GetConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Confirmation);
			}
			public static void SetConfirmation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Confirmation_Values));
				properties.SetPropertyValue(Confirmation, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string CreateDatabaseOptions_DisplayName{ get{ return "Create Database Options"; }}
			public static string GetCreateDatabaseOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateDatabaseOptions);
			}
			public static void SetCreateDatabaseOptions(IPropertyBag properties, string value)
			{
				// No ValueInConstants check here, unlike most string settings, so any string is
				// passed to the bag as given.
				properties.SetPropertyValue(CreateDatabaseOptions, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string BlobLocalStorageDirectory_DisplayName{ get{ return "Blob local storage directory"; }}
			public static string GetBlobLocalStorageDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BlobLocalStorageDirectory);
			}
			public static void SetBlobLocalStorageDirectory(IPropertyBag properties, string value)
			{
				// A directory path passed to the bag unchecked; nothing here tests that it exists
				// or is well formed.
				properties.SetPropertyValue(BlobLocalStorageDirectory, value);
			}
				
			public static string ReorganizeServerTables_DisplayName{ get{ return "Reorganize server tables"; }}
			/// <summary>
			/// Checked against ReorganizeServerTables_Values. ReorganizationOptions further down is
			/// a separate, unchecked key.
			/// </summary>
			public static string GetReorganizeServerTables(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReorganizeServerTables);
			}
			public static void SetReorganizeServerTables(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ReorganizeServerTables_Values));
				properties.SetPropertyValue(ReorganizeServerTables, value);
			}
				
			public static string DateFormatInCtodFunction_DisplayName{ get{ return "Date format in CTOD function"; }}
			public static string GetDateFormatInCtodFunction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DateFormatInCtodFunction);
			}
			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
			{
				// Only formats listed in DateFormatInCtodFunction_Values pass the check.
				ValueInConstants(value, typeof(DateFormatInCtodFunction_Values));
				properties.SetPropertyValue(DateFormatInCtodFunction, value);
			}
				
			public static string JoinManagement_DisplayName{ get{ return "Join management"; }}
			public static string GetJoinManagement(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JoinManagement);
			}
			public static void SetJoinManagement(IPropertyBag properties, string value)
			{
				// JoinManagement and JoinType below are separate keys, each checked against its
				// own constants.
				ValueInConstants(value, typeof(JoinManagement_Values));
				properties.SetPropertyValue(JoinManagement, value);
			}
				
			public static string DeployToCloud_DisplayName{ get{ return "Deploy to cloud"; }}
			public static string GetDeployToCloud(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeployToCloud);
			}
			/// <summary>
			/// Checked against DeployToCloud_Values. The virtual directory and server URL that go
			/// with it are free-form and are not checked against this choice.
			/// </summary>
			public static void SetDeployToCloud(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(DeployToCloud_Values));
				properties.SetPropertyValue(DeployToCloud, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string DeployVirtualDirectory_DisplayName{ get{ return "Deploy Virtual Directory"; }}
			public static string GetDeployVirtualDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeployVirtualDirectory);
			}
			public static void SetDeployVirtualDirectory(IPropertyBag properties, string value)
			{
				// Free-form and unchecked; it is stored whatever DeployToCloud holds.
				properties.SetPropertyValue(DeployVirtualDirectory, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string DeployServerUrl_DisplayName{ get{ return "Deploy Server URL"; }}
			public static string GetDeployServerUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeployServerUrl);
			}
			public static void SetDeployServerUrl(IPropertyBag properties, string value)
			{
				// The URL is stored as given; its format is not checked here.
				properties.SetPropertyValue(DeployServerUrl, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string DeployToCloudSettingsChanged_DisplayName{ get{ return "Deploy To Cloud Settings Changed"; }}
			/// <summary>
			/// A bool kept apart from the string DeployToCloud setting. None of these accessors
			/// sets it when DeployToCloud, DeployVirtualDirectory or DeployServerUrl change; it
			/// only changes through SetDeployToCloudSettingsChanged.
			/// </summary>
			public static bool GetDeployToCloudSettingsChanged(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DeployToCloudSettingsChanged);
			}
			public static void SetDeployToCloudSettingsChanged(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DeployToCloudSettingsChanged, value);
			}
				
			public static string ExpandDynamicCalls_DisplayName{ get{ return "Expand dynamic calls"; }}
			public static string GetExpandDynamicCalls(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExpandDynamicCalls);
			}
			public static void SetExpandDynamicCalls(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ExpandDynamicCalls_Values));
				properties.SetPropertyValue(ExpandDynamicCalls, value);
			}
				
			public static string FieldExit_DisplayName{ get{ return "Field exit"; }}
			public static string GetFieldExit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FieldExit);
			}
			public static void SetFieldExit(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FieldExit_Values));
				properties.SetPropertyValue(FieldExit, value);
			}
				
			public static string FirstDayOfWeek_DisplayName{ get{ return "First day of week"; }}
			public static string GetFirstDayOfWeek(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FirstDayOfWeek);
			}
			public static void SetFirstDayOfWeek(IPropertyBag properties, string value)
			{
				// Checked as a string against FirstDayOfWeek_Values; the day is not stored as a
				// number.
				ValueInConstants(value, typeof(FirstDayOfWeek_Values));
				properties.SetPropertyValue(FirstDayOfWeek, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string HelpFilesBaseUrl_DisplayName{ get{ return "Help files base URL"; }}
			public static string GetHelpFilesBaseUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HelpFilesBaseUrl);
			}
			public static void SetHelpFilesBaseUrl(IPropertyBag properties, string value)
			{
				// The URL is stored as given; its format is not checked here.
				properties.SetPropertyValue(HelpFilesBaseUrl, value);
			}
				
			public static string EnableDatepicker_DisplayName{ get{ return "Enable Datepicker"; }}
			public static string GetEnableDatepicker(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnableDatepicker);
			}
			public static void SetEnableDatepicker(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(EnableDatepicker_Values));
				properties.SetPropertyValue(EnableDatepicker, value);
			}
				
			public static string WebServer_DisplayName{ get{ return "Web Server"; }}
			public static string GetWebServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebServer);
			}
			public static void SetWebServer(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(WebServer_Values));
				properties.SetPropertyValue(WebServer, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string InitializeNotReferencedAttributes_DisplayName{ get{ return "Initialize not referenced attributes"; }}
			public static string GetInitializeNotReferencedAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InitializeNotReferencedAttributes);
			}
			public static void SetInitializeNotReferencedAttributes(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(InitializeNotReferencedAttributes_Values));
				properties.SetPropertyValue(InitializeNotReferencedAttributes, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string IsWebGenerator_DisplayName{ get{ return "Is web generator"; }}
			public static bool GetIsWebGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsWebGenerator);
			}
			/// <summary>
			/// Bool settings take no check; both values are always accepted.
			/// </summary>
			public static void SetIsWebGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsWebGenerator, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string JavaInterpreterPath_DisplayName{ get{ return "Java interpreter path"; }}
			/// <summary>
			/// Typed as ExeFileType rather than string; getter and setter both use that type for
			/// this key, so they must change together.
			/// </summary>
			public static Elderen.Common.CustomTypes.ExeFileType GetJavaInterpreterPath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Elderen.Common.CustomTypes.ExeFileType>(JavaInterpreterPath);
			}
			public static void SetJavaInterpreterPath(IPropertyBag properties, Elderen.Common.CustomTypes.ExeFileType value)
			{
				properties.SetPropertyValue(JavaInterpreterPath, value);
			}
				
			public static string JavascriptDebugMode_DisplayName{ get{ return "Javascript debug mode"; }}
			public static string GetJavascriptDebugMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JavascriptDebugMode);
			}
			public static void SetJavascriptDebugMode(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(JavascriptDebugMode_Values));
				properties.SetPropertyValue(JavascriptDebugMode, value);
			}
				
			public static string JoinType_DisplayName{ get{ return "Join type"; }}
			public static string GetJoinType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JoinType);
			}
			public static void SetJoinType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(JoinType_Values));
				properties.SetPropertyValue(JoinType, value);
			}
				
			public static string CancelKey_DisplayName{ get{ return "Cancel key"; }}
			public static string GetCancelKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CancelKey);
			}
			public static void SetCancelKey(IPropertyBag properties, string value)
			{
				// Each function key has its own _Values class; Cancel, Enter, Help and Refresh are
				// checked separately, so two of them can hold the same key.
				ValueInConstants(value, typeof(CancelKey_Values));
				properties.SetPropertyValue(CancelKey, value);
			}
				
			public static string EnterKey_DisplayName{ get{ return "Enter key"; }}
			public static string GetEnterKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnterKey);
			}
			public static void SetEnterKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(EnterKey_Values));
				properties.SetPropertyValue(EnterKey, value);
			}
				
			public static string HelpKey_DisplayName{ get{ return "Help key"; }}
			public static string GetHelpKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HelpKey);
			}
			public static void SetHelpKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(HelpKey_Values));
				properties.SetPropertyValue(HelpKey, value);
			}
				
			public static string RefreshKey_DisplayName{ get{ return "Refresh key"; }}
			public static string GetRefreshKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RefreshKey);
			}
			public static void SetRefreshKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(RefreshKey_Values));
				properties.SetPropertyValue(RefreshKey, value);
			}
				
			public static string LogLevel_DisplayName{ get{ return "Log level"; }}
			public static string GetLogLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LogLevel);
			}
			public static void SetLogLevel(IPropertyBag properties, string value)
			{
				// Only levels listed in LogLevel_Values pass the check.
				ValueInConstants(value, typeof(LogLevel_Values));
				properties.SetPropertyValue(LogLevel, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string IndexDirectory_DisplayName{ get{ return "Index directory"; }}
			public static string GetIndexDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IndexDirectory);
			}
			public static void SetIndexDirectory(IPropertyBag properties, string value)
			{
				// A directory path passed to the bag unchecked, whatever SearchEngine is set to.
				properties.SetPropertyValue(IndexDirectory, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string MainDbms_DisplayName{ get{ return "Main DBMS"; }}
			/// <summary>
			/// Stored as an int with no range check, so any int reaches the bag.
			/// </summary>
			public static int GetMainDbms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MainDbms);
			}
			public static void SetMainDbms(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MainDbms, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string MainGenerator_DisplayName{ get{ return "Main generator"; }}
			/// <summary>
			/// A bool separate from IsWebGenerator; these accessors do not keep the two in step.
			/// </summary>
			public static bool GetMainGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainGenerator);
			}
			public static void SetMainGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainGenerator, value);
			}
				
			public static string GenerateNullForNullvalue_DisplayName{ get{ return "Generate null for nullvalue()"; }}
			public static string GetGenerateNullForNullvalue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateNullForNullvalue);
			}
			public static void SetGenerateNullForNullvalue(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(GenerateNullForNullvalue_Values));
				properties.SetPropertyValue(GenerateNullForNullvalue, value);
			}
				
			public static string CopyTableGroups_DisplayName{ get{ return "Copy table groups"; }}
			public static string GetCopyTableGroups(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CopyTableGroups);
			}
			public static void SetCopyTableGroups(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CopyTableGroups_Values));
				properties.SetPropertyValue(CopyTableGroups, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string ReorganizationOptions_DisplayName{ get{ return "Reorganization Options"; }}
			public static string GetReorganizationOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReorganizationOptions);
			}
			public static void SetReorganizationOptions(IPropertyBag properties, string value)
			{
				// Unchecked, unlike ReorganizeServerTables; any string is stored.
				properties.SetPropertyValue(ReorganizationOptions, value);
			}
				
			//3rd Place: the consumers use the keys to get the right values from the property
			//bag. You can optionally give back non-persisted default values based on other properties.
			//You can have as many properties as necessary, we try to classify them like this.
			public static string SearchEngine_DisplayName{ get{ return "Search engine"; }}
			public static string GetSearchEngine(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SearchEngine);
			}
			public static void SetSearchEngine(IPropertyBag properties, string value)
			{
				// Only engines listed in SearchEngine_Values pass; Searchable below is a separate
				// key with its own constants.
				ValueInConstants(value, typeof(SearchEngine_Values));
				properties.SetPropertyValue(SearchEngine, value);
			}
				
			public static string Searchable_DisplayName{ get{ return "Searchable"; }}
			public static string GetSearchable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Searchable);
			}
			public static void SetSearchable(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Searchable_Values));
				properties.SetPropertyValue(Searchable, value);
			}
		}
    #endregion
    #region << RPT_RECT >>
		public static partial class RPT_RECT
		{
			//Extra conveniency methods for setting combined or inferred type property values.
			public static void SetBorderStyle(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBorderStyleType value)
			{
				// Stores the combined value under BorderStyle with no ValueInConstants check,
				// unlike the per-side setters. Nothing here copies it into BorderStyleTop, Left,
				// Right or Bottom, and those setters do not update BorderStyle either.
				properties.SetPropertyValue(BorderStyle, value);
			}
				
			//3rd Place: the consumers use the keys to get the right values from the property
			//bag. You can optionally give back non-persisted default values based on other properties.
			//You can have as many properties as necessary, we try to classify them like this.
			public static string BorderStyleBottom_DisplayName{ get{ return "BorderStyleBottom"; }}
			#region << THE CONSTANTS >>
            /// <summary>
            /// Each EnumerationValue number must equal the matching constant in
            /// BorderStyleBottom_Values. A style added here also needs the same number there, or
            /// SetBorderStyleBottom will not accept it.
            /// </summary>
            public enum BorderStyleBottom_Enum { [EnumerationValue(0)]Solid, [EnumerationValue(1)]None, [EnumerationValue(2)]Dotted, [EnumerationValue(3)]Dashed, [EnumerationValue(4)]LongDashed, [EnumerationValue(5)]LongDotDashed}
			/// <summary>
			/// The setter checks against these int constants, not against the enum above, so both
			/// must list the same names with the same numbers. Valid values run 0 to 5, and 0 is
			/// Solid while None is 1, so a stored 0 means a solid border, not no border.
			/// </summary>
			public static class BorderStyleBottom_Values { public const int Solid = 0; public const int None = 1; public const int Dotted = 2; public const int Dashed = 3; public const int LongDashed = 4; public const int LongDotDashed = 5;}
			#endregion
			public static int GetBorderStyleBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderStyleBottom);
			}
			public static void SetBorderStyleBottom(IPropertyBag properties, int value)
			{
				// Only the six BorderStyleBottom_Values numbers, 0 to 5, pass the check; the
				// getter does no check of its own on what it reads back.
				ValueInConstants(value, typeof(BorderStyleBottom_Values));
				properties.SetPropertyValue(BorderStyleBottom, value);
			}
				
			//3rd Place: the consumers use the keys to get the right values from the property
			//bag. You can optionally give back non-persisted default values based on other properties.
			//You can have as many properties as necessary, we try to classify them like this.
			public static string BorderStyleLeft_DisplayName{ get{ return "BorderStyleLeft"; }}
			#region << THE CONSTANTS >>
            public enum BorderStyleLeft_Enum { [EnumerationValue(0)]Solid, [EnumerationValue(1)]None, [EnumerationValue(2)]Dotted, [EnumerationValue(3)]Dashed, [EnumerationValue(4)]LongDashed, [EnumerationValue(5)]LongDotDashed}
			/// <summary>
			/// Same six styles and numbers as the bottom border. The four sides are kept identical,
			/// so changing one side's list alone leaves the sides accepting different values.
			/// </summary>
			public static class BorderStyleLeft_Values { public const int Solid = 0; public const int None = 1; public const int Dotted = 2; public const int Dashed = 3; public const int LongDashed = 4; public const int LongDotDashed = 5;}
			#endregion
			public static int GetBorderStyleLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderStyleLeft);
			}
			public static void SetBorderStyleLeft(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(BorderStyleLeft_Values));
				properties.SetPropertyValue(BorderStyleLeft, value);
			}
				
			//3rd Place: the consumers use the keys to get the right values from the property
			//bag. You can optionally give back non-persisted default values based on other properties.
			//You can have as many properties as necessary, we try to classify them like this.
			public static string BorderStyleRight_DisplayName{ get{ return "BorderStyleRight"; }}
			#region << THE CONSTANTS >>
            public enum BorderStyleRight_Enum { [EnumerationValue(0)]Solid, [EnumerationValue(1)]None, [EnumerationValue(2)]Dotted, [EnumerationValue(3)]Dashed, [EnumerationValue(4)]LongDashed, [EnumerationValue(5)]LongDotDashed}
			/// <summary>
			/// Same six styles and numbers as the other sides; keep all four lists in step.
			/// </summary>
			public static class BorderStyleRight_Values { public const int Solid = 0; public const int None = 1; public const int Dotted = 2; public const int Dashed = 3; public const int LongDashed = 4; public const int LongDotDashed = 5;}
			#endregion
			public static int GetBorderStyleRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderStyleRight);
			}
			public static void SetBorderStyleRight(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(BorderStyleRight_Values));
				properties.SetPropertyValue(BorderStyleRight, value);
			}
				
			//3rd Place: the consumers use the keys to get the right values from the property
			//bag. You can optionally give back non-persisted default values based on other properties.
			//You can have as many properties as necessary, we try to classify them like this.
			public static string BorderStyleTop_DisplayName{ get{ return "BorderStyleTop"; }}
			#region << THE CONSTANTS >>
            public enum BorderStyleTop_Enum { [EnumerationValue(0)]Solid, [EnumerationValue(1)]None, [EnumerationValue(2)]Dotted, [EnumerationValue(3)]Dashed, [EnumerationValue(4)]LongDashed, [EnumerationValue(5)]LongDotDashed}
			/// <summary>
			/// Same six styles and numbers as the other sides; keep all four lists in step.
			/// </summary>
			public static class BorderStyleTop_Values { public const int Solid = 0; public const int None = 1; public const int Dotted = 2; public const int Dashed = 3; public const int LongDashed = 4; public const int LongDotDashed = 5;}
			#endregion
			public static int GetBorderStyleTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderStyleTop);
			}
			public static void SetBorderStyleTop(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(BorderStyleTop_Values));
				properties.SetPropertyValue(BorderStyleTop, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string TextMode_DisplayName{ get{ return "TextMode"; }}
			/// <summary>
			/// A bool with no check; both values are always accepted.
			/// </summary>
			public static bool GetTextMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(TextMode);
			}
			public static void SetTextMode(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(TextMode, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string Visible_DisplayName{ get{ return "Visible"; }}
			/// <summary>
			/// A bool with no check; both values are always accepted.
			/// </summary>
			public static bool GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Visible);
			}
			public static void SetVisible(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Visible, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string Width_DisplayName{ get{ return "Width"; }}
			/// <summary>
			/// Width takes any int, negative or zero included; no range is checked before storing.
			/// </summary>
			public static int GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Width);
			}
			public static void SetWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Width, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string X_DisplayName{ get{ return "X"; }}
			/// <summary>
			/// X and Y take any int, negative included; nothing here keeps the rectangle inside a
			/// page or keeps Width positive.
			/// </summary>
			public static int GetX(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(X);
			}
			public static void SetX(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(X, value);
			}
				
			//4th: we simply generate methods for getting all the PropertyDef's values
			//in a readable, strongly typed manner.
			public static string Y_DisplayName{ get{ return "Y"; }}
			public static int GetY(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Y);
			}
			public static void SetY(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Y, value);
			}
		}
    #endregion
	}
    #endregion
	
}
