/*
 * Gives typed, checked access to the CBL settings, which are held in an IPropertyBag that the
 * caller passes in. Each setting has a display-name property, a getter that reads the bag by its
 * key as a string, int or bool, and a setter that writes it back. Most string setters first pass
 * the value and a matching _Values class to ValueInConstants, and only then store it. The int and
 * bool setters, and a few free-text string setters, skip that call. The later region declares, for
 * many settings, an enum whose members carry EnumerationValue strings, together with a static
 * class of string constants that hold the same strings. No method keeps state of its own;
 * everything lives in the bag argument, so these calls can run in any order.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region CBL
		public static partial class CBL
		{
			/// <summary>
			/// Reads the entry stored under LastRecordKey as a string. The getters in this class do
			/// no conversion or defaulting themselves, so for a missing entry they return whatever
			/// GetPropertyValue&lt;string&gt; returns.
			/// </summary>
			public static string GetLastRecordKey(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(LastRecordKey);
			/// <summary>
			/// Validated setters follow one pattern: ValueInConstants gets the value and the
			/// _Values type first, and SetPropertyValue runs after it. The check therefore sees the
			/// new value while the bag still holds the old one. Swapping the two statements would
			/// store a value before it is checked.
			/// </summary>
			public static void SetLastRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.LastRecordKey_Values)); properties.SetPropertyValue(LastRecordKey, value); }

			/// <summary>
			/// Display names are string literals, and each read builds the same text again. They
			/// are separate members from the bag key MenuKey, so changing a label does not change
			/// what is stored or looked up.
			/// </summary>
			public static string MenuKey_DisplayName => "Menu key";
			public static string GetMenuKey(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(MenuKey);
			public static void SetMenuKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.MenuKey_Values)); properties.SetPropertyValue(MenuKey, value); }

			public static string MoreKeysKey_DisplayName => "More keys key";
			public static string GetMoreKeysKey(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(MoreKeysKey);
			public static void SetMoreKeysKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.MoreKeysKey_Values)); properties.SetPropertyValue(MoreKeysKey, value); }

			public static string NextRecordKey_DisplayName => "Next record key";
			public static string GetNextRecordKey(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(NextRecordKey);
			public static void SetNextRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.NextRecordKey_Values)); properties.SetPropertyValue(NextRecordKey, value); }

			/// <summary>
			/// The label wording can differ from the member name; see KeyPrompt below, whose label
			/// reads "Prompt key".
			/// </summary>
			public static string PreviousRecordKey_DisplayName => "Previous record key";
			public static string GetPreviousRecordKey(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(PreviousRecordKey);
			public static void SetPreviousRecordKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.PreviousRecordKey_Values)); properties.SetPropertyValue(PreviousRecordKey, value); }

			/// <summary>
			/// The member is named KeyPrompt but the label reads "Prompt key". The getter and
			/// setter use the KeyPrompt key, so search by member name when you trace where it is
			/// used.
			/// </summary>
			public static string KeyPrompt_DisplayName => "Prompt key";
			public static string GetKeyPrompt(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(KeyPrompt);
			public static void SetKeyPrompt(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.KeyPrompt_Values)); properties.SetPropertyValue(KeyPrompt, value); }

			public static string KeyRefresh_DisplayName => "Refresh key";
			public static string GetKeyRefresh(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(KeyRefresh);
			public static void SetKeyRefresh(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.KeyRefresh_Values)); properties.SetPropertyValue(KeyRefresh, value); }

			public static string RetrieveKey_DisplayName => "Retrieve key";
			public static string GetRetrieveKey(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(RetrieveKey);
			public static void SetRetrieveKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.RetrieveKey_Values)); properties.SetPropertyValue(RetrieveKey, value); }

			public static string SelectKey_DisplayName => "Select key";
			public static string GetSelectKey(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(SelectKey);
			public static void SetSelectKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.SelectKey_Values)); properties.SetPropertyValue(SelectKey, value); }

			public static string UpdateKey_DisplayName => "Update key";
			public static string GetUpdateKey(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(UpdateKey);
			public static void SetUpdateKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.UpdateKey_Values)); properties.SetPropertyValue(UpdateKey, value); }

			/// <summary>
			/// This getter returns a string, not a bool. The stored values are the "No" and "Yes"
			/// strings from CheckIseriesFileLevel_Values, so callers compare against those
			/// constants instead of testing a truth value.
			/// </summary>
			public static string CheckIseriesFileLevel_DisplayName => "Check iSeries file level";
			public static string GetCheckIseriesFileLevel(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(CheckIseriesFileLevel);
			public static void SetCheckIseriesFileLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.CheckIseriesFileLevel_Values)); properties.SetPropertyValue(CheckIseriesFileLevel, value); }

			/// <summary>
			/// MainDbms is an int, and its setter calls no ValueInConstants. Any int, including
			/// zero or a negative number, goes straight to the bag.
			/// </summary>
			public static string MainDbms_DisplayName => "Main DBMS";
			public static int GetMainDbms(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<int>(MainDbms);
			public static void SetMainDbms(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{ properties.SetPropertyValue(MainDbms, value); }

			/// <summary>
			/// MainGenerator is read and written as a bool with no check. Unlike the string
			/// settings in this class, it has no _Values set.
			/// </summary>
			public static string MainGenerator_DisplayName => "Main generator";
			public static bool GetMainGenerator(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<bool>(MainGenerator);
			public static void SetMainGenerator(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{ properties.SetPropertyValue(MainGenerator, value); }

			/// <summary>
			/// Despite its name, MenusHaveCommandLine is a string setting. Its setter checks
			/// against MenusHaveCommandLine_Values before it stores anything.
			/// </summary>
			public static string MenusHaveCommandLine_DisplayName => "Menus have command line";
			public static string GetMenusHaveCommandLine(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(MenusHaveCommandLine);
			public static void SetMenusHaveCommandLine(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.MenusHaveCommandLine_Values)); properties.SetPropertyValue(MenusHaveCommandLine, value); }

			public static string PrintUsingDdss_DisplayName => "Print using DDSs";
			public static string GetPrintUsingDdss(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(PrintUsingDdss);
			public static void SetPrintUsingDdss(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.PrintUsingDdss_Values)); properties.SetPropertyValue(PrintUsingDdss, value); }

			public static string PseudoConversationalDialog_DisplayName => "Pseudo conversational dialog";
			public static string GetPseudoConversationalDialog(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(PseudoConversationalDialog);
			public static void SetPseudoConversationalDialog(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.PseudoConversationalDialog_Values)); properties.SetPropertyValue(PseudoConversationalDialog, value); }

			public static string RightAlign_DisplayName => "Right align";
			public static string GetRightAlign(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(RightAlign);
			public static void SetRightAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.RightAlign_Values)); properties.SetPropertyValue(RightAlign, value); }

			/// <summary>
			/// WarningsTreatedAsErrors takes free text: its setter calls no ValueInConstants, so it
			/// passes any string on to the bag unchanged.
			/// </summary>
			public static string WarningsTreatedAsErrors_DisplayName => "Warnings treated as errors";
			public static string GetWarningsTreatedAsErrors(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(WarningsTreatedAsErrors);
			public static void SetWarningsTreatedAsErrors(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(WarningsTreatedAsErrors, value); }

			/// <summary>
			/// DisabledWarnings also has no constant check, so the setter passes whatever string it
			/// receives straight to SetPropertyValue.
			/// </summary>
			public static string DisabledWarnings_DisplayName => "Disabled warnings";
			public static string GetDisabledWarnings(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(DisabledWarnings);
			public static void SetDisabledWarnings(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(DisabledWarnings, value); }

			/// <summary>
			/// StandardFunctions is checked against StandardFunctions_Values, unlike the two
			/// warning settings above it.
			/// </summary>
			public static string StandardFunctions_DisplayName => "Standard Functions";
			public static string GetStandardFunctions(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(StandardFunctions);
			public static void SetStandardFunctions(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.StandardFunctions_Values)); properties.SetPropertyValue(StandardFunctions, value); }

			/// <summary>
			/// PrefixForSubmitClPrograms is free text with no length or content check here. The
			/// setter stores the string it is given unchanged.
			/// </summary>
			public static string PrefixForSubmitClPrograms_DisplayName => "Prefix for submit CL programs";
			public static string GetPrefixForSubmitClPrograms(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(PrefixForSubmitClPrograms);
			public static void SetPrefixForSubmitClPrograms(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ properties.SetPropertyValue(PrefixForSubmitClPrograms, value); }

			/// <summary>
			/// TargetRelease is checked against TargetRelease_Values before it is stored.
			/// </summary>
			public static string TargetRelease_DisplayName => "Target release";
			public static string GetTargetRelease(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(TargetRelease);
			public static void SetTargetRelease(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.TargetRelease_Values)); properties.SetPropertyValue(TargetRelease, value); }

			/// <summary>
			/// TriggerRules is checked against TriggerRules_Values before it is stored.
			/// </summary>
			public static string TriggerRules_DisplayName => "Trigger rules";
			public static string GetTriggerRules(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<string>(TriggerRules);
			public static void SetTriggerRules(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{ ValueInConstants(value, typeof(CBL.TriggerRules_Values)); properties.SetPropertyValue(TriggerRules, value); }

			/// <summary>
			/// An int with no range check in the setter. For example, setting 40 stores 40, and
			/// setting -1 stores -1; any limit must be enforced by the caller.
			/// </summary>
			public static string FirstYearOf20thCentury_DisplayName => "First year of 20th century";
			public static int GetFirstYearOf20thCentury(Jalnora.Common.Properties.IPropertyBag properties) => properties.GetPropertyValue<int>(FirstYearOf20thCentury);
			public static void SetFirstYearOf20thCentury(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{ properties.SetPropertyValue(FirstYearOf20thCentury, value); }

			#region Property Values Constants

			/// <summary>
			/// Each enum is paired with the _Values class after it. Every member's EnumerationValue
			/// argument equals the constant of the same name in that class; here
			/// UseEnvironmentPropertyValue pairs with "UMPV". No member sets a number, so ordinals
			/// follow declaration order: No is 0, UseEnvironmentPropertyValue is 1, Yes is 2. The
			/// ordinal is never the stored string.
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			/// <summary>
			/// Setters in this class validate against classes of this shape through
			/// typeof(..._Values). If you add a member to the enum without adding the same constant
			/// here, or the other way round, the two go out of step.
			/// </summary>
			public static class AssignFunctionKeysToStandardEvents_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// AutoSkip has only No and Yes, with no UseEnvironmentPropertyValue entry, so here Yes
			/// has ordinal 1 instead of 2.
			/// </summary>
			public enum AutoSkip_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class AutoSkip_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// This is the same three-member set as AssignFunctionKeysToStandardEvents, but a
			/// separate type, so changing one does not affect the other.
			/// </summary>
			public enum AutomaticEnter_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class AutomaticEnter_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// BeepOnErrors uses the No, UseEnvironmentPropertyValue, Yes set, with "UMPV" as the
			/// middle stored string.
			/// </summary>
			public enum BeepOnErrors_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class BeepOnErrors_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// BeepOnMessages has the same three members and strings as BeepOnErrors, but it is its
			/// own type.
			/// </summary>
			public enum BeepOnMessages_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class BeepOnMessages_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// BlockedParameters has only two values, so its ordinals are No 0 and Yes 1.
			/// </summary>
			public enum BlockedParameters_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class BlockedParameters_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Members appear in the string sort order of their values, so ordinals do not match
			/// key numbers. Disabled is 0, F1 is 1, F10 is 2, F19 is 11, F2 is 12, F24ShiftF12 is
			/// 17, F3 is 18, F9 is 24, None is 25, and UseEnvironmentPropertyValue is 26. Casting
			/// F2 to int gives 12, not 2.
			/// </summary>
			public enum CancelKey_Enum
			{
				/// <summary>
				/// Disabled stores "0" and None stores "N". These are two distinct values, so code
				/// that compares stored strings has to handle them separately.
				/// </summary>
				[Jalnora.Common.EnumerationValue("0")]
				Disabled,
				[Jalnora.Common.EnumerationValue("1")]
				F1,
				[Jalnora.Common.EnumerationValue("10")]
				F10,
				[Jalnora.Common.EnumerationValue("11")]
				F11,
				[Jalnora.Common.EnumerationValue("12")]
				F12,
				/// <summary>
				/// Keys 13 to 24 carry both names in the member. For example, F13ShiftF1 is stored
				/// as "13" and F24ShiftF12 as "24".
				/// </summary>
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValue("2")]
				F2,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValue("3")]
				F3,
				[Jalnora.Common.EnumerationValue("4")]
				F4,
				[Jalnora.Common.EnumerationValue("5")]
				F5,
				[Jalnora.Common.EnumerationValue("6")]
				F6,
				[Jalnora.Common.EnumerationValue("7")]
				F7,
				[Jalnora.Common.EnumerationValue("8")]
				F8,
				[Jalnora.Common.EnumerationValue("9")]
				F9,
				/// <summary>
				/// This None stores "N". Confirmation below has a different constant, NeverPrompt,
				/// that stores the full word "None".
				/// </summary>
				[Jalnora.Common.EnumerationValue("N")]
				None,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// Holds the same 27 strings as CancelKey_Enum: Disabled, F1 to F24, None and
			/// UseEnvironmentPropertyValue. A stored "12" matches F12 here and F12 in the enum.
			/// </summary>
			public static class CancelKey_Values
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
			/// This is the No/Yes pair behind the string-typed CheckIseriesFileLevel getter and
			/// setter at the top of the class.
			/// </summary>
			public enum CheckIseriesFileLevel_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			/// <summary>
			/// SetCheckIseriesFileLevel passes this class to ValueInConstants, so these two strings
			/// are the set its check uses.
			/// </summary>
			public static class CheckIseriesFileLevel_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// CheckKey repeats CancelKey's 27 members in the same order, so the ordinals match
			/// too. For example, F12 is 4 and None is 25.
			/// </summary>
			public enum CheckKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled,
				[Jalnora.Common.EnumerationValue("1")]
				F1,
				[Jalnora.Common.EnumerationValue("10")]
				F10,
				[Jalnora.Common.EnumerationValue("11")]
				F11,
				[Jalnora.Common.EnumerationValue("12")]
				F12,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValue("2")]
				F2,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValue("3")]
				F3,
				[Jalnora.Common.EnumerationValue("4")]
				F4,
				[Jalnora.Common.EnumerationValue("5")]
				F5,
				[Jalnora.Common.EnumerationValue("6")]
				F6,
				[Jalnora.Common.EnumerationValue("7")]
				F7,
				[Jalnora.Common.EnumerationValue("8")]
				F8,
				[Jalnora.Common.EnumerationValue("9")]
				F9,
				[Jalnora.Common.EnumerationValue("N")]
				None,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// These are the same strings as CancelKey_Values, but in a separate class. Editing one
			/// set leaves the other unchanged.
			/// </summary>
			public static class CheckKey_Values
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
			/// CompatibilityConfirmation is another three-member No, UseEnvironmentPropertyValue,
			/// Yes set.
			/// </summary>
			public enum CompatibilityConfirmation_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class CompatibilityConfirmation_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// In this set the stored strings differ from the member names: AlwaysPrompt is "All",
			/// DoNotPromptOnFirstLevel is "NoFirst", and NeverPrompt is "None". Ordinals run from 0
			/// to 3 in that order, with UseEnvironmentPropertyValue last.
			/// </summary>
			public enum Confirmation_Enum
			{
				[Jalnora.Common.EnumerationValue("All")]
				AlwaysPrompt,
				[Jalnora.Common.EnumerationValue("NoFirst")]
				DoNotPromptOnFirstLevel,
				[Jalnora.Common.EnumerationValue("None")]
				NeverPrompt,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// The "None" stored here is a full word. Do not confuse it with the "N" used by None
			/// in the key sets.
			/// </summary>
			public static class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Member names spell out the field order, but the stored strings are separate codes.
			/// For example, MmDdYy is stored as "ENG", DdMmYyyy as "SPA4", and YyMmDd as "YMD".
			/// There is no UseEnvironmentPropertyValue entry. Ordinals run from MmDdYy 0 to YyMmDd
			/// 6.
			/// </summary>
			public enum DateFormatInCtodFunction_Enum
			{
				[Jalnora.Common.EnumerationValue("ENG")]
				MmDdYy,
				[Jalnora.Common.EnumerationValue("ENG4")]
				MmDdYyyy,
				[Jalnora.Common.EnumerationValue("L")]
				LanguageDependent,
				[Jalnora.Common.EnumerationValue("SPA")]
				DdMmYy,
				[Jalnora.Common.EnumerationValue("SPA4")]
				DdMmYyyy,
				[Jalnora.Common.EnumerationValue("Y4MD")]
				YyyyMmDd,
				[Jalnora.Common.EnumerationValue("YMD")]
				YyMmDd
			}
			
			/// <summary>
			/// Compare stored values against these constants and not against the member names;
			/// "Y4MD" is the only form that matches YyyyMmDd.
			/// </summary>
			public static class DateFormatInCtodFunction_Values
			{
				public const string MmDdYy = "ENG";
				public const string MmDdYyyy = "ENG4";
				public const string LanguageDependent = "L";
				public const string DdMmYy = "SPA";
				public const string DdMmYyyy = "SPA4";
				public const string YyyyMmDd = "Y4MD";
				public const string YyMmDd = "YMD";
			}
			/// <summary>
			/// The stored values are long uppercase strings. For example, DObjectName is stored as
			/// "DDS_FILE_NAME_CONVENTION_PREFIX" and Default as "DDS_FILE_NAME_CONVENTION_DEFAULT".
			/// Ordinals run from Default 0 to DObjectNameWithoutFirstLetter 3.
			/// </summary>
			public enum DdsFileNamingConvention_Enum
			{
				[Jalnora.Common.EnumerationValue("DDS_FILE_NAME_CONVENTION_DEFAULT")]
				Default,
				[Jalnora.Common.EnumerationValue("DDS_FILE_NAME_CONVENTION_PREFIX")]
				DObjectName,
				[Jalnora.Common.EnumerationValue("DDS_FILE_NAME_CONVENTION_SUBFIX")]
				ObjectNameD,
				[Jalnora.Common.EnumerationValue("DDS_FILE_NAME_CONVENTION_WITHOUTFIRSTLETTER")]
				DObjectNameWithoutFirstLetter
			}
			
			/// <summary>
			/// Use these constants instead of retyping the strings, because a comparison against
			/// the stored text must match it exactly.
			/// </summary>
			public static class DdsFileNamingConvention_Values
			{
				public const string Default = "DDS_FILE_NAME_CONVENTION_DEFAULT";
				public const string DObjectName = "DDS_FILE_NAME_CONVENTION_PREFIX";
				public const string ObjectNameD = "DDS_FILE_NAME_CONVENTION_SUBFIX";
				public const string DObjectNameWithoutFirstLetter = "DDS_FILE_NAME_CONVENTION_WITHOUTFIRSTLETTER";
			}
			/// <summary>
			/// DeleteIseriesSources is a two-value No/Yes set with ordinals 0 and 1.
			/// </summary>
			public enum DeleteIseriesSources_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class DeleteIseriesSources_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// DeleteKey has the same 27 members and sort order as CancelKey and CheckKey. For
			/// example, F9 is ordinal 24 here as well, but it is a separate enum type.
			/// </summary>
			public enum DeleteKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled,
				[Jalnora.Common.EnumerationValue("1")]
				F1,
				[Jalnora.Common.EnumerationValue("10")]
				F10,
				[Jalnora.Common.EnumerationValue("11")]
				F11,
				[Jalnora.Common.EnumerationValue("12")]
				F12,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValue("2")]
				F2,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValue("3")]
				F3,
				[Jalnora.Common.EnumerationValue("4")]
				F4,
				[Jalnora.Common.EnumerationValue("5")]
				F5,
				[Jalnora.Common.EnumerationValue("6")]
				F6,
				[Jalnora.Common.EnumerationValue("7")]
				F7,
				[Jalnora.Common.EnumerationValue("8")]
				F8,
				[Jalnora.Common.EnumerationValue("9")]
				F9,
				[Jalnora.Common.EnumerationValue("N")]
				None,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// These constants match DeleteKey_Enum one for one. For example, F24ShiftF12 is "24"
			/// and UseEnvironmentPropertyValue is "UMPV".
			/// </summary>
			public static class DeleteKey_Values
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
			#endregion
		}
		#endregion
	}
}
