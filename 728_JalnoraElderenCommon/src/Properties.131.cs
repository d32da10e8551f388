/*
 * Defines, for two property groups, the stored codes and keys that object settings use, along with
 * typed helpers to read and write them. In the VFPCS group, each setting is an enum whose members
 * carry an EnumerationValue attribute holding the stored code. Each enum is paired with a _Values
 * class that holds the same codes as const strings, so callers can work with either the enum or
 * the raw string. In the WBP group, each setting is a key constant, and the earlier ones also have
 * a display-name getter and static Get/Set methods. Those methods forward to an IPropertyBag that
 * the caller passes in, so the classes keep no state of their own. Several setters first call
 * ValueInConstants with the value and the matching _Values type, and only then write to the bag.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
					public static partial class VFPCS
					{
								/// <summary>
								/// The member integers follow the codes sorted as text, not the key
								/// number. Because "10" sorts before "2", F10 is 2 and F2 is 12,
								/// while their codes are "10" and "2". Every member has an explicit
								/// integer, so any code that stores or compares the integer depends
								/// on this exact numbering, not on the function-key number.
								/// </summary>
								public enum SelectKey_Enum
								{
									/// <summary>
									/// Disabled stores "0". It is a different code from None, which
									/// stores "N", so the two must not be treated as the same
									/// value.
									/// </summary>
									[EnumerationValue("0")]
									Disabled = 0,
									[EnumerationValue("1")]
									F1 = 1,
									[EnumerationValue("10")]
									F10 = 2,
									[EnumerationValue("11")]
									F11 = 3,
									[EnumerationValue("12")]
									F12 = 4,
									/// <summary>
									/// Members F13 to F24 are named together with their Shift plus
									/// F1 to F12 equivalents. For example, F13ShiftF1 stores "13"
									/// and has the integer 5.
									/// </summary>
									[EnumerationValue("13")]
									F13ShiftF1 = 5,
									[EnumerationValue("14")]
									F14ShiftF2 = 6,
									[EnumerationValue("15")]
									F15ShiftF3 = 7,
									[EnumerationValue("16")]
									F16ShiftF4 = 8,
									[EnumerationValue("17")]
									F17ShiftF5 = 9,
									[EnumerationValue("18")]
									F18ShiftF6 = 10,
									[EnumerationValue("19")]
									F19ShiftF7 = 11,
									/// <summary>
									/// F2 comes after F19ShiftF7 because "2" sorts after "19" as
									/// text. So its integer is 12 while its code is "2".
									/// </summary>
									[EnumerationValue("2")]
									F2 = 12,
									[EnumerationValue("20")]
									F20ShiftF8 = 13,
									[EnumerationValue("21")]
									F21ShiftF9 = 14,
									[EnumerationValue("22")]
									F22ShiftF10 = 15,
									[EnumerationValue("23")]
									F23ShiftF11 = 16,
									[EnumerationValue("24")]
									F24ShiftF12 = 17,
									/// <summary>
									/// F3 through F9 take 18 to 24 for the same reason. Single
									/// digits "3" to "9" sort after every two-digit code that
									/// starts with "1" or "2".
									/// </summary>
									[EnumerationValue("3")]
									F3 = 18,
									[EnumerationValue("4")]
									F4 = 19,
									[EnumerationValue("5")]
									F5 = 20,
									[EnumerationValue("6")]
									F6 = 21,
									[EnumerationValue("7")]
									F7 = 22,
									[EnumerationValue("8")]
									F8 = 23,
									[EnumerationValue("9")]
									F9 = 24,
									/// <summary>
									/// Non-digit codes sort after all digit codes, so None ("N")
									/// and UseEnvironmentPropertyValue ("UMPV") take the last
									/// integers, 25 and 26.
									/// </summary>
									[EnumerationValue("N")]
									None = 25,
									[EnumerationValue("UMPV")]
									UseEnvironmentPropertyValue = 26,
								}

								/// <summary>
								/// Repeats each SelectKey_Enum code as a const string, so code that
								/// holds the raw stored text can compare against a named constant.
								/// Each constant must equal the EnumerationValue of the enum member
								/// with the same name; for example, F10 is "10" in both places.
								/// </summary>
								public static class SelectKey_Values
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
								/// The codes here are upper-case, "OFF" and "ON". Off takes 0
								/// because "OFF" sorts before "ON".
								/// </summary>
								public enum SetExact_Enum
								{
									[EnumerationValue("OFF")]
									Off = 0,
									[EnumerationValue("ON")]
									On = 1,
								}

								/// <summary>
								/// Holds the same two codes as SetExact_Enum, for callers that work
								/// with the raw string.
								/// </summary>
								public static class SetExact_Values
								{
									public const string Off = "OFF";
									public const string On = "ON";
								}

								/// <summary>
								/// AfterStartEvent and BeforeStartEvent store "AFTER" and "BEFORE".
								/// UseEnvironmentPropertyValue reuses the "UMPV" code seen in
								/// SelectKey_Enum, and again it takes the last integer, 2.
								/// </summary>
								public enum ShowForm_Enum
								{
									[EnumerationValue("AFTER")]
									AfterStartEvent = 0,
									[EnumerationValue("BEFORE")]
									BeforeStartEvent = 1,
									[EnumerationValue("UMPV")]
									UseEnvironmentPropertyValue = 2,
								}

								public static class ShowForm_Values
								{
									public const string AfterStartEvent = "AFTER";
									public const string BeforeStartEvent = "BEFORE";
									public const string UseEnvironmentPropertyValue = "UMPV";
								}

								/// <summary>
								/// ShowMenuBar uses the upper-case codes "NO" and "YES". Other
								/// settings in this group store "No" and "Yes", so a code copied
								/// from one setting is not the same string as the code of another.
								/// </summary>
								public enum ShowMenuBar_Enum
								{
									[EnumerationValue("NO")]
									No = 0,
									[EnumerationValue("YES")]
									Yes = 1,
								}

								public static class ShowMenuBar_Values
								{
									public const string No = "NO";
									public const string Yes = "YES";
								}

								/// <summary>
								/// This setting uses the mixed-case codes "No" and "Yes", not the
								/// upper-case "NO" and "YES" of ShowMenuBar_Enum and
								/// ShowToolbar_Enum.
								/// </summary>
								public enum ShowPrinterDialogOnReports_Enum
								{
									[EnumerationValue("No")]
									No = 0,
									[EnumerationValue("Yes")]
									Yes = 1,
								}

								public static class ShowPrinterDialogOnReports_Values
								{
									public const string No = "No";
									public const string Yes = "Yes";
								}

								/// <summary>
								/// The codes here are lower-case. DependingOnObjectType is stored
								/// as "when_needed", so the member name and its code share no text.
								/// </summary>
								public enum ShowStatusBar_Enum
								{
									[EnumerationValue("always")]
									Always = 0,
									[EnumerationValue("never")]
									Never = 1,
									[EnumerationValue("when_needed")]
									DependingOnObjectType = 2,
								}

								/// <summary>
								/// Each constant must match the lower-case code on the enum member
								/// of the same name, including "when_needed" for
								/// DependingOnObjectType.
								/// </summary>
								public static class ShowStatusBar_Values
								{
									public const string Always = "always";
									public const string Never = "never";
									public const string DependingOnObjectType = "when_needed";
								}

								/// <summary>
								/// Uses the same upper-case "NO" and "YES" codes as
								/// ShowMenuBar_Enum, but it is a separate type.
								/// </summary>
								public enum ShowToolbar_Enum
								{
									[EnumerationValue("NO")]
									No = 0,
									[EnumerationValue("YES")]
									Yes = 1,
								}

								public static class ShowToolbar_Values
								{
									public const string No = "NO";
									public const string Yes = "YES";
								}

								/// <summary>
								/// Here UseEnvironmentPropertyValue sits between No and Yes with
								/// the integer 1, because "UMPV" sorts between "No" and "Yes". As a
								/// result, Yes is 2, not 1 as it is in the two-member Yes/No enums.
								/// </summary>
								public enum ShowWeekNumbers_Enum
								{
									[EnumerationValue("No")]
									No = 0,
									[EnumerationValue("UMPV")]
									UseEnvironmentPropertyValue = 1,
									[EnumerationValue("Yes")]
									Yes = 2,
								}

								/// <summary>
								/// The order mirrors the enum: No, UseEnvironmentPropertyValue,
								/// Yes. The codes are "No", "UMPV" and "Yes".
								/// </summary>
								public static class ShowWeekNumbers_Values
								{
									public const string No = "No";
									public const string UseEnvironmentPropertyValue = "UMPV";
									public const string Yes = "Yes";
								}

								/// <summary>
								/// Uses the mixed-case codes "No" and "Yes", with No as 0 and Yes
								/// as 1.
								/// </summary>
								public enum SkipReadOnlyColumns_Enum
								{
									[EnumerationValue("No")]
									No = 0,
									[EnumerationValue("Yes")]
									Yes = 1,
								}

								public static class SkipReadOnlyColumns_Values
								{
									public const string No = "No";
									public const string Yes = "Yes";
								}

								/// <summary>
								/// The stored code answers whether an error is raised. "No" maps to
								/// AllowsNonStandardFunctionsWhenSpecifying (0), and "Yes" maps to
								/// ErrorOnNonStandardFunctionsWhenSpecifying (1).
								/// </summary>
								public enum StandardFunctions_Enum
								{
									[EnumerationValue("No")]
									AllowsNonStandardFunctionsWhenSpecifying = 0,
									[EnumerationValue("Yes")]
									ErrorOnNonStandardFunctionsWhenSpecifying = 1,
								}

								/// <summary>
								/// A caller that writes "Yes" here selects
								/// ErrorOnNonStandardFunctionsWhenSpecifying, and "No" selects
								/// AllowsNonStandardFunctionsWhenSpecifying.
								/// </summary>
								public static class StandardFunctions_Values
								{
									public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
									public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
								}

								/// <summary>
								/// The codes are the full words "All" and "None". Note that "None"
								/// here is a whole word, unlike the "N" code that None stores in
								/// the function-key enums.
								/// </summary>
								public enum TablesInServer_Enum
								{
									[EnumerationValue("All")]
									AllTablesAreInTheServer = 0,
									[EnumerationValue("None")]
									NoTablesAreInTheServer = 1,
								}

								public static class TablesInServer_Values
								{
									public const string AllTablesAreInTheServer = "All";
									public const string NoTablesAreInTheServer = "None";
								}

								/// <summary>
								/// The codes "CN10" and "GXGRID" map to CourierNew10 (0) and
								/// EldeRenGrid (1). The member names do not repeat the codes, so
								/// any lookup has to go through the attribute or the _Values
								/// constants.
								/// </summary>
								public enum TextGridSize_Enum
								{
									[EnumerationValue("CN10")]
									CourierNew10 = 0,
									[EnumerationValue("GXGRID")]
									EldeRenGrid = 1,
								}

								public static class TextGridSize_Values
								{
									public const string CourierNew10 = "CN10";
									public const string EldeRenGrid = "GXGRID";
								}

								/// <summary>
								/// There are three codes. "All" maps to
								/// PseudoConversationalAllAccessedTables, "No" to
								/// ConversationalUpdatedTablesOnly, and "Yes" to
								/// PseudoConversationalUpdatedTablesOnly. The integers 0, 1 and 2
								/// follow the text order All, No, Yes.
								/// </summary>
								public enum TransactionSDialogLockingScheme_Enum
								{
									[EnumerationValue("All")]
									PseudoConversationalAllAccessedTables = 0,
									[EnumerationValue("No")]
									ConversationalUpdatedTablesOnly = 1,
									[EnumerationValue("Yes")]
									PseudoConversationalUpdatedTablesOnly = 2,
								}

								/// <summary>
								/// Each constant name states what its code selects. For example,
								/// writing "Yes" means PseudoConversationalUpdatedTablesOnly, not a
								/// plain yes.
								/// </summary>
								public static class TransactionSDialogLockingScheme_Values
								{
									public const string PseudoConversationalAllAccessedTables = "All";
									public const string ConversationalUpdatedTablesOnly = "No";
									public const string PseudoConversationalUpdatedTablesOnly = "Yes";
								}

								/// <summary>
								/// "GX" maps to AllFilesExceptDataViews. It takes 0 because it
								/// sorts before "No" and "Yes", which then take 1 and 2.
								/// </summary>
								public enum TransactionalIntegrity_Enum
								{
									[EnumerationValue("GX")]
									AllFilesExceptDataViews = 0,
									[EnumerationValue("No")]
									No = 1,
									[EnumerationValue("Yes")]
									Yes = 2,
								}

								public static class TransactionalIntegrity_Values
								{
									public const string AllFilesExceptDataViews = "GX";
									public const string No = "No";
									public const string Yes = "Yes";
								}

								/// <summary>
								/// Has the same members, codes and integers as SelectKey_Enum, but
								/// the two are distinct types. Moving a value between them needs a
								/// cast or a lookup by code; for example, F10 is 2 and "10" in
								/// both.
								/// </summary>
								public enum UpdateKey_Enum
								{
									[EnumerationValue("0")]
									Disabled = 0,
									[EnumerationValue("1")]
									F1 = 1,
									[EnumerationValue("10")]
									F10 = 2,
									[EnumerationValue("11")]
									F11 = 3,
									[EnumerationValue("12")]
									F12 = 4,
									[EnumerationValue("13")]
									F13ShiftF1 = 5,
									[EnumerationValue("14")]
									F14ShiftF2 = 6,
									[EnumerationValue("15")]
									F15ShiftF3 = 7,
									[EnumerationValue("16")]
									F16ShiftF4 = 8,
									[EnumerationValue("17")]
									F17ShiftF5 = 9,
									[EnumerationValue("18")]
									F18ShiftF6 = 10,
									[EnumerationValue("19")]
									F19ShiftF7 = 11,
									[EnumerationValue("2")]
									F2 = 12,
									[EnumerationValue("20")]
									F20ShiftF8 = 13,
									[EnumerationValue("21")]
									F21ShiftF9 = 14,
									[EnumerationValue("22")]
									F22ShiftF10 = 15,
									[EnumerationValue("23")]
									F23ShiftF11 = 16,
									[EnumerationValue("24")]
									F24ShiftF12 = 17,
									[EnumerationValue("3")]
									F3 = 18,
									[EnumerationValue("4")]
									F4 = 19,
									[EnumerationValue("5")]
									F5 = 20,
									[EnumerationValue("6")]
									F6 = 21,
									[EnumerationValue("7")]
									F7 = 22,
									[EnumerationValue("8")]
									F8 = 23,
									[EnumerationValue("9")]
									F9 = 24,
									[EnumerationValue("N")]
									None = 25,
									[EnumerationValue("UMPV")]
									UseEnvironmentPropertyValue = 26,
								}

								/// <summary>
								/// Must stay equal, member for member, to the codes on
								/// UpdateKey_Enum. These are also the same strings as
								/// SelectKey_Values.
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

								/// <summary>
								/// Uses the single-letter codes "N" and "Y". The other yes/no
								/// settings here store "No"/"Yes" or "NO"/"YES" instead.
								/// </summary>
								public enum UseDecimalArithmetic_Enum
								{
									[EnumerationValue("N")]
									No = 0,
									[EnumerationValue("Y")]
									Yes = 1,
								}

								/// <summary>
								/// Same two codes as UseDecimalArithmetic_Enum, "N" for No and "Y"
								/// for Yes.
								/// </summary>
								public static class UseDecimalArithmetic_Values
								{
									public const string No = "N";
									public const string Yes = "Y";
								}

					}

					public static partial class WBP
					{
			
							/// <summary>
							/// Key names do not always equal member names: Generator is stored
							/// under "AppGenerator". Both accessors read and write through this
							/// constant, so changing its text changes which bag entry is used for
							/// existing data.
							/// </summary>
							public const string Generator = "AppGenerator";
							/// <summary>
							/// Each _DisplayName getter returns a fixed label that is built into
							/// the code. For some keys, such as Description and Folder, the label
							/// is the key constant itself.
							/// </summary>
							public static string Generator_DisplayName
							{
									get
									{
											return "Generator";
									}
							}
				
									/// <summary>
									/// Reads the entry as GeneratorCategoryReference. The bag comes
									/// in on every call because the class holds no state.
									/// </summary>
									public static GeneratorCategoryReference GetGenerator(IPropertyBag properties)
									{
										return properties.GetPropertyValue<GeneratorCategoryReference>(Generator);
									}

									/// <summary>
									/// Writes the value with no ValueInConstants call first, unlike
									/// setters such as SetAutomaticRefresh.
									/// </summary>
									public static void SetGenerator(IPropertyBag properties, GeneratorCategoryReference value)
									{
										properties.SetPropertyValue(Generator, value);
									}
			
							/// <summary>
							/// Location is stored under "AppLocation", so searches for stored data
							/// must use the key text, not the member name.
							/// </summary>
							public const string Location = "AppLocation";
							public static string Location_DisplayName
							{
									get
									{
											return "Location";
									}
							}
				
									public static string GetLocation(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(Location);
									}

									public static void SetLocation(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(Location, value);
									}
			
							public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
							public static string AssignFunctionKeysToStandardEvents_DisplayName
							{
									get
									{
											return "Assign Function Keys to Standard Events";
									}
							}
				
									public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
									}

									public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
									{
										// ValueInConstants receives the value and
										// AssignFunctionKeysToStandardEvents_Values before
										// anything is written. If that call throws,
										// SetPropertyValue is never reached and the bag keeps its
										// previous value.
										ValueInConstants(value, typeof(AssignFunctionKeysToStandardEvents_Values));
										properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
									}
			
							public const string AutomaticRefresh = "AUTO_REFRESH";
							public static string AutomaticRefresh_DisplayName
							{
									get
									{
											return "Automatic refresh";
									}
							}
				
									public static string GetAutomaticRefresh(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(AutomaticRefresh);
									}

									public static void SetAutomaticRefresh(IPropertyBag properties, string value)
									{
										// Follows the same order as every setter here that calls
										// ValueInConstants: that call first, then the write to the
										// bag.
										ValueInConstants(value, typeof(AutomaticRefresh_Values));
										properties.SetPropertyValue(AutomaticRefresh, value);
									}
			
							public const string CacheExpirationLapse = "CACHE_EXPIRES";
							public static string CacheExpirationLapse_DisplayName
							{
									get
									{
											return "Cache expiration lapse";
									}
							}
				
									public static string GetCacheExpirationLapse(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(CacheExpirationLapse);
									}

									/// <summary>
									/// There is no ValueInConstants call here, so whatever string
									/// the caller passes goes straight to SetPropertyValue.
									/// </summary>
									public static void SetCacheExpirationLapse(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(CacheExpirationLapse, value);
									}
			
							public const string AutoCompressHttpTraffic = "COMPRESS_HTML";
							public static string AutoCompressHttpTraffic_DisplayName
							{
									get
									{
											return "Auto compress http traffic";
									}
							}
				
									public static string GetAutoCompressHttpTraffic(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(AutoCompressHttpTraffic);
									}

									public static void SetAutoCompressHttpTraffic(IPropertyBag properties, string value)
									{
										// Calls ValueInConstants with
										// AutoCompressHttpTraffic_Values before storing under
										// "COMPRESS_HTML".
										ValueInConstants(value, typeof(AutoCompressHttpTraffic_Values));
										properties.SetPropertyValue(AutoCompressHttpTraffic, value);
									}
			
							public const string JoinManagement = "DBMS_JOINS";
							public static string JoinManagement_DisplayName
							{
									get
									{
											// The label reads "Join management" while the stored
											// key is "DBMS_JOINS".
											return "Join management";
									}
							}
				
									public static string GetJoinManagement(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(JoinManagement);
									}

									public static void SetJoinManagement(IPropertyBag properties, string value)
									{
										// Calls ValueInConstants with JoinManagement_Values before
										// the bag is written.
										ValueInConstants(value, typeof(JoinManagement_Values));
										properties.SetPropertyValue(JoinManagement, value);
									}
			
							public const string VallevanMetadata = "VALLEVAN_METADATA";
							public static string VallevanMetadata_DisplayName
							{
									get
									{
											// The label is the fixed text "VallevanMetadata", not
											// the key "VALLEVAN_METADATA".
											return "VallevanMetadata";
									}
							}
				
									public static string GetVallevanMetadata(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(VallevanMetadata);
									}

									public static void SetVallevanMetadata(IPropertyBag properties, string value)
									{
										// Stores any string without a ValueInConstants call.
										properties.SetPropertyValue(VallevanMetadata, value);
									}
			
							public const string VallevanType = "VALLEVAN_TYPE";
							public static string VallevanType_DisplayName
							{
									get
									{
											return "VallevanType";
									}
							}
				
									/// <summary>
									/// This property is read and written as int, unlike the other
									/// VALLEVAN_* keys, which hold strings.
									/// </summary>
									public static int GetVallevanType(IPropertyBag properties)
									{
										return properties.GetPropertyValue<int>(VallevanType);
									}

									/// <summary>
									/// Takes an int to match GetVallevanType, so both helpers use
									/// the same type argument for "VALLEVAN_TYPE".
									/// </summary>
									public static void SetVallevanType(IPropertyBag properties, int value)
									{
										properties.SetPropertyValue(VallevanType, value);
									}
			
							public const string Description = "Description";
							public static string Description_DisplayName
							{
									get
									{
											// Returns the key constant, so the label is
											// "Description". Changing the key text would change
											// the label too.
											return Description;
									}
							}
				
									public static string GetDescription(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(Description);
									}

									public static void SetDescription(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(Description, value);
									}
			
							public const string DklBuiltinProperties = "DKL_BUILTIN_PROPERTIES";
							public static string DklBuiltinProperties_DisplayName
							{
									get
									{
											// The label is the key itself,
											// "DKL_BUILTIN_PROPERTIES", not a spaced, readable
											// name.
											return DklBuiltinProperties;
									}
							}
				
									public static string GetDklBuiltinProperties(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(DklBuiltinProperties);
									}

									public static void SetDklBuiltinProperties(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(DklBuiltinProperties, value);
									}
			
							public const string DklCustomProperties = "DKL_CUSTOM_PROPERTIES";
							public static string DklCustomProperties_DisplayName
							{
									get
									{
											// As with DklBuiltinProperties, the label is the raw
											// key "DKL_CUSTOM_PROPERTIES".
											return DklCustomProperties;
									}
							}
				
									public static string GetDklCustomProperties(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(DklCustomProperties);
									}

									public static void SetDklCustomProperties(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(DklCustomProperties, value);
									}
			
							public const string DklDependenciesProps = "DKL_DEPENDENCIES_PROPS";
							public static string DklDependenciesProps_DisplayName
							{
									get
									{
											// Unlike the two DKL keys above, this label is the
											// fixed text "DklDependenciesProps", not the key.
											return "DklDependenciesProps";
									}
							}
				
									public static string GetDklDependenciesProps(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(DklDependenciesProps);
									}

									public static void SetDklDependenciesProps(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(DklDependenciesProps, value);
									}
			
							/// <summary>
							/// The member names use "Parmission" while the key string reads
							/// "DKL_PERMISSION_BASE_ID". Both accessors use int for this key.
							/// </summary>
							public const string ParmissionBaseId = "DKL_PERMISSION_BASE_ID";
							public static string ParmissionBaseId_DisplayName
							{
									get
									{
											return "Parmission Base Id";
									}
							}
				
									public static int GetParmissionBaseId(IPropertyBag properties)
									{
										return properties.GetPropertyValue<int>(ParmissionBaseId);
									}

									public static void SetParmissionBaseId(IPropertyBag properties, int value)
									{
										properties.SetPropertyValue(ParmissionBaseId, value);
									}
			
							/// <summary>
							/// Security is stored under "DKL_ROLES", so the member name and key
							/// share no text. The value is read and written as a string.
							/// </summary>
							public const string Security = "DKL_ROLES";
							public static string Security_DisplayName
							{
									get
									{
											return "Security";
									}
							}
				
									public static string GetSecurity(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(Security);
									}

									public static void SetSecurity(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(Security, value);
									}
			
							public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
							public static string FirstDayOfWeek_DisplayName
							{
									get
									{
											return "First day of week";
									}
							}
				
									public static string GetFirstDayOfWeek(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(FirstDayOfWeek);
									}

									public static void SetFirstDayOfWeek(IPropertyBag properties, string value)
									{
										// Calls ValueInConstants with FirstDayOfWeek_Values before
										// storing under "FIRST_WD_DATEPICKER".
										ValueInConstants(value, typeof(FirstDayOfWeek_Values));
										properties.SetPropertyValue(FirstDayOfWeek, value);
									}
			
							public const string Folder = "Folder";
							public static string Folder_DisplayName
							{
									get
									{
											// The label is the key constant, "Folder".
											return Folder;
									}
							}
				
									/// <summary>
									/// Reads the entry as KBObjectReference, and SetFolder writes
									/// that same type.
									/// </summary>
									public static KBObjectReference GetFolder(IPropertyBag properties)
									{
										return properties.GetPropertyValue<KBObjectReference>(Folder);
									}

									public static void SetFolder(IPropertyBag properties, KBObjectReference value)
									{
										properties.SetPropertyValue(Folder, value);
									}
			
							public const string GenerateObject = "GenerateObject";
							public static string GenerateObject_DisplayName
							{
									get
									{
											return GenerateObject;
									}
							}
				
									/// <summary>
									/// Read and written as bool. The label and the key are both
									/// "GenerateObject".
									/// </summary>
									public static bool GetGenerateObject(IPropertyBag properties)
									{
										return properties.GetPropertyValue<bool>(GenerateObject);
									}

									public static void SetGenerateObject(IPropertyBag properties, bool value)
									{
										properties.SetPropertyValue(GenerateObject, value);
									}
			
							public const string HelpKeyword = "HelpKeyword";
							public static string HelpKeyword_DisplayName
							{
									get
									{
											return HelpKeyword;
									}
							}
				
									/// <summary>
									/// HelpKeyword is read and written as int, although the label
									/// returns the key text "HelpKeyword".
									/// </summary>
									public static int GetHelpKeyword(IPropertyBag properties)
									{
										return properties.GetPropertyValue<int>(HelpKeyword);
									}

									public static void SetHelpKeyword(IPropertyBag properties, int value)
									{
										properties.SetPropertyValue(HelpKeyword, value);
									}
			
							/// <summary>
							/// The key "Hint_firstrows" is mixed-case and must be matched as
							/// written.
							/// </summary>
							public const string FastFirstRows = "Hint_firstrows";
							public static string FastFirstRows_DisplayName
							{
									get
									{
											return "Fast first rows";
									}
							}
				
									public static string GetFastFirstRows(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(FastFirstRows);
									}

									public static void SetFastFirstRows(IPropertyBag properties, string value)
									{
										// Calls ValueInConstants with FastFirstRows_Values before
										// storing.
										ValueInConstants(value, typeof(FastFirstRows_Values));
										properties.SetPropertyValue(FastFirstRows, value);
									}
			
							public const string ProtocolSpecification = "HTTP_PROTOCOL";
							public static string ProtocolSpecification_DisplayName
							{
									get
									{
											return "Protocol specification";
									}
							}
				
									public static string GetProtocolSpecification(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(ProtocolSpecification);
									}

									public static void SetProtocolSpecification(IPropertyBag properties, string value)
									{
										// Calls ValueInConstants with ProtocolSpecification_Values
										// before storing under "HTTP_PROTOCOL".
										ValueInConstants(value, typeof(ProtocolSpecification_Values));
										properties.SetPropertyValue(ProtocolSpecification, value);
									}
			
							public const string AndroidAlternativeApp = "idAndroidAlternativeApp";
							public static string AndroidAlternativeApp_DisplayName
							{
									get
									{
											return "Android Alternative App";
									}
							}
				
									public static string GetAndroidAlternativeApp(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(AndroidAlternativeApp);
									}

									public static void SetAndroidAlternativeApp(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(AndroidAlternativeApp, value);
									}
			
							/// <summary>
							/// The key differs from AndroidAlternativeApp only by the trailing
							/// "Id", so the two entries are easy to mix up when editing.
							/// </summary>
							public const string AndroidAlternativeAppIdentifier = "idAndroidAlternativeAppId";
							public static string AndroidAlternativeAppIdentifier_DisplayName
							{
									get
									{
											return "Android Alternative App Identifier";
									}
							}
				
									public static string GetAndroidAlternativeAppIdentifier(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(AndroidAlternativeAppIdentifier);
									}

									public static void SetAndroidAlternativeAppIdentifier(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(AndroidAlternativeAppIdentifier, value);
									}
			
							public const string BackgroundColor = "idBackgroundColor";
							public static string BackgroundColor_DisplayName
							{
									get
									{
											return "Background Color";
									}
							}
				
									/// <summary>
									/// Read and written as ColorType2 under "idBackgroundColor".
									/// </summary>
									public static ColorType2 GetBackgroundColor(IPropertyBag properties)
									{
										return properties.GetPropertyValue<ColorType2>(BackgroundColor);
									}

									public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
									{
										properties.SetPropertyValue(BackgroundColor, value);
									}
			
							public const string Display = "idDisplay";
							public static string Display_DisplayName
							{
									get
									{
											return "Display";
									}
							}

				
									public static string GetDisplay(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(Display);
									}

									public static void SetDisplay(IPropertyBag properties, string value)
									{
										// Calls ValueInConstants with Display_Values before
										// storing under "idDisplay".
										ValueInConstants(value, typeof(Display_Values));
										properties.SetPropertyValue(Display, value);
									}
			
							public const string FormLayout = "idFormLayout";
							public static string FormLayout_DisplayName
							{
									get
									{
											return "Form Layout";
									}
							}
				
									public static string GetFormLayout(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(FormLayout);
									}

									public static void SetFormLayout(IPropertyBag properties, string value)
									{
										// Calls ValueInConstants with FormLayout_Values before
										// storing.
										ValueInConstants(value, typeof(FormLayout_Values));
										properties.SetPropertyValue(FormLayout, value);
									}
			
							/// <summary>
							/// The key text is "idiOSdAlternativeApp", and reads must use it
							/// exactly as spelled.
							/// </summary>
							public const string IosAlternativeApp = "idiOSdAlternativeApp";
							public static string IosAlternativeApp_DisplayName
							{
									get
									{
											return "iOS Alternative App";
									}
							}
				
									public static string GetIosAlternativeApp(IPropertyBag properties)
									{
										return properties.GetPropertyValue<string>(IosAlternativeApp);
									}

									public static void SetIosAlternativeApp(IPropertyBag properties, string value)
									{
										properties.SetPropertyValue(IosAlternativeApp, value);
									}
			
							/// <summary>
							/// From here to the end, keys have only a constant, with no display
							/// name or accessors. Callers read and write them through IPropertyBag
							/// themselves, choosing the type argument each time.
							/// </summary>
							public const string PreferRelatedApplications = "idPreferRelatedApplications";
							
							public const string PrimaryTextDirection = "idPrimaryTextDirection";
							
							public const string ThemeColor = "idThemeColor";
							
							public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
							
							public const string WebApplicationDescription = "idWebApplicationDescription";
							
							public const string WebApplicationName = "idWebApplicationName";
							
							public const string WebApplicationShortName = "idWebApplicationShortName";
							
							public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";
							
							/// <summary>
							/// "Encription" appears in both the member name and the stored key, and
							/// the key must be matched as written.
							/// </summary>
							public const string SecurityClientEncriptionKey = "IntegratedSecurityObjClientEncriptionKey";
							
							public const string SecurityClientId = "IntegratedSecurityObjClientID";
							
							public const string SecurityClientSecret = "IntegratedSecurityObjClientSecret";
							
							public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";
							/// <summary>
							/// MainProgram is stored under "IsMain", so the member name and key
							/// differ.
							/// </summary>
							public const string MainProgram = "IsMain";
							public const string IsPrompt = "IsPrompt";
							public const string IsUserPrompt = "IsUserPrompt";
							public const string JoinType = "JOIN_TYPE";
							/// <summary>
							/// ObjId is stored under the plain key "Key".
							/// </summary>
							public const string ObjId = "Key";
							public const string CancelKey = "KEY_CANCEL";
							public const string EnterKey = "KEY_ENTER";
							public const string HelpKey = "KEY_HELP";
							public const string RefreshKey = "KEY_REFRESH";
							public const string MasterPage = "MasterPage";
							public const string Name = "Name";
							public const string ObjIsInterface = "OBJ_IS_INTERFACE";
							public const string WasPrivateObject = "ObjAlreadyPrivate";
							public const string Buyer = "ObjBuyer";
							public const string Copyright = "ObjCopyright";
							public const string ObjectMetadata = "OBJECT_METADATA";
							public const string IsStyle = "ObjIsStyle";
							public const string Purpose = "ObjPurpose";
							public const string OfflineObject = "OfflineObject";
							public const string OnSessionTimeout = "OnSessionTimeout";
							public const string AssociatedTable = "PMPTAssocTable";
							public const string PrivateObject = "PrivateObject";
							public const string PublicMethods = "PublicMethods";
							/// <summary>
							/// Lapse and Triggers share the "REFRESH_TOUT" prefix; Triggers adds
							/// "_TRIG".
							/// </summary>
							public const string Lapse = "REFRESH_TOUT";
							public const string Triggers = "REFRESH_TOUT_TRIG";
							public const string SessionType = "sessiontype";
							public const string ShowMasterPageWhenPopUp = "SHOWMASTERPAGE_POPUP";
							public const string Signatures = "Signatures";
							public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
							/// <summary>
							/// This constant is the key "STD_FUNC_OBJECT", not a code. The codes
							/// for a setting with this name are in VFPCS.StandardFunctions_Values.
							/// </summary>
							public const string StandardFunctions = "STD_FUNC_OBJECT";
							public const string Theme = "Theme";
							public const string UrlAccess = "URLAccess";
							public const string EncryptUrlParameters = "USE_ENCRYPTION";
							public const string UserMetadata = "USER_METADATA";
							public const string FocusControl = "WEB_AUTO_FOCUS";
							/// <summary>
							/// Type is stored under "WEB_COMP", a key that does not contain the
							/// member name.
							/// </summary>
							public const string Type = "WEB_COMP";
							public const string WebSecurityLevel = "WEB_SECURITY_LEVEL";
							public const string WebApplication = "WebApplication";
							
							public const string WebApplicationIcon = "WebApplicationIcon";
							
							public const string WebUserExperience = "WebUX";
							
							/// <summary>
							/// This is the key "WNUM_DATEPICKER". The "No"/"UMPV"/"Yes" codes with
							/// the same setting name are in VFPCS.ShowWeekNumbers_Values.
							/// </summary>
							public const string ShowWeekNumbers = "WNUM_DATEPICKER";
							
							public const string WorkflowMetadata = "WORKFLOW_METADATA";
							
					}
	}
}
