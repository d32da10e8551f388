/*
 * Lists the allowed choices for a set of TRN properties, each in two matching forms. One is an
 * _Enum type whose members carry their string code in an EnumerationValue attribute. The other is
 * a _Values static class whose string constants hold the same codes under the same member names.
 * Neither form holds state or calls anything, and the pair stays useful only while each constant
 * equals its member's attribute text. Codes are plain strings, not numbers: several properties
 * share a code such as "UMPV" or "No", while others spell the same word in capitals, so a code
 * means something only together with its property.
 */
namespace Jalnora.Elderen.Common 
{
	using Jalnora.Common;
	
	public static partial class Properties
	{
		public static partial class TRN
		{
			/// <summary>
			/// Members are declared in the order their codes sort as text, not by key number. The
			/// implicit integer behind each member therefore runs 0 to 26 in that order: Disabled
			/// is 0, F1 is 1, F10 is 2 and F9 is 24. Read a key number from the attribute string,
			/// never from a cast of the member.
			/// </summary>
			public enum ExitKey_Enum
			{
				/// <summary>
				/// Disabled ("0") and None ("N") are two separate codes, and nothing here treats
				/// one as the other.
				/// </summary>
				[EnumerationValue("0")]
				Disabled, 
				[EnumerationValue("1")]
				F1, 
				/// <summary>
				/// F10 sorts directly after F1 because "10" compares below "2" character by
				/// character. Inserting a member anywhere in this list shifts the integer of every
				/// member after it.
				/// </summary>
				[EnumerationValue("10")]
				F10, 
				[EnumerationValue("11")]
				F11, 
				[EnumerationValue("12")]
				F12, 
				/// <summary>
				/// From here to F24ShiftF12 the names pair a higher function key with a Shift plus
				/// F key combination, but the code is still a single number, "13" for this member.
				/// </summary>
				[EnumerationValue("13")]
				F13ShiftF1, 
				[EnumerationValue("14")]
				F14ShiftF2, 
				[EnumerationValue("15")]
				F15ShiftF3, 
				[EnumerationValue("16")]
				F16ShiftF4, 
				[EnumerationValue("17")]
				F17ShiftF5, 
				[EnumerationValue("18")]
				F18ShiftF6, 
				[EnumerationValue("19")]
				F19ShiftF7, 
				/// <summary>
				/// Tracing the text order, F2 comes after the twelve codes "0", "1" and "10"
				/// through "19". Its integer is therefore 12 while its code is "2".
				/// </summary>
				[EnumerationValue("2")]
				F2, 
				[EnumerationValue("20")]
				F20ShiftF8, 
				[EnumerationValue("21")]
				F21ShiftF9, 
				[EnumerationValue("22")]
				F22ShiftF10, 
				[EnumerationValue("23")]
				F23ShiftF11, 
				[EnumerationValue("24")]
				F24ShiftF12, 
				[EnumerationValue("3")]
				F3, 
				[EnumerationValue("4")]
				F4, 
				[EnumerationValue("5")]
				F5, 
				[EnumerationValue("6")]
				F6, 
				[EnumerationValue("7")]
				F7, 
				[EnumerationValue("8")]
				F8, 
				[EnumerationValue("9")]
				F9, 
				/// <summary>
				/// None and UseEnvironmentPropertyValue sort last because letters come after digits
				/// in the code order, which gives them integers 25 and 26.
				/// </summary>
				[EnumerationValue("N")]
				None, 
				/// <summary>
				/// The "UMPV" code is the same string in every property that offers this member, so
				/// any of the matching constants can be used to compare against it.
				/// </summary>
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			
			/// <summary>
			/// Repeats the enum's codes as compile-time constants, which can stand where an enum
			/// member cannot, such as a case label in a switch over a raw string. C# copies const
			/// values into each assembly that reads them when that assembly is built. A changed
			/// code here therefore reaches other assemblies only after they are rebuilt.
			/// </summary>
			public static class ExitKey_Values
			{
				/// <summary>
				/// Each constant must equal the attribute text of the enum member with the same
				/// name, as Disabled is "0" in both places.
				/// </summary>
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
			/// A three-way choice whose codes "No", "Yes" and "UMPV" recur in several properties
			/// below, so a code on its own does not tell which property it came from.
			/// </summary>
			public enum FastFirstRows_Enum
			{
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			
			/// <summary>
			/// Sorted as text, "No" precedes "UMPV", which precedes "Yes". That is why the enum
			/// above lists its members as No, UseEnvironmentPropertyValue, Yes.
			/// </summary>
			public static class FastFirstRows_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Member names and codes match word for word. The code order puts Monday at integer 0,
			/// Sunday at 1 and UseEnvironmentPropertyValue at 2.
			/// </summary>
			public enum FirstDayOfWeek_Enum
			{
				[EnumerationValue("Monday")]
				Monday, 
				[EnumerationValue("Sunday")]
				Sunday, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			
			/// <summary>
			/// Every constant here is the member name itself except UseEnvironmentPropertyValue,
			/// whose code is the short "UMPV".
			/// </summary>
			public static class FirstDayOfWeek_Values
			{
				public const string Monday = "Monday";
				public const string Sunday = "Sunday";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Uses the same twenty-seven codes in the same member order as ExitKey_Enum, so each
			/// member has the same integer there too, with F2 at 12. The two remain distinct types,
			/// so moving a value between them needs an explicit cast or a lookup by code.
			/// </summary>
			public enum FirstRecordKey_Enum
			{
				[EnumerationValue("0")]
				Disabled, 
				[EnumerationValue("1")]
				F1, 
				[EnumerationValue("10")]
				F10, 
				[EnumerationValue("11")]
				F11, 
				[EnumerationValue("12")]
				F12, 
				[EnumerationValue("13")]
				F13ShiftF1, 
				[EnumerationValue("14")]
				F14ShiftF2, 
				[EnumerationValue("15")]
				F15ShiftF3, 
				[EnumerationValue("16")]
				F16ShiftF4, 
				[EnumerationValue("17")]
				F17ShiftF5, 
				[EnumerationValue("18")]
				F18ShiftF6, 
				[EnumerationValue("19")]
				F19ShiftF7, 
				[EnumerationValue("2")]
				F2, 
				[EnumerationValue("20")]
				F20ShiftF8, 
				[EnumerationValue("21")]
				F21ShiftF9, 
				[EnumerationValue("22")]
				F22ShiftF10, 
				[EnumerationValue("23")]
				F23ShiftF11, 
				[EnumerationValue("24")]
				F24ShiftF12, 
				[EnumerationValue("3")]
				F3, 
				[EnumerationValue("4")]
				F4, 
				[EnumerationValue("5")]
				F5, 
				[EnumerationValue("6")]
				F6, 
				[EnumerationValue("7")]
				F7, 
				[EnumerationValue("8")]
				F8, 
				[EnumerationValue("9")]
				F9, 
				[EnumerationValue("N")]
				None, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			
			/// <summary>
			/// Matches FirstRecordKey_Enum code for code. A key added here without a matching
			/// tagged member in the enum breaks the pairing that the other key properties keep.
			/// </summary>
			public static class FirstRecordKey_Values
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
			/// Has no UseEnvironmentPropertyValue member, and every code is the member name itself.
			/// Sorting those names as text gives CarmineTemplate 0 through UnanimoTemplate 3.
			/// </summary>
			public enum FormLayout_Enum
			{
				[EnumerationValue("CarmineTemplate")]
				CarmineTemplate, 
				[EnumerationValue("FioriTemplate")]
				FioriTemplate, 
				[EnumerationValue("FlatTemplate")]
				FlatTemplate, 
				[EnumerationValue("UnanimoTemplate")]
				UnanimoTemplate, 
			}
			
			/// <summary>
			/// Each template constant holds exactly its own name, so "FlatTemplate" is both the
			/// member name and the code.
			/// </summary>
			public static class FormLayout_Values
			{
				public const string CarmineTemplate = "CarmineTemplate";
				public const string FioriTemplate = "FioriTemplate";
				public const string FlatTemplate = "FlatTemplate";
				public const string UnanimoTemplate = "UnanimoTemplate";
			}

			/// <summary>
			/// Member names differ from their codes here, so the code cannot be built from the
			/// member name. YesAutomaticBorder is stored as "CMP" and YesUserDefinedBorder as
			/// "YES".
			/// </summary>
			public enum GenerateAsAPopupWindow_Enum
			{
				/// <summary>
				/// By code order, "CMP" precedes "NO" and "YES". That is why a Yes member comes
				/// first with integer 0 while No is 1.
				/// </summary>
				[EnumerationValue("CMP")]
				YesAutomaticBorder, 
				[EnumerationValue("NO")]
				No, 
				[EnumerationValue("YES")]
				YesUserDefinedBorder, 
			}
			
			/// <summary>
			/// The constants keep the enum's member names, so GenerateAsAPopupWindow_Values.No
			/// yields "NO" in capitals, unlike the "No" of the three-way properties.
			/// </summary>
			public static class GenerateAsAPopupWindow_Values
			{
				public const string YesAutomaticBorder = "CMP";
				public const string No = "NO";
				public const string YesUserDefinedBorder = "YES";
			}

			/// <summary>
			/// Uses mixed-case "No" and "Yes", unlike the capitalised "NO" and "YES" of the popup
			/// window property. An ordinal string comparison treats the two spellings as different
			/// codes.
			/// </summary>
			public enum GenerateForUpdateClause_Enum
			{
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			
			public static class GenerateForUpdateClause_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Same three codes and member order as FastFirstRows_Enum: No 0,
			/// UseEnvironmentPropertyValue 1 and Yes 2.
			/// </summary>
			public enum GenerateIleRpgForIseries_Enum
			{
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			
			public static class GenerateIleRpgForIseries_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Another three-way choice whose codes match those of FastFirstRows, so the same
			/// constant strings serve both properties.
			/// </summary>
			public enum GenerateNullForNullvalue_Enum
			{
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			
			public static class GenerateNullForNullvalue_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Upper-case codes with no UseEnvironmentPropertyValue member, the same two-code shape
			/// as MaximizeButton and MinimizeButton further down.
			/// </summary>
			public enum GenerateObservabilitySpan_Enum
			{
				[EnumerationValue("NO")]
				No, 
				[EnumerationValue("YES")]
				Yes, 
			}
			
			/// <summary>
			/// "NO" sorts before "YES", so No is integer 0 and Yes is 1 in the enum above.
			/// </summary>
			public static class GenerateObservabilitySpan_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Codes match the other three-way properties exactly, with "Yes" and "No" in mixed
			/// case.
			/// </summary>
			public enum GenerateOdataInterface_Enum
			{
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			
			public static class GenerateOdataInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Same three codes as GenerateOdataInterface_Enum, so a value read for one property
			/// compares equal to the matching constant of the other.
			/// </summary>
			public enum GenerateOpenAPIInterface_Enum
			{
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			
			public static class GenerateOpenAPIInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// A further copy of the function key code list. Because its member order and codes
			/// match the other key enums, F24ShiftF12 is integer 17 with code "24" here as well.
			/// </summary>
			public enum HelpKey_Enum
			{
				[EnumerationValue("0")]
				Disabled, 
				[EnumerationValue("1")]
				F1, 
				[EnumerationValue("10")]
				F10, 
				[EnumerationValue("11")]
				F11, 
				[EnumerationValue("12")]
				F12, 
				[EnumerationValue("13")]
				F13ShiftF1, 
				[EnumerationValue("14")]
				F14ShiftF2, 
				[EnumerationValue("15")]
				F15ShiftF3, 
				[EnumerationValue("16")]
				F16ShiftF4, 
				[EnumerationValue("17")]
				F17ShiftF5, 
				[EnumerationValue("18")]
				F18ShiftF6, 
				[EnumerationValue("19")]
				F19ShiftF7, 
				[EnumerationValue("2")]
				F2, 
				[EnumerationValue("20")]
				F20ShiftF8, 
				[EnumerationValue("21")]
				F21ShiftF9, 
				[EnumerationValue("22")]
				F22ShiftF10, 
				[EnumerationValue("23")]
				F23ShiftF11, 
				[EnumerationValue("24")]
				F24ShiftF12, 
				[EnumerationValue("3")]
				F3, 
				[EnumerationValue("4")]
				F4, 
				[EnumerationValue("5")]
				F5, 
				[EnumerationValue("6")]
				F6, 
				[EnumerationValue("7")]
				F7, 
				[EnumerationValue("8")]
				F8, 
				[EnumerationValue("9")]
				F9, 
				[EnumerationValue("N")]
				None, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			
			/// <summary>
			/// Constants for the help key property. Their strings are identical to the other key
			/// properties' constants, so any one set could match a stored key code.
			/// </summary>
			public static class HelpKey_Values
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
			/// A three-way choice sharing the mixed-case "No", "Yes" and "UMPV" codes.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			
			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// The insert key property uses the same twenty-seven codes as the other key enums.
			/// Keep its members in text order of their codes so its integers stay aligned with
			/// theirs.
			/// </summary>
			public enum InsertKey_Enum
			{
				[EnumerationValue("0")]
				Disabled, 
				[EnumerationValue("1")]
				F1, 
				[EnumerationValue("10")]
				F10, 
				[EnumerationValue("11")]
				F11, 
				[EnumerationValue("12")]
				F12, 
				[EnumerationValue("13")]
				F13ShiftF1, 
				[EnumerationValue("14")]
				F14ShiftF2, 
				[EnumerationValue("15")]
				F15ShiftF3, 
				[EnumerationValue("16")]
				F16ShiftF4, 
				[EnumerationValue("17")]
				F17ShiftF5, 
				[EnumerationValue("18")]
				F18ShiftF6, 
				[EnumerationValue("19")]
				F19ShiftF7, 
				[EnumerationValue("2")]
				F2, 
				[EnumerationValue("20")]
				F20ShiftF8, 
				[EnumerationValue("21")]
				F21ShiftF9, 
				[EnumerationValue("22")]
				F22ShiftF10, 
				[EnumerationValue("23")]
				F23ShiftF11, 
				[EnumerationValue("24")]
				F24ShiftF12, 
				[EnumerationValue("3")]
				F3, 
				[EnumerationValue("4")]
				F4, 
				[EnumerationValue("5")]
				F5, 
				[EnumerationValue("6")]
				F6, 
				[EnumerationValue("7")]
				F7, 
				[EnumerationValue("8")]
				F8, 
				[EnumerationValue("9")]
				F9, 
				[EnumerationValue("N")]
				None, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			
			/// <summary>
			/// Each constant here must stay equal to the attribute text of the InsertKey_Enum
			/// member of the same name.
			/// </summary>
			public static class InsertKey_Values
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
			/// Codes and names diverge, and member order follows the codes "SecurityHigh",
			/// "SecurityLow" and "SecurityNone" as text. That gives Authorization 0, Authentication
			/// 1 and None 2.
			/// </summary>
			public enum IntegratedSecurityLevel_Enum
			{
				/// <summary>
				/// This enum's None member carries the code "SecurityNone", not the "N" that None
				/// carries in the key enums.
				/// </summary>
				[EnumerationValue("SecurityHigh")]
				Authorization, 
				[EnumerationValue("SecurityLow")]
				Authentication, 
				[EnumerationValue("SecurityNone")]
				None, 
			}
			
			/// <summary>
			/// Looking up a constant by its member name, such as Authorization, yields the security
			/// code text rather than that name.
			/// </summary>
			public static class IntegratedSecurityLevel_Values
			{
				public const string Authorization = "SecurityHigh";
				public const string Authentication = "SecurityLow";
				public const string None = "SecurityNone";
			}

			/// <summary>
			/// The last record key property follows the same code list and text ordering as the
			/// first record key, with Disabled at 0 and F9 at 24.
			/// </summary>
			public enum LastRecordKey_Enum
			{
				[EnumerationValue("0")]
				Disabled, 
				[EnumerationValue("1")]
				F1, 
				[EnumerationValue("10")]
				F10, 
				[EnumerationValue("11")]
				F11, 
				[EnumerationValue("12")]
				F12, 
				[EnumerationValue("13")]
				F13ShiftF1, 
				[EnumerationValue("14")]
				F14ShiftF2, 
				[EnumerationValue("15")]
				F15ShiftF3, 
				[EnumerationValue("16")]
				F16ShiftF4, 
				[EnumerationValue("17")]
				F17ShiftF5, 
				[EnumerationValue("18")]
				F18ShiftF6, 
				[EnumerationValue("19")]
				F19ShiftF7, 
				[EnumerationValue("2")]
				F2, 
				[EnumerationValue("20")]
				F20ShiftF8, 
				[EnumerationValue("21")]
				F21ShiftF9, 
				[EnumerationValue("22")]
				F22ShiftF10, 
				[EnumerationValue("23")]
				F23ShiftF11, 
				[EnumerationValue("24")]
				F24ShiftF12, 
				[EnumerationValue("3")]
				F3, 
				[EnumerationValue("4")]
				F4, 
				[EnumerationValue("5")]
				F5, 
				[EnumerationValue("6")]
				F6, 
				[EnumerationValue("7")]
				F7, 
				[EnumerationValue("8")]
				F8, 
				[EnumerationValue("9")]
				F9, 
				[EnumerationValue("N")]
				None, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			
			/// <summary>
			/// Identical strings to FirstRecordKey_Values, so a stored code alone does not tell
			/// which of the two properties it belongs to.
			/// </summary>
			public static class LastRecordKey_Values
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
			/// Two capitalised codes only, with No at 0 and Yes at 1, and no
			/// UseEnvironmentPropertyValue member.
			/// </summary>
			public enum MaximizeButton_Enum
			{
				[EnumerationValue("NO")]
				No, 
				[EnumerationValue("YES")]
				Yes, 
			}
			
			/// <summary>
			/// The constants here match GenerateObservabilitySpan_Values, "NO" and "YES".
			/// </summary>
			public static class MaximizeButton_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Uses the same key code list again, so a menu key code like "10" maps to member F10
			/// with integer 2.
			/// </summary>
			public enum MenuKey_Enum
			{
				[EnumerationValue("0")]
				Disabled, 
				[EnumerationValue("1")]
				F1, 
				[EnumerationValue("10")]
				F10, 
				[EnumerationValue("11")]
				F11, 
				[EnumerationValue("12")]
				F12, 
				[EnumerationValue("13")]
				F13ShiftF1, 
				[EnumerationValue("14")]
				F14ShiftF2, 
				[EnumerationValue("15")]
				F15ShiftF3, 
				[EnumerationValue("16")]
				F16ShiftF4, 
				[EnumerationValue("17")]
				F17ShiftF5, 
				[EnumerationValue("18")]
				F18ShiftF6, 
				[EnumerationValue("19")]
				F19ShiftF7, 
				[EnumerationValue("2")]
				F2, 
				[EnumerationValue("20")]
				F20ShiftF8, 
				[EnumerationValue("21")]
				F21ShiftF9, 
				[EnumerationValue("22")]
				F22ShiftF10, 
				[EnumerationValue("23")]
				F23ShiftF11, 
				[EnumerationValue("24")]
				F24ShiftF12, 
				[EnumerationValue("3")]
				F3, 
				[EnumerationValue("4")]
				F4, 
				[EnumerationValue("5")]
				F5, 
				[EnumerationValue("6")]
				F6, 
				[EnumerationValue("7")]
				F7, 
				[EnumerationValue("8")]
				F8, 
				[EnumerationValue("9")]
				F9, 
				[EnumerationValue("N")]
				None, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			
			/// <summary>
			/// The menu key constants must mirror MenuKey_Enum's attributes one to one, all
			/// twenty-seven of them.
			/// </summary>
			public static class MenuKey_Values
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
			/// Same two capitalised codes and member order as MaximizeButton_Enum.
			/// </summary>
			public enum MinimizeButton_Enum
			{
				[EnumerationValue("NO")]
				No, 
				[EnumerationValue("YES")]
				Yes, 
			}
			
			public static class MinimizeButton_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// A third choice joins "NO" and "YES" here. In code order "NO" precedes "PARM", which
			/// precedes "YES", so No is 0, YesIfParametersSpecified is 1 and Yes is 2.
			/// </summary>
			public enum ModalDialog_Enum
			{
				[EnumerationValue("NO")]
				No, 
				/// <summary>
				/// The name YesIfParametersSpecified is spelled out only in the member; the stored
				/// code is the shorter "PARM".
				/// </summary>
				[EnumerationValue("PARM")]
				YesIfParametersSpecified, 
				[EnumerationValue("YES")]
				Yes, 
			}
			
			/// <summary>
			/// Three constants mirroring ModalDialog_Enum, all in capitals and distinct from the
			/// mixed-case codes used elsewhere.
			/// </summary>
			public static class ModalDialog_Values
			{
				public const string No = "NO";
				public const string YesIfParametersSpecified = "PARM";
				public const string Yes = "YES";
			}
		}
	}
}
