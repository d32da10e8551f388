/*
 * Typed read and write helpers for the settings kept in an IPropertyBag under the keys in
 * Properties.VFPCS, plus a readable label for most of those keys. Each Get method calls
 * GetPropertyValue<T> with one key and returns the result unchanged. Each Set method writes with
 * SetPropertyValue under the same key. Most string setters first pass the value and that key's
 * nested _Values type to ValueInConstants. The helpers hold no state of their own, so all data
 * lives in the bag the caller passes in, and a getter's type argument has to match the type its
 * setter stores under that key.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class VFPCS
		{
			/// <summary>
			/// Returns the string stored under the GeneratePromptPrograms key. The method does no
			/// defaulting or conversion, so it hands back whatever the bag yields for that key and
			/// type argument, including the bag's own result when nothing was ever set.
			/// </summary>
			public static string GetGeneratePromptPrograms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.GeneratePromptPrograms);
			}
			/// <summary>
			/// Writes the GeneratePromptPrograms key. Going through this method rather than calling
			/// SetPropertyValue on the bag directly is what routes the value through
			/// ValueInConstants before it is stored.
			/// </summary>
			public static void SetGeneratePromptPrograms(IPropertyBag properties, string value)
			{
				// The check names GeneratePromptPrograms_Values, the nested type paired with this
				// key. Every checked setter names its own _Values type, so a setter copied for a
				// new key must change both the key and this type argument, or values will be
				// checked against the wrong set.
				ValueInConstants(value, typeof(Properties.VFPCS.GeneratePromptPrograms_Values));
				properties.SetPropertyValue(Properties.VFPCS.GeneratePromptPrograms, value);
			}
			/// <summary>
			/// The label is a literal kept apart from the key constant. Renaming the
			/// CalculatorOnNumericFields key leaves this text as it is, and editing the text does
			/// not touch the stored key.
			/// </summary>
			public static string CalculatorOnNumericFields_DisplayName { get { return "Calculator on numeric fields"; } }
			/// <summary>
			/// The type argument here is string, the same type SetCalculatorOnNumericFields writes,
			/// so a read after a write under this key asks the bag for the type it was given.
			/// </summary>
			public static string GetCalculatorOnNumericFields(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.CalculatorOnNumericFields);
			}
			public static void SetCalculatorOnNumericFields(IPropertyBag properties, string value)
			{
				// The check runs before the write. If ValueInConstants rejects a value by
				// throwing, control never reaches SetPropertyValue and the bag keeps its earlier
				// value for this key.
				ValueInConstants(value, typeof(Properties.VFPCS.CalculatorOnNumericFields_Values));
				properties.SetPropertyValue(Properties.VFPCS.CalculatorOnNumericFields, value);
			}
			/// <summary>
			/// CalendarOnDateFields and EnableDatepicker, further down, are separate keys with
			/// separate _Values types. Setting one has no effect on what the getter of the other
			/// returns.
			/// </summary>
			public static string CalendarOnDateFields_DisplayName { get { return "Calendar on date fields"; } }
			public static string GetCalendarOnDateFields(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.CalendarOnDateFields);
			}
			public static void SetCalendarOnDateFields(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.CalendarOnDateFields_Values));
				properties.SetPropertyValue(Properties.VFPCS.CalendarOnDateFields, value);
			}
			/// <summary>
			/// CancelButtonAction is a different key from CancelKey later in this class. Each has
			/// its own getter, setter and _Values type.
			/// </summary>
			public static string CancelButtonAction_DisplayName { get { return "Cancel button action"; } }
			public static string GetCancelButtonAction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.CancelButtonAction);
			}
			public static void SetCancelButtonAction(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.CancelButtonAction_Values));
				properties.SetPropertyValue(Properties.VFPCS.CancelButtonAction, value);
			}
			/// <summary>
			/// The same pattern applies to TransactionalIntegrity: a string read under its key, and
			/// a setter that checks against TransactionalIntegrity_Values before the write.
			/// </summary>
			public static string TransactionalIntegrity_DisplayName { get { return "Transactional integrity"; } }
			public static string GetTransactionalIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.TransactionalIntegrity);
			}
			public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.TransactionalIntegrity_Values));
				properties.SetPropertyValue(Properties.VFPCS.TransactionalIntegrity, value);
			}
			/// <summary>
			/// CompatibilityConfirmation and Confirmation, the next block, are two separate keys. A
			/// value written through one pair of helpers is not visible through the other.
			/// </summary>
			public static string CompatibilityConfirmation_DisplayName { get { return "Compatibility confirmation"; } }
			public static string GetCompatibilityConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.CompatibilityConfirmation);
			}
			public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.CompatibilityConfirmation_Values));
				properties.SetPropertyValue(Properties.VFPCS.CompatibilityConfirmation, value);
			}
			public static string Confirmation_DisplayName { get { return "Confirmation"; } }
			public static string GetConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.Confirmation);
			}
			public static void SetConfirmation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.Confirmation_Values));
				properties.SetPropertyValue(Properties.VFPCS.Confirmation, value);
			}
			/// <summary>
			/// BlobLocalStorageDirectory is one of four string properties whose setter makes no
			/// ValueInConstants call. The other three are RpcDeclarationsPrefix,
			/// DefaultRemoteProcedureLocation and LocalTables.
			/// </summary>
			public static string BlobLocalStorageDirectory_DisplayName { get { return "Blob local storage directory"; } }
			public static string GetBlobLocalStorageDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.BlobLocalStorageDirectory);
			}
			public static void SetBlobLocalStorageDirectory(IPropertyBag properties, string value)
			{
				// The value goes to the bag as given. This method performs no check, so null, an
				// empty string or any other text is passed straight to SetPropertyValue.
				properties.SetPropertyValue(Properties.VFPCS.BlobLocalStorageDirectory, value);
			}
			/// <summary>
			/// The label writes "RPC" in capitals while the member names use Rpc. Text shown for
			/// this key comes from this property, not from the member name.
			/// </summary>
			public static string RpcDeclarationsPrefix_DisplayName { get { return "RPC declarations prefix"; } }
			public static string GetRpcDeclarationsPrefix(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.RpcDeclarationsPrefix);
			}
			public static void SetRpcDeclarationsPrefix(IPropertyBag properties, string value)
			{
				// Like the directory setter above, this writes free text with no _Values check, so
				// any prefix string is accepted at this level.
				properties.SetPropertyValue(Properties.VFPCS.RpcDeclarationsPrefix, value);
			}
			/// <summary>
			/// ReorganizeServerTables follows the checked pattern: it is read as a string, and its
			/// setter validates against ReorganizeServerTables_Values before storing.
			/// </summary>
			public static string ReorganizeServerTables_DisplayName { get { return "Reorganize server tables"; } }
			public static string GetReorganizeServerTables(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.ReorganizeServerTables);
			}
			public static void SetReorganizeServerTables(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.ReorganizeServerTables_Values));
				properties.SetPropertyValue(Properties.VFPCS.ReorganizeServerTables, value);
			}
			public static string DefaultRemoteProcedureLocation_DisplayName { get { return "Default remote procedure location"; } }
			public static string GetDefaultRemoteProcedureLocation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.DefaultRemoteProcedureLocation);
			}
			public static void SetDefaultRemoteProcedureLocation(IPropertyBag properties, string value)
			{
				// Free text again. DefaultRemoteProcedureLocation has a label and a getter like
				// the others, but its setter skips ValueInConstants and writes the value directly.
				properties.SetPropertyValue(Properties.VFPCS.DefaultRemoteProcedureLocation, value);
			}
			/// <summary>
			/// The label spells "CTOD" in capitals where the member names use Ctod. Any text shown
			/// to users should be changed here.
			/// </summary>
			public static string DateFormatInCtodFunction_DisplayName { get { return "Date format in CTOD function"; } }
			public static string GetDateFormatInCtodFunction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.DateFormatInCtodFunction);
			}
			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
			{
				// Even a date-format setting is kept as a string, not parsed. The only restriction
				// on it here is the DateFormatInCtodFunction_Values check.
				ValueInConstants(value, typeof(Properties.VFPCS.DateFormatInCtodFunction_Values));
				properties.SetPropertyValue(Properties.VFPCS.DateFormatInCtodFunction, value);
			}
			/// <summary>
			/// JoinManagement and JoinType, further down, are distinct keys with their own _Values
			/// types. They are read and written independently.
			/// </summary>
			public static string JoinManagement_DisplayName { get { return "Join management"; } }
			public static string GetJoinManagement(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.JoinManagement);
			}
			public static void SetJoinManagement(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.JoinManagement_Values));
				properties.SetPropertyValue(Properties.VFPCS.JoinManagement, value);
			}
			/// <summary>
			/// UseDecimalArithmetic is stored as a string checked against its _Values type, not as
			/// a bool. Callers compare the returned text rather than testing it as true or false,
			/// unlike IsWebGenerator and MainGenerator.
			/// </summary>
			public static string UseDecimalArithmetic_DisplayName { get { return "Use decimal arithmetic"; } }
			public static string GetUseDecimalArithmetic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.UseDecimalArithmetic);
			}
			public static void SetUseDecimalArithmetic(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.UseDecimalArithmetic_Values));
				properties.SetPropertyValue(Properties.VFPCS.UseDecimalArithmetic, value);
			}
			/// <summary>
			/// EscKeyAction is separate from the run of properties ending in Key further down. It
			/// has its own key and its own _Values type.
			/// </summary>
			public static string EscKeyAction_DisplayName { get { return "Esc key action"; } }
			public static string GetEscKeyAction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.EscKeyAction);
			}
			public static void SetEscKeyAction(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.EscKeyAction_Values));
				properties.SetPropertyValue(Properties.VFPCS.EscKeyAction, value);
			}
			public static string ExpandDynamicCalls_DisplayName { get { return "Expand dynamic calls"; } }
			public static string GetExpandDynamicCalls(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.ExpandDynamicCalls);
			}
			public static void SetExpandDynamicCalls(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.ExpandDynamicCalls_Values));
				properties.SetPropertyValue(Properties.VFPCS.ExpandDynamicCalls, value);
			}
			/// <summary>
			/// The label writes "read-only" with a hyphen, which the member name
			/// ColorInReadOnlyFields cannot contain, so the two texts differ.
			/// </summary>
			public static string ColorInReadOnlyFields_DisplayName { get { return "Color in read-only fields"; } }
			public static string GetColorInReadOnlyFields(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.ColorInReadOnlyFields);
			}
			public static void SetColorInReadOnlyFields(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.ColorInReadOnlyFields_Values));
				properties.SetPropertyValue(Properties.VFPCS.ColorInReadOnlyFields, value);
			}
			public static string FieldExit_DisplayName { get { return "Field exit"; } }
			public static string GetFieldExit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.FieldExit);
			}
			public static void SetFieldExit(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.FieldExit_Values));
				properties.SetPropertyValue(Properties.VFPCS.FieldExit, value);
			}
			/// <summary>
			/// FirstDayOfWeek is kept as a string checked against FirstDayOfWeek_Values, not as a
			/// System.DayOfWeek value. Code that needs an enum has to convert the returned text
			/// itself.
			/// </summary>
			public static string FirstDayOfWeek_DisplayName { get { return "First day of week"; } }
			public static string GetFirstDayOfWeek(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.FirstDayOfWeek);
			}
			public static void SetFirstDayOfWeek(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.FirstDayOfWeek_Values));
				properties.SetPropertyValue(Properties.VFPCS.FirstDayOfWeek, value);
			}
			/// <summary>
			/// FormClass is the only property here typed FormClassSelector. Its getter and setter
			/// both use that type, so a value stored under this key by other means with another
			/// type does not match this read.
			/// </summary>
			public static string FormClass_DisplayName { get { return "Form Class"; } }
			public static FormClassSelector GetFormClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<FormClassSelector>(Properties.VFPCS.FormClass);
			}
			/// <summary>
			/// The FormClassSelector is passed to the bag as it is, with no ValueInConstants call.
			/// Any constraint on the selector is not enforced in this method.
			/// </summary>
			public static void SetFormClass(IPropertyBag properties, FormClassSelector value)
			{
				properties.SetPropertyValue(Properties.VFPCS.FormClass, value);
			}
			/// <summary>
			/// ComboStyle and ListboxStyle, which follow, share the checked string pattern but name
			/// different _Values types, so a value allowed for one may not be allowed for the
			/// other.
			/// </summary>
			public static string ComboStyle_DisplayName { get { return "Combo style"; } }
			public static string GetComboStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.ComboStyle);
			}
			public static void SetComboStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.ComboStyle_Values));
				properties.SetPropertyValue(Properties.VFPCS.ComboStyle, value);
			}
			public static string ListboxStyle_DisplayName { get { return "Listbox style"; } }
			public static string GetListboxStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.ListboxStyle);
			}
			public static void SetListboxStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.ListboxStyle_Values));
				properties.SetPropertyValue(Properties.VFPCS.ListboxStyle, value);
			}
			/// <summary>
			/// Unlike every other label, this one returns Properties.VFPCS.HelpKeyword, the key
			/// constant itself, rather than a separate literal. The label is therefore whatever
			/// string that key holds, and changing the key changes the label.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return Properties.VFPCS.HelpKeyword; } }
			/// <summary>
			/// HelpKeyword is read as an int. It is unrelated to HelpKey further down, which is a
			/// separate key stored as a checked string.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.VFPCS.HelpKeyword);
			}
			/// <summary>
			/// The int is written with no range check, so zero, negative numbers and int.MaxValue
			/// all reach the bag as given.
			/// </summary>
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.VFPCS.HelpKeyword, value);
			}
			public static string FastFirstRows_DisplayName { get { return "Fast first rows"; } }
			public static string GetFastFirstRows(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.FastFirstRows);
			}
			public static void SetFastFirstRows(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.FastFirstRows_Values));
				properties.SetPropertyValue(Properties.VFPCS.FastFirstRows, value);
			}
			/// <summary>
			/// The label capitalises "Datepicker" as in the member name. It is still a separate
			/// literal that can be changed without touching the key.
			/// </summary>
			public static string EnableDatepicker_DisplayName { get { return "Enable Datepicker"; } }
			public static string GetEnableDatepicker(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.EnableDatepicker);
			}
			public static void SetEnableDatepicker(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.EnableDatepicker_Values));
				properties.SetPropertyValue(Properties.VFPCS.EnableDatepicker, value);
			}
			public static string CheckIndicesExistence_DisplayName { get { return "Check indices existence"; } }
			public static string GetCheckIndicesExistence(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.CheckIndicesExistence);
			}
			public static void SetCheckIndicesExistence(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.CheckIndicesExistence_Values));
				properties.SetPropertyValue(Properties.VFPCS.CheckIndicesExistence, value);
			}
			/// <summary>
			/// The checked pattern holds here: a value for InitializeNotReferencedAttributes is
			/// validated against InitializeNotReferencedAttributes_Values and only then written.
			/// </summary>
			public static string InitializeNotReferencedAttributes_DisplayName { get { return "Initialize not referenced attributes"; } }
			public static string GetInitializeNotReferencedAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.InitializeNotReferencedAttributes);
			}
			public static void SetInitializeNotReferencedAttributes(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.InitializeNotReferencedAttributes_Values));
				properties.SetPropertyValue(Properties.VFPCS.InitializeNotReferencedAttributes, value);
			}
			public static string IsWebGenerator_DisplayName { get { return "Is web generator"; } }
			/// <summary>
			/// IsWebGenerator is read as bool. The setter pairs with it using bool, so the typed
			/// read matches what this class writes under the key.
			/// </summary>
			public static bool GetIsWebGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.VFPCS.IsWebGenerator);
			}
			/// <summary>
			/// A bool has only two values, and no ValueInConstants call is made. Both true and
			/// false are written directly.
			/// </summary>
			public static void SetIsWebGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.VFPCS.IsWebGenerator, value);
			}
			/// <summary>
			/// IsolationLevel here is the VFPCS key, and the value is a string checked against
			/// IsolationLevel_Values. No System.Data isolation type is involved in these two
			/// methods.
			/// </summary>
			public static string IsolationLevel_DisplayName { get { return "Isolation level"; } }
			public static string GetIsolationLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.IsolationLevel);
			}
			public static void SetIsolationLevel(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.IsolationLevel_Values));
				properties.SetPropertyValue(Properties.VFPCS.IsolationLevel, value);
			}
			public static string JoinType_DisplayName { get { return "Join type"; } }
			public static string GetJoinType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.JoinType);
			}
			public static void SetJoinType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.JoinType_Values));
				properties.SetPropertyValue(Properties.VFPCS.JoinType, value);
			}
			/// <summary>
			/// CancelKey begins a run of nineteen properties named ending in Key, through
			/// UpdateKey. The code is the same for each, but every one names its own _Values type,
			/// so the accepted strings are checked per key.
			/// </summary>
			public static string CancelKey_DisplayName { get { return "Cancel key"; } }
			public static string GetCancelKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.CancelKey);
			}
			public static void SetCancelKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.CancelKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.CancelKey, value);
			}
			public static string CheckKey_DisplayName { get { return "Check key"; } }
			public static string GetCheckKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.CheckKey);
			}
			public static void SetCheckKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.CheckKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.CheckKey, value);
			}
			public static string DeleteKey_DisplayName { get { return "Delete key"; } }
			public static string GetDeleteKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.DeleteKey);
			}
			public static void SetDeleteKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.DeleteKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.DeleteKey, value);
			}
			public static string DisplayKey_DisplayName { get { return "Display key"; } }
			public static string GetDisplayKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.DisplayKey);
			}
			public static void SetDisplayKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.DisplayKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.DisplayKey, value);
			}
			public static string EnterKey_DisplayName { get { return "Enter key"; } }
			public static string GetEnterKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.EnterKey);
			}
			public static void SetEnterKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.EnterKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.EnterKey, value);
			}
			public static string ExitKey_DisplayName { get { return "Exit key"; } }
			public static string GetExitKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.ExitKey);
			}
			public static void SetExitKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.ExitKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.ExitKey, value);
			}
			public static string FirstRecordKey_DisplayName { get { return "First record key"; } }
			public static string GetFirstRecordKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.FirstRecordKey);
			}
			public static void SetFirstRecordKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.FirstRecordKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.FirstRecordKey, value);
			}
			/// <summary>
			/// HelpKey is a string validated against HelpKey_Values. Do not confuse it with
			/// HelpKeyword above, which is an unchecked int under a different key.
			/// </summary>
			public static string HelpKey_DisplayName { get { return "Help key"; } }
			public static string GetHelpKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.HelpKey);
			}
			public static void SetHelpKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.HelpKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.HelpKey, value);
			}
			public static string InsertKey_DisplayName { get { return "Insert key"; } }
			public static string GetInsertKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.InsertKey);
			}
			public static void SetInsertKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.InsertKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.InsertKey, value);
			}
			public static string LastRecordKey_DisplayName { get { return "Last record key"; } }
			public static string GetLastRecordKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.LastRecordKey);
			}
			public static void SetLastRecordKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.LastRecordKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.LastRecordKey, value);
			}
			public static string MenuKey_DisplayName { get { return "Menu key"; } }
			public static string GetMenuKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.MenuKey);
			}
			public static void SetMenuKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.MenuKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.MenuKey, value);
			}
			/// <summary>
			/// The label "More keys key" follows the member name MoreKeysKey word for word. Like
			/// the others, it can be edited without affecting the stored key.
			/// </summary>
			public static string MoreKeysKey_DisplayName { get { return "More keys key"; } }
			public static string GetMoreKeysKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.MoreKeysKey);
			}
			public static void SetMoreKeysKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.MoreKeysKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.MoreKeysKey, value);
			}
			public static string NextRecordKey_DisplayName { get { return "Next record key"; } }
			public static string GetNextRecordKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.NextRecordKey);
			}
			public static void SetNextRecordKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.NextRecordKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.NextRecordKey, value);
			}
			public static string PreviousRecordKey_DisplayName { get { return "Previous record key"; } }
			public static string GetPreviousRecordKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.PreviousRecordKey);
			}
			public static void SetPreviousRecordKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.PreviousRecordKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.PreviousRecordKey, value);
			}
			public static string PromptKey_DisplayName { get { return "Prompt key"; } }
			public static string GetPromptKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.PromptKey);
			}
			public static void SetPromptKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.PromptKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.PromptKey, value);
			}
			public static string RefreshKey_DisplayName { get { return "Refresh key"; } }
			public static string GetRefreshKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.RefreshKey);
			}
			public static void SetRefreshKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.RefreshKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.RefreshKey, value);
			}
			public static string RetrieveKey_DisplayName { get { return "Retrieve key"; } }
			public static string GetRetrieveKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.RetrieveKey);
			}
			public static void SetRetrieveKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.RetrieveKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.RetrieveKey, value);
			}
			public static string SelectKey_DisplayName { get { return "Select key"; } }
			public static string GetSelectKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.SelectKey);
			}
			public static void SetSelectKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.SelectKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.SelectKey, value);
			}
			public static string UpdateKey_DisplayName { get { return "Update key"; } }
			public static string GetUpdateKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.UpdateKey);
			}
			public static void SetUpdateKey(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.UpdateKey_Values));
				properties.SetPropertyValue(Properties.VFPCS.UpdateKey, value);
			}
			/// <summary>
			/// IndexTypeForLocalTables is checked against its _Values type, while LocalTables,
			/// right after it, is free text with no check. The two keys are independent.
			/// </summary>
			public static string IndexTypeForLocalTables_DisplayName { get { return "Index type for local tables"; } }
			public static string GetIndexTypeForLocalTables(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.IndexTypeForLocalTables);
			}
			public static void SetIndexTypeForLocalTables(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.IndexTypeForLocalTables_Values));
				properties.SetPropertyValue(Properties.VFPCS.IndexTypeForLocalTables, value);
			}
			public static string LocalTables_DisplayName { get { return "Local tables"; } }
			public static string GetLocalTables(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.LocalTables);
			}
			/// <summary>
			/// LocalTables is the last of the four unchecked string setters. Any string, including
			/// null, is passed on to SetPropertyValue.
			/// </summary>
			public static void SetLocalTables(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.VFPCS.LocalTables, value);
			}
			public static string MainObjectsBuild_DisplayName { get { return "Main objects build"; } }
			public static string GetMainObjectsBuild(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.MainObjectsBuild);
			}
			public static void SetMainObjectsBuild(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.MainObjectsBuild_Values));
				properties.SetPropertyValue(Properties.VFPCS.MainObjectsBuild, value);
			}
			/// <summary>
			/// The label uses "DBMS" in capitals where the member name uses Dbms.
			/// </summary>
			public static string MainDbms_DisplayName { get { return "Main DBMS"; } }
			/// <summary>
			/// MainDbms is read as an int, not as a string from a list. What each number means is
			/// not interpreted in this class.
			/// </summary>
			public static int GetMainDbms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.VFPCS.MainDbms);
			}
			/// <summary>
			/// The int is stored with no ValueInConstants call and no bounds check, so any int
			/// value is written.
			/// </summary>
			public static void SetMainDbms(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.VFPCS.MainDbms, value);
			}
			public static string MainGenerator_DisplayName { get { return "Main generator"; } }
			/// <summary>
			/// MainGenerator, like IsWebGenerator, is a bool pair. The two are separate keys and
			/// can hold different values at the same time.
			/// </summary>
			public static bool GetMainGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.VFPCS.MainGenerator);
			}
			public static void SetMainGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.VFPCS.MainGenerator, value);
			}
			/// <summary>
			/// The label includes "nullvalue()" with parentheses, which the member name
			/// GenerateNullForNullvalue cannot contain. Both texts have to be kept in step by hand
			/// if either changes.
			/// </summary>
			public static string GenerateNullForNullvalue_DisplayName { get { return "Generate null for nullvalue()"; } }
			public static string GetGenerateNullForNullvalue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.GenerateNullForNullvalue);
			}
			public static void SetGenerateNullForNullvalue(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.GenerateNullForNullvalue_Values));
				properties.SetPropertyValue(Properties.VFPCS.GenerateNullForNullvalue, value);
			}
			/// <summary>
			/// CopyTableGroups follows the checked string pattern against CopyTableGroups_Values.
			/// </summary>
			public static string CopyTableGroups_DisplayName { get { return "Copy table groups"; } }
			public static string GetCopyTableGroups(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.CopyTableGroups);
			}
			public static void SetCopyTableGroups(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.CopyTableGroups_Values));
				properties.SetPropertyValue(Properties.VFPCS.CopyTableGroups, value);
			}
			/// <summary>
			/// ErrorIfControlValueInvalid is stored as a checked string, not a bool. Callers read
			/// and compare its text.
			/// </summary>
			public static string ErrorIfControlValueInvalid_DisplayName { get { return "Error if control value invalid"; } }
			public static string GetErrorIfControlValueInvalid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.ErrorIfControlValueInvalid);
			}
			public static void SetErrorIfControlValueInvalid(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.ErrorIfControlValueInvalid_Values));
				properties.SetPropertyValue(Properties.VFPCS.ErrorIfControlValueInvalid, value);
			}
			/// <summary>
			/// PrintMethod and ShowPrinterDialogOnReports, the next block, are separate checked
			/// string keys with their own _Values types.
			/// </summary>
			public static string PrintMethod_DisplayName { get { return "Print method"; } }
			public static string GetPrintMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.PrintMethod);
			}
			public static void SetPrintMethod(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.PrintMethod_Values));
				properties.SetPropertyValue(Properties.VFPCS.PrintMethod, value);
			}
			public static string ShowPrinterDialogOnReports_DisplayName { get { return "Show printer dialog on reports"; } }
			public static string GetShowPrinterDialogOnReports(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.ShowPrinterDialogOnReports);
			}
			public static void SetShowPrinterDialogOnReports(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Properties.VFPCS.ShowPrinterDialogOnReports_Values));
				properties.SetPropertyValue(Properties.VFPCS.ShowPrinterDialogOnReports, value);
			}
			/// <summary>
			/// Despite the name TextGridSize, the value is a string checked against
			/// TextGridSize_Values and is not parsed as a number in these methods.
			/// </summary>
			public static string TextGridSize_DisplayName { get { return "Text grid size"; } }
			public static string GetTextGridSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.VFPCS.TextGridSize);
			}
			public static void SetTextGridSize(IPropertyBag properties, string value)
			{
				// This is the last checked write. The key and the _Values type both name
				// TextGridSize, which keeps the check and the stored key for this property paired.
				ValueInConstants(value, typeof(Properties.VFPCS.TextGridSize_Values));
				properties.SetPropertyValue(Properties.VFPCS.TextGridSize, value);
			}
		}
    }
}
