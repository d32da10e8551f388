/*
 * Provides typed static accessors for the settings grouped under Properties.RPG, all stored in an
 * IPropertyBag that the caller passes to every call. Most settings follow one pattern: a
 * _DisplayName property returning a fixed label, a getter that calls GetPropertyValue with the
 * setting's key and a fixed type argument (string, bool or int), and a setter that calls
 * SetPropertyValue with the same key. Many string setters first pass the value and a matching
 * _Values type to ValueInConstants, and only then store it; the rest store whatever they are
 * given. The accessors keep no state between calls, so which bag is passed decides where each
 * value is read from and written to.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RPG
		{
			 /// <summary>
			 /// Reads whatever the given bag holds under the Password key, with string as the type
			 /// argument; unlike most settings below, this one has no display-name property
			 /// alongside it.
			 /// </summary>
			 public static string GetPassword(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(Password);
			}

			 /// <summary>
			 /// Stores the value with no ValueInConstants check, so this method puts no limit on
			 /// the string; null or empty input is handed on to SetPropertyValue as it is.
			 /// </summary>
			 public static void SetPassword(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Password, value);
			}

			 /// <summary>
			 /// Label text for the RememberPassword setting; the verbatim literal yields the same
			 /// string on every call, with no lookup involved.
			 /// </summary>
			 public static string RememberPassword_DisplayName
			{
				 get
				{
					 return @"Remember Password";
				}
			}

			 /// <summary>
			 /// Uses bool as the type argument; keep it in step with the bool parameter of
			 /// SetRememberPassword, since both methods address the same key.
			 /// </summary>
			 public static bool GetRememberPassword(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<bool>(RememberPassword);
			}

			 public static void SetRememberPassword(IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(RememberPassword, value);
			}

			 public static string ServerName_DisplayName
			{
				 get
				{
					 return @"Server Name";
				}
			}

			 /// <summary>
			 /// Reads the ServerName key as a string; no parsing or trimming happens here, so the
			 /// caller gets the stored text unchanged.
			 /// </summary>
			 public static string GetServerName(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(ServerName);
			}

			 /// <summary>
			 /// Stored without a ValueInConstants check; any server name string, including null or
			 /// empty, goes straight to the bag.
			 /// </summary>
			 public static void SetServerName(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(ServerName, value);
			}

			 public static string Timeout_DisplayName
			{
				 get
				{
					 return @"Timeout";
				}
			}

			 /// <summary>
			 /// Timeout is read as an int; this method neither converts units nor applies a
			 /// default, it only forwards the key and the int type argument.
			 /// </summary>
			 public static int GetTimeout(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<int>(Timeout);
			}

			 /// <summary>
			 /// Any int, including zero or a negative number, is passed on to SetPropertyValue
			 /// without a range check in this method.
			 /// </summary>
			 public static void SetTimeout(IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(Timeout, value);
			}

			 public static string User_DisplayName
			{
				 get
				{
					 return @"User";
				}
			}

			 /// <summary>
			 /// Reads the User key as a plain string, with the same shape as GetServerName.
			 /// </summary>
			 public static string GetUser(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(User);
			}

			 /// <summary>
			 /// Stored unchecked, like SetServerName and SetPassword; these three connection-style
			 /// settings accept any string here.
			 /// </summary>
			 public static void SetUser(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(User, value);
			}

			 public static string AssignFunctionKeysToStandardEvents_DisplayName
			{
				 get
				{
					 return @"Assign Function Keys to Standard Events";
				}
			}

			 /// <summary>
			 /// The getter applies no ValueInConstants check of its own; only
			 /// SetAssignFunctionKeysToStandardEvents validates the value on its way in.
			 /// </summary>
			 public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
			}

			 public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
			{
				 // ValueInConstants receives the value and the
				 // AssignFunctionKeysToStandardEvents_Values type and runs before
				 // SetPropertyValue, so if it throws, the bag is left untouched; moving the store
				 // above this call would let a rejected value be written. The same
				 // check-then-store order repeats in every validating setter below.
				 ValueInConstants(value, typeof(AssignFunctionKeysToStandardEvents_Values));
				 properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
			}

			 public static string AsynchronousCompilation_DisplayName
			{
				 get
				{
					 return @"Asynchronous Compilation";
				}
			}

			 /// <summary>
			 /// Another bool setting, read with bool as the type argument, matching the parameter
			 /// type of SetAsynchronousCompilation.
			 /// </summary>
			 public static bool GetAsynchronousCompilation(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<bool>(AsynchronousCompilation);
			}

			 /// <summary>
			 /// Bool values need no ValueInConstants check, so the setter stores the flag directly.
			 /// </summary>
			 public static void SetAsynchronousCompilation(IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(AsynchronousCompilation, value);
			}

			 public static string AutomaticEnter_DisplayName
			{
				 get
				{
					 return @"Automatic enter";
				}
			}

			 /// <summary>
			 /// String-typed even though the setting reads like an on/off choice; the allowed
			 /// strings come from AutomaticEnter_Values, which only the setter consults.
			 /// </summary>
			 public static string GetAutomaticEnter(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(AutomaticEnter);
			}

			 public static void SetAutomaticEnter(IPropertyBag properties, string value)
			{
				 // Validated against AutomaticEnter_Values before the store; each validating
				 // setter names its own _Values type, so copying a setter means changing both the
				 // key and that type.
				 ValueInConstants(value, typeof(AutomaticEnter_Values));
				 properties.SetPropertyValue(AutomaticEnter, value);
			}

			 public static string GeneratePromptPrograms_DisplayName
			{
				 get
				{
					 return @"Generate prompt programs";
				}
			}

			 public static string GetGeneratePromptPrograms(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(GeneratePromptPrograms);
			}

			 public static void SetGeneratePromptPrograms(IPropertyBag properties, string value)
			{
				 // Checked against GeneratePromptPrograms_Values first, then written under the
				 // GeneratePromptPrograms key.
				 ValueInConstants(value, typeof(GeneratePromptPrograms_Values));
				 properties.SetPropertyValue(GeneratePromptPrograms, value);
			}

			 public static string AutoSkip_DisplayName
			{
				 get
				{
					 return @"Auto skip";
				}
			}

			 public static string GetAutoSkip(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(AutoSkip);
			}

			 public static void SetAutoSkip(IPropertyBag properties, string value)
			{
				 // Same order as above with AutoSkip_Values; a value the check rejects never
				 // reaches SetPropertyValue.
				 ValueInConstants(value, typeof(AutoSkip_Values));
				 properties.SetPropertyValue(AutoSkip, value);
			}

			 public static string BeepOnErrors_DisplayName
			{
				 get
				{
					 return @"Beep on errors";
				}
			}

			 public static string GetBeepOnErrors(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(BeepOnErrors);
			}

			 public static void SetBeepOnErrors(IPropertyBag properties, string value)
			{
				 // BeepOnErrors and BeepOnMessages each have their own _Values type, so the two
				 // settings are validated against separate lists.
				 ValueInConstants(value, typeof(BeepOnErrors_Values));
				 properties.SetPropertyValue(BeepOnErrors, value);
			}

			 public static string BeepOnMessages_DisplayName
			{
				 get
				{
					 return @"Beep on messages";
				}
			}

			 public static string GetBeepOnMessages(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(BeepOnMessages);
			}

			 public static void SetBeepOnMessages(IPropertyBag properties, string value)
			{
				 // Passing BeepOnErrors_Values here instead would validate this key against the
				 // other setting's list, so keep the key and the _Values type paired.
				 ValueInConstants(value, typeof(BeepOnMessages_Values));
				 properties.SetPropertyValue(BeepOnMessages, value);
			}

			 public static string CompileLibraryList_DisplayName
			{
				 get
				{
					 return @"Compile library list";
				}
			}

			 public static string GetCompileLibraryList(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(CompileLibraryList);
			}

			 /// <summary>
			 /// Stored with no ValueInConstants check, so the library list is free text as far as
			 /// this method is concerned.
			 /// </summary>
			 public static void SetCompileLibraryList(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(CompileLibraryList, value);
			}

			 public static string TransactionalIntegrity_DisplayName
			{
				 get
				{
					 return @"Transactional integrity";
				}
			}

			 public static string GetTransactionalIntegrity(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(TransactionalIntegrity);
			}

			 public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				 // Checked against TransactionalIntegrity_Values before the store.
				 ValueInConstants(value, typeof(TransactionalIntegrity_Values));
				 properties.SetPropertyValue(TransactionalIntegrity, value);
			}

			 public static string CompileOptions_DisplayName
			{
				 get
				{
					 return @"Compile options";
				}
			}

			 public static string GetCompileOptions(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(CompileOptions);
			}

			 /// <summary>
			 /// Like SetCompileLibraryList, this takes free text: no _Values type is consulted
			 /// before the value reaches the bag.
			 /// </summary>
			 public static void SetCompileOptions(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(CompileOptions, value);
			}

			 public static string CompatibilityConfirmation_DisplayName
			{
				 get
				{
					 return @"Compatibility confirmation";
				}
			}

			 public static string GetCompatibilityConfirmation(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(CompatibilityConfirmation);
			}

			 public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
			{
				 // CompatibilityConfirmation and Confirmation are separate keys with separate
				 // _Values types; setting one does not touch the other.
				 ValueInConstants(value, typeof(CompatibilityConfirmation_Values));
				 properties.SetPropertyValue(CompatibilityConfirmation, value);
			}

			 public static string Confirmation_DisplayName
			{
				 get
				{
					 return @"Confirmation";
				}
			}

			 public static string GetConfirmation(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(Confirmation);
			}

			 public static void SetConfirmation(IPropertyBag properties, string value)
			{
				 // Checked against Confirmation_Values, then stored under the Confirmation key.
				 ValueInConstants(value, typeof(Confirmation_Values));
				 properties.SetPropertyValue(Confirmation, value);
			}

			 public static string DateFormatInCtodFunction_DisplayName
			{
				 get
				{
					 return @"Date format in CTOD function";
				}
			}

			 public static string GetDateFormatInCtodFunction(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(DateFormatInCtodFunction);
			}

			 public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
			{
				 // Checked against DateFormatInCtodFunction_Values before the store; the getter
				 // above returns the stored string without interpreting it as a date pattern.
				 ValueInConstants(value, typeof(DateFormatInCtodFunction_Values));
				 properties.SetPropertyValue(DateFormatInCtodFunction, value);
			}

			 public static string DdsFileNamingConvention_DisplayName
			{
				 get
				{
					 return @"DDS file naming convention";
				}
			}

			 public static string GetDdsFileNamingConvention(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(DdsFileNamingConvention);
			}

			 public static void SetDdsFileNamingConvention(IPropertyBag properties, string value)
			{
				 // Checked against DdsFileNamingConvention_Values before the store.
				 ValueInConstants(value, typeof(DdsFileNamingConvention_Values));
				 properties.SetPropertyValue(DdsFileNamingConvention, value);
			}

			 public static string DeleteIseriesSources_DisplayName
			{
				 get
				{
					 return @"Delete iSeries sources";
				}
			}

			 public static string GetDeleteIseriesSources(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(DeleteIseriesSources);
			}

			 public static void SetDeleteIseriesSources(IPropertyBag properties, string value)
			{
				 // Checked against DeleteIseriesSources_Values before the store.
				 ValueInConstants(value, typeof(DeleteIseriesSources_Values));
				 properties.SetPropertyValue(DeleteIseriesSources, value);
			}

			 public static string Cancel_DisplayName
			{
				 get
				{
					 return @"Cancel";
				}
			}

			 public static string GetCancel(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(Cancel);
			}

			 /// <summary>
			 /// Stored unchecked; this Cancel setting is separate from CancelKey further down,
			 /// whose setter does validate against CancelKey_Values.
			 /// </summary>
			 public static void SetCancel(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Cancel, value);
			}

			 public static string DeleteMode_DisplayName
			{
				 get
				{
					 return @"Delete mode";
				}
			}

			 public static string GetDeleteMode(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(DeleteMode);
			}

			 /// <summary>
			 /// DeleteMode, DisplayMode, InsertMode and UpdateMode setters all store any string
			 /// without a _Values check.
			 /// </summary>
			 public static void SetDeleteMode(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(DeleteMode, value);
			}

			 public static string DisplayMode_DisplayName
			{
				 get
				{
					 return @"Display mode";
				}
			}

			 public static string GetDisplayMode(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(DisplayMode);
			}

			 /// <summary>
			 /// Same unchecked store as SetDeleteMode, under the DisplayMode key.
			 /// </summary>
			 public static void SetDisplayMode(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(DisplayMode, value);
			}

			 public static string ExitKey_DisplayName
			{
				 get
				{
					 return @"Exit key";
				}
			}

			 public static string GetExitKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(ExitKey);
			}

			 /// <summary>
			 /// Stored unchecked; KeyExit below is a separate key with the same "Exit key" label,
			 /// and its setter validates where this one does not.
			 /// </summary>
			 public static void SetExitKey(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(ExitKey, value);
			}

			 public static string FirstRecord_DisplayName
			{
				 get
				{
					 return @"First record";
				}
			}

			 public static string GetFirstRecord(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(FirstRecord);
			}

			 /// <summary>
			 /// FirstRecord is stored unchecked, whereas FirstRecordKey below is checked against
			 /// FirstRecordKey_Values.
			 /// </summary>
			 public static void SetFirstRecord(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(FirstRecord, value);
			}

			 public static string InsertMode_DisplayName
			{
				 get
				{
					 return @"Insert mode";
				}
			}

			 public static string GetInsertMode(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(InsertMode);
			}

			 /// <summary>
			 /// Unchecked store, following the same pattern as the other mode settings.
			 /// </summary>
			 public static void SetInsertMode(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(InsertMode, value);
			}

			 public static string Menu_DisplayName
			{
				 get
				{
					 return @"Menu";
				}
			}

			 public static string GetMenu(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(Menu);
			}

			 /// <summary>
			 /// Menu is stored unchecked; MenuKey further down is the validated key-style
			 /// counterpart.
			 /// </summary>
			 public static void SetMenu(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Menu, value);
			}

			 public static string MoreKeys_DisplayName
			{
				 get
				{
					 return @"More keys";
				}
			}

			 public static string GetMoreKeys(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(MoreKeys);
			}

			 /// <summary>
			 /// Unchecked store under MoreKeys; MoreKeysKey below is the separate validated
			 /// setting.
			 /// </summary>
			 public static void SetMoreKeys(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(MoreKeys, value);
			}

			 public static string NextRecord_DisplayName
			{
				 get
				{
					 return @"Next record";
				}
			}

			 public static string GetNextRecord(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(NextRecord);
			}

			 /// <summary>
			 /// Unchecked store; NextRecordKey below validates against NextRecordKey_Values.
			 /// </summary>
			 public static void SetNextRecord(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(NextRecord, value);
			}

			 public static string PreviousRecord_DisplayName
			{
				 get
				{
					 return @"Previous record";
				}
			}

			 public static string GetPreviousRecord(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(PreviousRecord);
			}

			 /// <summary>
			 /// Unchecked store; PreviousRecordKey below validates against
			 /// PreviousRecordKey_Values.
			 /// </summary>
			 public static void SetPreviousRecord(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(PreviousRecord, value);
			}

			 public static string PromptKey_DisplayName
			{
				 get
				{
					 return @"Prompt key";
				}
			}

			 public static string GetPromptKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(PromptKey);
			}

			 /// <summary>
			 /// PromptKey stores any string; KeyPrompt below has the same "Prompt key" label but
			 /// checks against KeyPrompt_Values.
			 /// </summary>
			 public static void SetPromptKey(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(PromptKey, value);
			}

			 public static string RefreshKey_DisplayName
			{
				 get
				{
					 return @"Refresh key";
				}
			}

			 public static string GetRefreshKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(RefreshKey);
			}

			 /// <summary>
			 /// RefreshKey stores any string; KeyRefresh below shares its label and validates
			 /// against KeyRefresh_Values.
			 /// </summary>
			 public static void SetRefreshKey(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(RefreshKey, value);
			}

			 public static string Retrieve_DisplayName
			{
				 get
				{
					 return @"Retrieve";
				}
			}

			 public static string GetRetrieve(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(Retrieve);
			}

			 /// <summary>
			 /// Unchecked store; RetrieveKey below is the validated counterpart.
			 /// </summary>
			 public static void SetRetrieve(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Retrieve, value);
			}

			 public static string Select_DisplayName
			{
				 get
				{
					 return @"Select";
				}
			}

			 public static string GetSelect(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(Select);
			}

			 /// <summary>
			 /// Unchecked store; SelectKey below is the validated counterpart.
			 /// </summary>
			 public static void SetSelect(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(Select, value);
			}

			 public static string UpdateMode_DisplayName
			{
				 get
				{
					 return @"Update mode";
				}
			}

			 public static string GetUpdateMode(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(UpdateMode);
			}

			 /// <summary>
			 /// Unchecked store; UpdateKey below is the validated counterpart.
			 /// </summary>
			 public static void SetUpdateMode(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(UpdateMode, value);
			}

			 public static string DisplaySize_DisplayName
			{
				 get
				{
					 return @"Display size";
				}
			}

			 public static string GetDisplaySize(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(DisplaySize);
			}

			 public static void SetDisplaySize(IPropertyBag properties, string value)
			{
				 // Despite the name, the size is held as a string and restricted through
				 // DisplaySize_Values rather than parsed as a number.
				 ValueInConstants(value, typeof(DisplaySize_Values));
				 properties.SetPropertyValue(DisplaySize, value);
			}

			 public static string ExpandDynamicCalls_DisplayName
			{
				 get
				{
					 return @"Expand dynamic calls";
				}
			}

			 public static string GetExpandDynamicCalls(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(ExpandDynamicCalls);
			}

			 public static void SetExpandDynamicCalls(IPropertyBag properties, string value)
			{
				 // Checked against ExpandDynamicCalls_Values before the store.
				 ValueInConstants(value, typeof(ExpandDynamicCalls_Values));
				 properties.SetPropertyValue(ExpandDynamicCalls, value);
			}

			 public static string GenerateIleRpgForIseries_DisplayName
			{
				 get
				{
					 return @"Generate ILE RPG for iSeries";
				}
			}

			 public static string GetGenerateIleRpgForIseries(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(GenerateIleRpgForIseries);
			}

			 public static void SetGenerateIleRpgForIseries(IPropertyBag properties, string value)
			{
				 // Checked against GenerateIleRpgForIseries_Values before the store.
				 ValueInConstants(value, typeof(GenerateIleRpgForIseries_Values));
				 properties.SetPropertyValue(GenerateIleRpgForIseries, value);
			}

			 public static string HelpKeyword_DisplayName
			{
				 get
				{
					 // Returns the HelpKeyword key string itself instead of a separate literal, so
					 // the label is whatever text that key holds.
					 return HelpKeyword;
				}
			}

			 /// <summary>
			 /// Read as an int, unlike the string-typed HelpKey setting below; the two are
			 /// different keys with different types.
			 /// </summary>
			 public static int GetHelpKeyword(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<int>(HelpKeyword);
			}

			 /// <summary>
			 /// Any int is stored; no _Values type applies to int settings in this class.
			 /// </summary>
			 public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(HelpKeyword, value);
			}

			 public static string IsWebGenerator_DisplayName
			{
				 get
				{
					 return @"Is web generator";
				}
			}

			 /// <summary>
			 /// Read with bool as the type argument, matching the parameter of SetIsWebGenerator.
			 /// </summary>
			 public static bool GetIsWebGenerator(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<bool>(IsWebGenerator);
			}

			 public static void SetIsWebGenerator(IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(IsWebGenerator, value);
			}

			 public static string CancelKey_DisplayName
			{
				 get
				{
					 return @"Cancel key";
				}
			}

			 public static string GetCancelKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(CancelKey);
			}

			 public static void SetCancelKey(IPropertyBag properties, string value)
			{
				 // Checked against CancelKey_Values, unlike SetCancel above, which writes a
				 // different key unchecked.
				 ValueInConstants(value, typeof(CancelKey_Values));
				 properties.SetPropertyValue(CancelKey, value);
			}

			 public static string CheckKey_DisplayName
			{
				 get
				{
					 return @"Check key";
				}
			}

			 public static string GetCheckKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(CheckKey);
			}

			 public static void SetCheckKey(IPropertyBag properties, string value)
			{
				 // Checked against CheckKey_Values before the store.
				 ValueInConstants(value, typeof(CheckKey_Values));
				 properties.SetPropertyValue(CheckKey, value);
			}

			 public static string DeleteKey_DisplayName
			{
				 get
				{
					 return @"Delete key";
				}
			}

			 public static string GetDeleteKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(DeleteKey);
			}

			 public static void SetDeleteKey(IPropertyBag properties, string value)
			{
				 // Checked against DeleteKey_Values before the store.
				 ValueInConstants(value, typeof(DeleteKey_Values));
				 properties.SetPropertyValue(DeleteKey, value);
			}

			 public static string DisplayKey_DisplayName
			{
				 get
				{
					 return @"Display key";
				}
			}

			 public static string GetDisplayKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(DisplayKey);
			}

			 public static void SetDisplayKey(IPropertyBag properties, string value)
			{
				 // Checked against DisplayKey_Values before the store.
				 ValueInConstants(value, typeof(DisplayKey_Values));
				 properties.SetPropertyValue(DisplayKey, value);
			}

			 public static string EnterKey_DisplayName
			{
				 get
				{
					 return @"Enter key";
				}
			}

			 public static string GetEnterKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(EnterKey);
			}

			 public static void SetEnterKey(IPropertyBag properties, string value)
			{
				 // Checked against EnterKey_Values before the store.
				 ValueInConstants(value, typeof(EnterKey_Values));
				 properties.SetPropertyValue(EnterKey, value);
			}

			 public static string KeyExit_DisplayName
			{
				 get
				{
					 // Same text as ExitKey_DisplayName, so the label alone does not tell the two
					 // settings apart; their key names do.
					 return @"Exit key";
				}
			}

			 public static string GetKeyExit(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(KeyExit);
			}

			 public static void SetKeyExit(IPropertyBag properties, string value)
			{
				 // Validated against KeyExit_Values, while SetExitKey writes its own key with no
				 // check.
				 ValueInConstants(value, typeof(KeyExit_Values));
				 properties.SetPropertyValue(KeyExit, value);
			}

			 public static string FirstRecordKey_DisplayName
			{
				 get
				{
					 return @"First record key";
				}
			}

			 public static string GetFirstRecordKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(FirstRecordKey);
			}

			 public static void SetFirstRecordKey(IPropertyBag properties, string value)
			{
				 // Checked against FirstRecordKey_Values before the store.
				 ValueInConstants(value, typeof(FirstRecordKey_Values));
				 properties.SetPropertyValue(FirstRecordKey, value);
			}

			 public static string HelpKey_DisplayName
			{
				 get
				{
					 return @"Help key";
				}
			}

			 public static string GetHelpKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(HelpKey);
			}

			 public static void SetHelpKey(IPropertyBag properties, string value)
			{
				 // String-typed and checked against HelpKey_Values; GetHelpKeyword and
				 // SetHelpKeyword handle a separate int-typed key.
				 ValueInConstants(value, typeof(HelpKey_Values));
				 properties.SetPropertyValue(HelpKey, value);
			}

			 public static string InsertKey_DisplayName
			{
				 get
				{
					 return @"Insert key";
				}
			}

			 public static string GetInsertKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(InsertKey);
			}

			 public static void SetInsertKey(IPropertyBag properties, string value)
			{
				 // Checked against InsertKey_Values before the store.
				 ValueInConstants(value, typeof(InsertKey_Values));
				 properties.SetPropertyValue(InsertKey, value);
			}

			 public static string LastRecordKey_DisplayName
			{
				 get
				{
					 return @"Last record key";
				}
			}

			 public static string GetLastRecordKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(LastRecordKey);
			}

			 public static void SetLastRecordKey(IPropertyBag properties, string value)
			{
				 // Checked against LastRecordKey_Values before the store.
				 ValueInConstants(value, typeof(LastRecordKey_Values));
				 properties.SetPropertyValue(LastRecordKey, value);
			}

			 public static string MenuKey_DisplayName
			{
				 get
				{
					 return @"Menu key";
				}
			}

			 public static string GetMenuKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(MenuKey);
			}

			 public static void SetMenuKey(IPropertyBag properties, string value)
			{
				 // Checked against MenuKey_Values, while SetMenu above writes its own key
				 // unchecked.
				 ValueInConstants(value, typeof(MenuKey_Values));
				 properties.SetPropertyValue(MenuKey, value);
			}

			 public static string MoreKeysKey_DisplayName
			{
				 get
				{
					 return @"More keys key";
				}
			}

			 public static string GetMoreKeysKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(MoreKeysKey);
			}

			 public static void SetMoreKeysKey(IPropertyBag properties, string value)
			{
				 // Checked against MoreKeysKey_Values before the store.
				 ValueInConstants(value, typeof(MoreKeysKey_Values));
				 properties.SetPropertyValue(MoreKeysKey, value);
			}

			 public static string NextRecordKey_DisplayName
			{
				 get
				{
					 return @"Next record key";
				}
			}

			 public static string GetNextRecordKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(NextRecordKey);
			}

			 public static void SetNextRecordKey(IPropertyBag properties, string value)
			{
				 // Checked against NextRecordKey_Values before the store.
				 ValueInConstants(value, typeof(NextRecordKey_Values));
				 properties.SetPropertyValue(NextRecordKey, value);
			}

			 public static string PreviousRecordKey_DisplayName
			{
				 get
				{
					 return @"Previous record key";
				}
			}

			 public static string GetPreviousRecordKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(PreviousRecordKey);
			}

			 public static void SetPreviousRecordKey(IPropertyBag properties, string value)
			{
				 // Checked against PreviousRecordKey_Values before the store.
				 ValueInConstants(value, typeof(PreviousRecordKey_Values));
				 properties.SetPropertyValue(PreviousRecordKey, value);
			}

			 public static string KeyPrompt_DisplayName
			{
				 get
				{
					 // Same label text as PromptKey_DisplayName; code that looks settings up by
					 // label would find two matches.
					 return @"Prompt key";
				}
			}

			 public static string GetKeyPrompt(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(KeyPrompt);
			}

			 public static void SetKeyPrompt(IPropertyBag properties, string value)
			{
				 // Checked against KeyPrompt_Values, while SetPromptKey stores its own key
				 // unchecked.
				 ValueInConstants(value, typeof(KeyPrompt_Values));
				 properties.SetPropertyValue(KeyPrompt, value);
			}

			 public static string KeyRefresh_DisplayName
			{
				 get
				{
					 // Same label text as RefreshKey_DisplayName.
					 return @"Refresh key";
				}
			}

			 public static string GetKeyRefresh(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(KeyRefresh);
			}

			 public static void SetKeyRefresh(IPropertyBag properties, string value)
			{
				 // Checked against KeyRefresh_Values before the store.
				 ValueInConstants(value, typeof(KeyRefresh_Values));
				 properties.SetPropertyValue(KeyRefresh, value);
			}

			 public static string RetrieveKey_DisplayName
			{
				 get
				{
					 return @"Retrieve key";
				}
			}

			 public static string GetRetrieveKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(RetrieveKey);
			}

			 public static void SetRetrieveKey(IPropertyBag properties, string value)
			{
				 // Checked against RetrieveKey_Values before the store.
				 ValueInConstants(value, typeof(RetrieveKey_Values));
				 properties.SetPropertyValue(RetrieveKey, value);
			}

			 public static string SelectKey_DisplayName
			{
				 get
				{
					 return @"Select key";
				}
			}

			 public static string GetSelectKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(SelectKey);
			}

			 public static void SetSelectKey(IPropertyBag properties, string value)
			{
				 // Checked against SelectKey_Values before the store.
				 ValueInConstants(value, typeof(SelectKey_Values));
				 properties.SetPropertyValue(SelectKey, value);
			}

			 public static string UpdateKey_DisplayName
			{
				 get
				{
					 return @"Update key";
				}
			}

			 public static string GetUpdateKey(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(UpdateKey);
			}

			 public static void SetUpdateKey(IPropertyBag properties, string value)
			{
				 // Checked against UpdateKey_Values before the store.
				 ValueInConstants(value, typeof(UpdateKey_Values));
				 properties.SetPropertyValue(UpdateKey, value);
			}

			 public static string CheckIseriesFileLevel_DisplayName
			{
				 get
				{
					 return @"Check iSeries file level";
				}
			}

			 public static string GetCheckIseriesFileLevel(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(CheckIseriesFileLevel);
			}

			 public static void SetCheckIseriesFileLevel(IPropertyBag properties, string value)
			{
				 // Checked against CheckIseriesFileLevel_Values before the store.
				 ValueInConstants(value, typeof(CheckIseriesFileLevel_Values));
				 properties.SetPropertyValue(CheckIseriesFileLevel, value);
			}

			 public static string MainDbms_DisplayName
			{
				 get
				{
					 return @"Main DBMS";
				}
			}

			 /// <summary>
			 /// MainDbms is read as an int rather than a name; this method does not map the number
			 /// to anything.
			 /// </summary>
			 public static int GetMainDbms(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<int>(MainDbms);
			}

			 /// <summary>
			 /// Stores any int with no range check.
			 /// </summary>
			 public static void SetMainDbms(IPropertyBag properties, int value)
			{
				 properties.SetPropertyValue(MainDbms, value);
			}

			 public static string MainGenerator_DisplayName
			{
				 get
				{
					 return @"Main generator";
				}
			}

			 /// <summary>
			 /// Read as a bool, matching the parameter of SetMainGenerator.
			 /// </summary>
			 public static bool GetMainGenerator(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<bool>(MainGenerator);
			}

			 public static void SetMainGenerator(IPropertyBag properties, bool value)
			{
				 properties.SetPropertyValue(MainGenerator, value);
			}

			 public static string MenusHaveCommandLine_DisplayName
			{
				 get
				{
					 return @"Menus have command line";
				}
			}

			 public static string GetMenusHaveCommandLine(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(MenusHaveCommandLine);
			}

			 public static void SetMenusHaveCommandLine(IPropertyBag properties, string value)
			{
				 // String-typed and checked against MenusHaveCommandLine_Values, though the name
				 // reads like a yes/no flag.
				 ValueInConstants(value, typeof(MenusHaveCommandLine_Values));
				 properties.SetPropertyValue(MenusHaveCommandLine, value);
			}

			 public static string PrintUsingDdss_DisplayName
			{
				 get
				{
					 return @"Print using DDSs";
				}
			}

			 public static string GetPrintUsingDdss(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(PrintUsingDdss);
			}

			 public static void SetPrintUsingDdss(IPropertyBag properties, string value)
			{
				 // Checked against PrintUsingDdss_Values before the store.
				 ValueInConstants(value, typeof(PrintUsingDdss_Values));
				 properties.SetPropertyValue(PrintUsingDdss, value);
			}

			 public static string PseudoConversationalDialog_DisplayName
			{
				 get
				{
					 return @"Pseudo conversational dialog";
				}
			}

			 public static string GetPseudoConversationalDialog(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(PseudoConversationalDialog);
			}

			 public static void SetPseudoConversationalDialog(IPropertyBag properties, string value)
			{
				 // Checked against PseudoConversationalDialog_Values before the store.
				 ValueInConstants(value, typeof(PseudoConversationalDialog_Values));
				 properties.SetPropertyValue(PseudoConversationalDialog, value);
			}

			 public static string RightAlign_DisplayName
			{
				 get
				{
					 return @"Right align";
				}
			}

			 /// <summary>
			 /// Returns the string stored under RightAlign; like every other getter in the class,
			 /// it performs no ValueInConstants check.
			 /// </summary>
			 public static string GetRightAlign(IPropertyBag properties)
			{
				 return properties.GetPropertyValue<string>(RightAlign);
			}
		}
	}
}
