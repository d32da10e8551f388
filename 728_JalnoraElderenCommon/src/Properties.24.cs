/*
 * Exposes one group of typed, statically named accessors over an IPropertyBag for a C#-for-Windows
 * generator. Each setting has a label property giving its display text, a getter that reads the
 * value under the setting's key at a fixed type, and usually a setter that writes it. Most
 * string-valued setters first pass the value and a matching *_Values type to
 * Properties.ValueInConstants, and only then write it, so any rejection happens before the bag
 * changes. Reference-, selector-, int- and bool-typed setters, and a few free-text string setters,
 * skip that step and write straight through. No state is held here: every call works only on the
 * bag passed in, so the same accessors serve any object that carries these properties.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class CSHARPWIN
		{
			/// <summary>
			/// Both steps run in this order on purpose: ValueInConstants receives the raw string
			/// and the EscKeyAction_Values type first, and SetPropertyValue runs only if that call
			/// returns normally. If the check throws, EscKeyAction keeps its previous value in the
			/// bag. Any change here that swaps the two calls would let a value outside the allowed
			/// set be stored before the check runs.
			/// </summary>
			public static void SetEscKeyAction(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(EscKeyAction_Values)); properties.SetPropertyValue(EscKeyAction, value); }
			/// <summary>
			/// Display names are returned as fixed literals, so the label a user sees and the key
			/// stored in the bag are separate strings. Renaming the label does not affect stored
			/// data, but renaming the key would.
			/// </summary>
			public static string AfterCommit_DisplayName { get { return "After commit"; } }
			/// <summary>
			/// Starts six hook settings, commit, connect and rollback in before and after pairs,
			/// that all hold KBObjectReference values rather than strings. The getter asks the bag
			/// for that exact type, so a value stored under AfterCommit at another type would not
			/// come back as a reference here.
			/// </summary>
			public static KBObjectReference GetAfterCommit(IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference>(AfterCommit); }
			/// <summary>
			/// No ValueInConstants call is made because the value is an object reference, not one
			/// of a fixed set of string constants. Whatever reference the caller passes, null
			/// included, is handed to the bag unchanged.
			/// </summary>
			public static void SetAfterCommit(IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue(AfterCommit, value); }

			public static string AfterConnect_DisplayName { get { return "After connect"; } }
			/// <summary>
			/// Reads the reference under AfterConnect with the same typed lookup as the commit
			/// hooks; the connect and commit settings use different keys and are read and written
			/// independently.
			/// </summary>
			public static KBObjectReference GetAfterConnect(IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference>(AfterConnect); }
			public static void SetAfterConnect(IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue(AfterConnect, value); }

			public static string AfterRollback_DisplayName { get { return "After rollback"; } }
			/// <summary>
			/// Same shape as the other hooks: the rollback reference is read at type
			/// KBObjectReference under its own key.
			/// </summary>
			public static KBObjectReference GetAfterRollback(IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference>(AfterRollback); }
			public static void SetAfterRollback(IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue(AfterRollback, value); }

			public static string BeforeCommit_DisplayName { get { return "Before commit"; } }
			public static KBObjectReference GetBeforeCommit(IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference>(BeforeCommit); }
			public static void SetBeforeCommit(IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue(BeforeCommit, value); }

			public static string BeforeConnect_DisplayName { get { return "Before connect"; } }
			/// <summary>
			/// The before-connect hook mirrors the after-connect one; keeping the pair on separate
			/// keys lets either be set without touching the other.
			/// </summary>
			public static KBObjectReference GetBeforeConnect(IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference>(BeforeConnect); }
			public static void SetBeforeConnect(IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue(BeforeConnect, value); }

			public static string BeforeRollback_DisplayName { get { return "Before rollback"; } }
			/// <summary>
			/// Last of the six hook settings; like the others its setter below does no validation.
			/// </summary>
			public static KBObjectReference GetBeforeRollback(IPropertyBag properties) { return properties.GetPropertyValue<KBObjectReference>(BeforeRollback); }
			public static void SetBeforeRollback(IPropertyBag properties, KBObjectReference value) { properties.SetPropertyValue(BeforeRollback, value); }
			public static string ExpandDynamicCalls_DisplayName { get { return "Expand dynamic calls"; } }
			/// <summary>
			/// Starts the string settings limited to a fixed set of values. The getter performs no
			/// check of its own; it returns whatever string the bag holds, so a value written to
			/// the bag without going through the setter is not checked on read.
			/// </summary>
			public static string GetExpandDynamicCalls(IPropertyBag properties) { return properties.GetPropertyValue<string>(ExpandDynamicCalls); }
			/// <summary>
			/// ExpandDynamicCalls_Values is the type whose constants define the allowed strings;
			/// the value is checked against it and only then stored.
			/// </summary>
			public static void SetExpandDynamicCalls(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(ExpandDynamicCalls_Values)); properties.SetPropertyValue(ExpandDynamicCalls, value); }
			public static string ColorInReadOnlyFields_DisplayName { get { return "Color in read-only fields"; } }
			public static string GetColorInReadOnlyFields(IPropertyBag properties) { return properties.GetPropertyValue<string>(ColorInReadOnlyFields); }
			/// <summary>
			/// Same check-then-store order as the other constrained settings, using
			/// ColorInReadOnlyFields_Values.
			/// </summary>
			public static void SetColorInReadOnlyFields(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(ColorInReadOnlyFields_Values)); properties.SetPropertyValue(ColorInReadOnlyFields, value); }
			public static string FieldExit_DisplayName { get { return "Field exit"; } }
			public static string GetFieldExit(IPropertyBag properties) { return properties.GetPropertyValue<string>(FieldExit); }
			/// <summary>
			/// FieldExit is validated against FieldExit_Values before it is written.
			/// </summary>
			public static void SetFieldExit(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(FieldExit_Values)); properties.SetPropertyValue(FieldExit, value); }
			public static string ClientSideValidation_DisplayName { get { return "Client side validation"; } }
			public static string GetClientSideValidation(IPropertyBag properties) { return properties.GetPropertyValue<string>(ClientSideValidation); }
			public static void SetClientSideValidation(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(ClientSideValidation_Values)); properties.SetPropertyValue(ClientSideValidation, value); }
			public static string FirstDayOfWeek_DisplayName { get { return "First day of week"; } }
			public static string GetFirstDayOfWeek(IPropertyBag properties) { return properties.GetPropertyValue<string>(FirstDayOfWeek); }
			/// <summary>
			/// FirstDayOfWeek is kept as a string and checked against FirstDayOfWeek_Values, not
			/// stored as a number.
			/// </summary>
			public static void SetFirstDayOfWeek(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(FirstDayOfWeek_Values)); properties.SetPropertyValue(FirstDayOfWeek, value); }
			public static string FormClass_DisplayName { get { return "Form Class"; } }
			/// <summary>
			/// FormClass is stored and read as a FormClassSelector object rather than a string, so
			/// the getter requests that type.
			/// </summary>
			public static FormClassSelector GetFormClass(IPropertyBag properties) { return properties.GetPropertyValue<FormClassSelector>(FormClass); }
			/// <summary>
			/// No ValueInConstants step: the selector object is written to the bag as passed.
			/// </summary>
			public static void SetFormClass(IPropertyBag properties, FormClassSelector value) { properties.SetPropertyValue(FormClass, value); }
			public static string MultiTierLocation_DisplayName { get { return "Multi tier location"; } }
			/// <summary>
			/// MultiTierLocation is a plain string with no *_Values type involved.
			/// </summary>
			public static string GetMultiTierLocation(IPropertyBag properties) { return properties.GetPropertyValue<string>(MultiTierLocation); }
			/// <summary>
			/// Written without validation, so any string, including an empty one or null, reaches
			/// the bag unchanged.
			/// </summary>
			public static void SetMultiTierLocation(IPropertyBag properties, string value) { properties.SetPropertyValue(MultiTierLocation, value); }
			public static string HelpMode_DisplayName { get { return "Help mode"; } }
			public static string GetHelpMode(IPropertyBag properties) { return properties.GetPropertyValue<string>(HelpMode); }
			/// <summary>
			/// HelpMode goes through the same check against HelpMode_Values before storage.
			/// </summary>
			public static void SetHelpMode(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(HelpMode_Values)); properties.SetPropertyValue(HelpMode, value); }

			/// <summary>
			/// Unlike its neighbours, this label returns the HelpKeyword key itself instead of a
			/// separate literal, so the displayed text and the storage key are the same string and
			/// change together.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			/// <summary>
			/// HelpKeyword is read as an int; the setter below stores any int without a range
			/// check.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties) { return properties.GetPropertyValue<int>(HelpKeyword); }
			public static void SetHelpKeyword(IPropertyBag properties, int value) { properties.SetPropertyValue(HelpKeyword, value); }
			public static string FastFirstRows_DisplayName { get { return "Fast first rows"; } }
			/// <summary>
			/// FastFirstRows is a constrained string, checked against FastFirstRows_Values in the
			/// setter.
			/// </summary>
			public static string GetFastFirstRows(IPropertyBag properties) { return properties.GetPropertyValue<string>(FastFirstRows); }
			public static void SetFastFirstRows(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(FastFirstRows_Values)); properties.SetPropertyValue(FastFirstRows, value); }
			public static string EnableDatepicker_DisplayName { get { return "Enable Datepicker"; } }
			public static string GetEnableDatepicker(IPropertyBag properties) { return properties.GetPropertyValue<string>(EnableDatepicker); }
			/// <summary>
			/// EnableDatepicker follows the validated-string pattern with EnableDatepicker_Values.
			/// </summary>
			public static void SetEnableDatepicker(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(EnableDatepicker_Values)); properties.SetPropertyValue(EnableDatepicker, value); }
			public static string InitializeNotReferencedAttributes_DisplayName { get { return "Initialize not referenced attributes"; } }
			public static string GetInitializeNotReferencedAttributes(IPropertyBag properties) { return properties.GetPropertyValue<string>(InitializeNotReferencedAttributes); }
			/// <summary>
			/// InitializeNotReferencedAttributes is checked against its own _Values type before it
			/// is stored.
			/// </summary>
			public static void SetInitializeNotReferencedAttributes(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(InitializeNotReferencedAttributes_Values)); properties.SetPropertyValue(InitializeNotReferencedAttributes, value); }
			public static string IsWebGenerator_DisplayName { get { return "Is web generator"; } }
			/// <summary>
			/// IsWebGenerator is a real bool in the bag, not a string, so no constant check applies
			/// and the getter requests type bool.
			/// </summary>
			public static bool GetIsWebGenerator(IPropertyBag properties) { return properties.GetPropertyValue<bool>(IsWebGenerator); }
			public static void SetIsWebGenerator(IPropertyBag properties, bool value) { properties.SetPropertyValue(IsWebGenerator, value); }
			public static string IsolationLevel_DisplayName { get { return "Isolation level"; } }
			public static string GetIsolationLevel(IPropertyBag properties) { return properties.GetPropertyValue<string>(IsolationLevel); }
			/// <summary>
			/// IsolationLevel is held as a string and validated against IsolationLevel_Values
			/// rather than taken from a library enum.
			/// </summary>
			public static void SetIsolationLevel(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(IsolationLevel_Values)); properties.SetPropertyValue(IsolationLevel, value); }
			public static string JoinType_DisplayName { get { return "Join type"; } }
			public static string GetJoinType(IPropertyBag properties) { return properties.GetPropertyValue<string>(JoinType); }
			/// <summary>
			/// JoinType is validated against JoinType_Values before being written.
			/// </summary>
			public static void SetJoinType(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(JoinType_Values)); properties.SetPropertyValue(JoinType, value); }
			public static string CancelKey_DisplayName { get { return "Cancel key"; } }
			/// <summary>
			/// Starts the key-assignment settings, Cancel through Update, each with its own _Values
			/// type. Each one is validated separately, so sharing a valid value between two of them
			/// depends only on what each _Values type lists.
			/// </summary>
			public static string GetCancelKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(CancelKey); }
			public static void SetCancelKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(CancelKey_Values)); properties.SetPropertyValue(CancelKey, value); }
			public static string CheckKey_DisplayName { get { return "Check key"; } }
			public static string GetCheckKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(CheckKey); }
			/// <summary>
			/// CheckKey is checked against CheckKey_Values before it is written.
			/// </summary>
			public static void SetCheckKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(CheckKey_Values)); properties.SetPropertyValue(CheckKey, value); }
			public static string DeleteKey_DisplayName { get { return "Delete key"; } }
			public static string GetDeleteKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(DeleteKey); }
			/// <summary>
			/// DeleteKey is checked against DeleteKey_Values before it is written.
			/// </summary>
			public static void SetDeleteKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(DeleteKey_Values)); properties.SetPropertyValue(DeleteKey, value); }
			public static string DisplayKey_DisplayName { get { return "Display key"; } }
			public static string GetDisplayKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(DisplayKey); }
			public static void SetDisplayKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(DisplayKey_Values)); properties.SetPropertyValue(DisplayKey, value); }
			public static string EnterKey_DisplayName { get { return "Enter key"; } }
			public static string GetEnterKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(EnterKey); }
			/// <summary>
			/// EnterKey is checked against EnterKey_Values before it is written.
			/// </summary>
			public static void SetEnterKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(EnterKey_Values)); properties.SetPropertyValue(EnterKey, value); }
			public static string ExitKey_DisplayName { get { return "Exit key"; } }
			public static string GetExitKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(ExitKey); }
			public static void SetExitKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(ExitKey_Values)); properties.SetPropertyValue(ExitKey, value); }
			public static string FirstRecordKey_DisplayName { get { return "First record key"; } }
			public static string GetFirstRecordKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(FirstRecordKey); }
			/// <summary>
			/// FirstRecordKey is validated against FirstRecordKey_Values; its record-navigation
			/// neighbours use their own types.
			/// </summary>
			public static void SetFirstRecordKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(FirstRecordKey_Values)); properties.SetPropertyValue(FirstRecordKey, value); }
			public static string HelpKey_DisplayName { get { return "Help key"; } }
			public static string GetHelpKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(HelpKey); }
			public static void SetHelpKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(HelpKey_Values)); properties.SetPropertyValue(HelpKey, value); }
			public static string InsertKey_DisplayName { get { return "Insert key"; } }
			public static string GetInsertKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(InsertKey); }
			public static void SetInsertKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(InsertKey_Values)); properties.SetPropertyValue(InsertKey, value); }
			public static string LastRecordKey_DisplayName { get { return "Last record key"; } }
			public static string GetLastRecordKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(LastRecordKey); }
			/// <summary>
			/// LastRecordKey is validated against LastRecordKey_Values before storage.
			/// </summary>
			public static void SetLastRecordKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(LastRecordKey_Values)); properties.SetPropertyValue(LastRecordKey, value); }
			public static string MenuKey_DisplayName { get { return "Menu key"; } }
			public static string GetMenuKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(MenuKey); }
			public static void SetMenuKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(MenuKey_Values)); properties.SetPropertyValue(MenuKey, value); }
			public static string MoreKeysKey_DisplayName { get { return "More keys key"; } }
			public static string GetMoreKeysKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(MoreKeysKey); }
			/// <summary>
			/// MoreKeysKey follows the same check-then-store order with MoreKeysKey_Values.
			/// </summary>
			public static void SetMoreKeysKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(MoreKeysKey_Values)); properties.SetPropertyValue(MoreKeysKey, value); }
			public static string NextRecordKey_DisplayName { get { return "Next record key"; } }
			public static string GetNextRecordKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(NextRecordKey); }
			/// <summary>
			/// NextRecordKey is checked against NextRecordKey_Values before storage.
			/// </summary>
			public static void SetNextRecordKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(NextRecordKey_Values)); properties.SetPropertyValue(NextRecordKey, value); }
			public static string PreviousRecordKey_DisplayName { get { return "Previous record key"; } }
			public static string GetPreviousRecordKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(PreviousRecordKey); }
			/// <summary>
			/// PreviousRecordKey is checked against PreviousRecordKey_Values before storage.
			/// </summary>
			public static void SetPreviousRecordKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(PreviousRecordKey_Values)); properties.SetPropertyValue(PreviousRecordKey, value); }
			public static string PromptKey_DisplayName { get { return "Prompt key"; } }
			public static string GetPromptKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(PromptKey); }
			public static void SetPromptKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(PromptKey_Values)); properties.SetPropertyValue(PromptKey, value); }
			public static string RefreshKey_DisplayName { get { return "Refresh key"; } }
			public static string GetRefreshKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(RefreshKey); }
			public static void SetRefreshKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(RefreshKey_Values)); properties.SetPropertyValue(RefreshKey, value); }
			public static string RetrieveKey_DisplayName { get { return "Retrieve key"; } }
			public static string GetRetrieveKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(RetrieveKey); }
			/// <summary>
			/// RetrieveKey is checked against RetrieveKey_Values before storage.
			/// </summary>
			public static void SetRetrieveKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(RetrieveKey_Values)); properties.SetPropertyValue(RetrieveKey, value); }
			public static string SelectKey_DisplayName { get { return "Select key"; } }
			public static string GetSelectKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(SelectKey); }
			public static void SetSelectKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(SelectKey_Values)); properties.SetPropertyValue(SelectKey, value); }
			public static string UpdateKey_DisplayName { get { return "Update key"; } }
			public static string GetUpdateKey(IPropertyBag properties) { return properties.GetPropertyValue<string>(UpdateKey); }
			/// <summary>
			/// UpdateKey closes the key-assignment group with the same pattern.
			/// </summary>
			public static void SetUpdateKey(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(UpdateKey_Values)); properties.SetPropertyValue(UpdateKey, value); }
			public static string LogOutput_DisplayName { get { return "Log output"; } }
			public static string GetLogOutput(IPropertyBag properties) { return properties.GetPropertyValue<string>(LogOutput); }
			/// <summary>
			/// LogOutput returns to general settings and keeps the validated-string form with
			/// LogOutput_Values.
			/// </summary>
			public static void SetLogOutput(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(LogOutput_Values)); properties.SetPropertyValue(LogOutput, value); }
			/// <summary>
			/// The parentheses and quotes are part of the label literal only and play no part in
			/// the lookup, which uses the UseClientLoginAsUseridServer key.
			/// </summary>
			public static string UseClientLoginAsUseridServer_DisplayName { get { return "Use client login as userid('server')"; } }
			public static string GetUseClientLoginAsUseridServer(IPropertyBag properties) { return properties.GetPropertyValue<string>(UseClientLoginAsUseridServer); }
			public static void SetUseClientLoginAsUseridServer(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(UseClientLoginAsUseridServer_Values)); properties.SetPropertyValue(UseClientLoginAsUseridServer, value); }
			public static string MainDbms_DisplayName { get { return "Main DBMS"; } }
			/// <summary>
			/// MainDbms is an int setting; the setter stores it with no range or membership check.
			/// </summary>
			public static int GetMainDbms(IPropertyBag properties) { return properties.GetPropertyValue<int>(MainDbms); }
			public static void SetMainDbms(IPropertyBag properties, int value) { properties.SetPropertyValue(MainDbms, value); }
			public static string MainGenerator_DisplayName { get { return "Main generator"; } }
			/// <summary>
			/// MainGenerator is a bool and is written directly with no validation.
			/// </summary>
			public static bool GetMainGenerator(IPropertyBag properties) { return properties.GetPropertyValue<bool>(MainGenerator); }
			public static void SetMainGenerator(IPropertyBag properties, bool value) { properties.SetPropertyValue(MainGenerator, value); }
			public static string MaximumCachedCursorsPerConnection_DisplayName { get { return "Maximum cached cursors per connection"; } }
			/// <summary>
			/// Read as an int; the setter below does no bounds check, so zero or a negative count
			/// is stored exactly as given.
			/// </summary>
			public static int GetMaximumCachedCursorsPerConnection(IPropertyBag properties) { return properties.GetPropertyValue<int>(MaximumCachedCursorsPerConnection); }
			public static void SetMaximumCachedCursorsPerConnection(IPropertyBag properties, int value) { properties.SetPropertyValue(MaximumCachedCursorsPerConnection, value); }
			public static string GenerateMdiApplication_DisplayName { get { return "Generate MDI application"; } }
			public static string GetGenerateMdiApplication(IPropertyBag properties) { return properties.GetPropertyValue<string>(GenerateMdiApplication); }
			/// <summary>
			/// GenerateMdiApplication is a constrained string checked against
			/// GenerateMdiApplication_Values.
			/// </summary>
			public static void SetGenerateMdiApplication(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(GenerateMdiApplication_Values)); properties.SetPropertyValue(GenerateMdiApplication, value); }
			public static string ApplicationServerHost_DisplayName { get { return "Application server host"; } }
			/// <summary>
			/// ApplicationServerHost is free text; nothing here checks its format.
			/// </summary>
			public static string GetApplicationServerHost(IPropertyBag properties) { return properties.GetPropertyValue<string>(ApplicationServerHost); }
			/// <summary>
			/// Stored as given, with no ValueInConstants step, so an empty string or null is
			/// written unchanged.
			/// </summary>
			public static void SetApplicationServerHost(IPropertyBag properties, string value) { properties.SetPropertyValue(ApplicationServerHost, value); }
			public static string UseNativeSoap_DisplayName { get { return "Use Native Soap"; } }
			public static string GetUseNativeSoap(IPropertyBag properties) { return properties.GetPropertyValue<string>(UseNativeSoap); }
			/// <summary>
			/// UseNativeSoap is validated against UseNativeSoap_Values before storage.
			/// </summary>
			public static void SetUseNativeSoap(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(UseNativeSoap_Values)); properties.SetPropertyValue(UseNativeSoap, value); }
			public static string GenerateNullForNullvalue_DisplayName { get { return "Generate null for nullvalue()"; } }
			public static string GetGenerateNullForNullvalue(IPropertyBag properties) { return properties.GetPropertyValue<string>(GenerateNullForNullvalue); }
			/// <summary>
			/// The label text ends in "nullvalue()"; the stored value is a constrained string
			/// checked against GenerateNullForNullvalue_Values.
			/// </summary>
			public static void SetGenerateNullForNullvalue(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(GenerateNullForNullvalue_Values)); properties.SetPropertyValue(GenerateNullForNullvalue, value); }
			public static string CopyTableGroups_DisplayName { get { return "Copy table groups"; } }
			public static string GetCopyTableGroups(IPropertyBag properties) { return properties.GetPropertyValue<string>(CopyTableGroups); }
			/// <summary>
			/// CopyTableGroups is checked against CopyTableGroups_Values before storage.
			/// </summary>
			public static void SetCopyTableGroups(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(CopyTableGroups_Values)); properties.SetPropertyValue(CopyTableGroups, value); }
			public static string CustomizableLayout_DisplayName { get { return "Customizable Layout"; } }
			public static string GetCustomizableLayout(IPropertyBag properties) { return properties.GetPropertyValue<string>(CustomizableLayout); }
			/// <summary>
			/// CustomizableLayout is validated against CustomizableLayout_Values; the directory
			/// setting that follows is not validated at all.
			/// </summary>
			public static void SetCustomizableLayout(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(CustomizableLayout_Values)); properties.SetPropertyValue(CustomizableLayout, value); }
			public static string LayoutMetadataDirectory_DisplayName { get { return "Layout Metadata Directory"; } }
			/// <summary>
			/// LayoutMetadataDirectory is read back exactly as stored.
			/// </summary>
			public static string GetLayoutMetadataDirectory(IPropertyBag properties) { return properties.GetPropertyValue<string>(LayoutMetadataDirectory); }
			/// <summary>
			/// No check on the string, so no path check of any kind happens before it is written.
			/// </summary>
			public static void SetLayoutMetadataDirectory(IPropertyBag properties, string value) { properties.SetPropertyValue(LayoutMetadataDirectory, value); }
			public static string ShowPrinterDialogOnReports_DisplayName { get { return "Show printer dialog on reports"; } }
			public static string GetShowPrinterDialogOnReports(IPropertyBag properties) { return properties.GetPropertyValue<string>(ShowPrinterDialogOnReports); }
			public static void SetShowPrinterDialogOnReports(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(ShowPrinterDialogOnReports_Values)); properties.SetPropertyValue(ShowPrinterDialogOnReports, value); }
			public static string MultiTierExecution_DisplayName { get { return "Multi tier execution"; } }
			public static string GetMultiTierExecution(IPropertyBag properties) { return properties.GetPropertyValue<string>(MultiTierExecution); }
			public static void SetMultiTierExecution(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(MultiTierExecution_Values)); properties.SetPropertyValue(MultiTierExecution, value); }
			public static string ReorganizationOptions_DisplayName { get { return "Reorganization Options"; } }
			/// <summary>
			/// ReorganizationOptions is a plain string read without any _Values type.
			/// </summary>
			public static string GetReorganizationOptions(IPropertyBag properties) { return properties.GetPropertyValue<string>(ReorganizationOptions); }
			/// <summary>
			/// The value is written straight through, unlike most string settings in this group.
			/// </summary>
			public static void SetReorganizationOptions(IPropertyBag properties, string value) { properties.SetPropertyValue(ReorganizationOptions, value); }
			public static string Maximized_DisplayName { get { return "Maximized"; } }
			public static string GetMaximized(IPropertyBag properties) { return properties.GetPropertyValue<string>(Maximized); }
			/// <summary>
			/// Maximized is kept as a constrained string checked against Maximized_Values rather
			/// than as a bool, so callers pass one of that type's constants.
			/// </summary>
			public static void SetMaximized(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(Maximized_Values)); properties.SetPropertyValue(Maximized, value); }
			public static string Modal_DisplayName { get { return "Modal"; } }
			public static string GetModal(IPropertyBag properties) { return properties.GetPropertyValue<string>(Modal); }
			/// <summary>
			/// Modal follows the same string-not-bool pattern, using Modal_Values.
			/// </summary>
			public static void SetModal(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(Modal_Values)); properties.SetPropertyValue(Modal, value); }
			public static string AlwaysOnTop_DisplayName { get { return "Always on top"; } }
			public static string GetAlwaysOnTop(IPropertyBag properties) { return properties.GetPropertyValue<string>(AlwaysOnTop); }
			/// <summary>
			/// AlwaysOnTop is validated against AlwaysOnTop_Values before being written.
			/// </summary>
			public static void SetAlwaysOnTop(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(AlwaysOnTop_Values)); properties.SetPropertyValue(AlwaysOnTop, value); }
			public static string ShowInTaskbarSdi_DisplayName { get { return "Show in taskBar (SDI)"; } }
			public static string GetShowInTaskbarSdi(IPropertyBag properties) { return properties.GetPropertyValue<string>(ShowInTaskbarSdi); }
			/// <summary>
			/// ShowInTaskbarSdi is checked against ShowInTaskbarSdi_Values; the label names the SDI
			/// case only.
			/// </summary>
			public static void SetShowInTaskbarSdi(IPropertyBag properties, string value) { Properties.ValueInConstants(value, typeof(ShowInTaskbarSdi_Values)); properties.SetPropertyValue(ShowInTaskbarSdi, value); }
			/// <summary>
			/// Supplies only the label text for ShowForm; reading or writing its value is done
			/// elsewhere.
			/// </summary>
			public static string ShowForm_DisplayName { get { return "Show form"; } }
		}
	}
}
