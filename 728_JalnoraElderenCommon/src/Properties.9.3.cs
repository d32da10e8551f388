/*
 * Defines the RefreshKey choices as an enum whose members carry their stored text in
 * EnumerationValue attributes, with a constants class repeating that text under the same names.
 * The text is "0" for Disabled and "1" to "24" for F1 to F12 and for the members named F13ShiftF1
 * to F24ShiftF12. None is "N" and UseEnvironmentPropertyValue is "UMPV". The integers behind the
 * members differ from these numbers.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			/// <summary>
			/// Integers 0 to 26 are handed out in the alphabetical order of the member names, so
			/// the enum's numeric order is not the key order. Convert through the attribute text,
			/// not by casting.
			/// </summary>
			public enum RefreshKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue("1")]
				F1 = 1,
				[Jalnora.Common.EnumerationValue("2")]
				F2 = 12,
				[Jalnora.Common.EnumerationValue("3")]
				F3 = 18,
				[Jalnora.Common.EnumerationValue("4")]
				F4 = 19,
				[Jalnora.Common.EnumerationValue("5")]
				F5 = 20,
				[Jalnora.Common.EnumerationValue("6")]
				F6 = 21,
				[Jalnora.Common.EnumerationValue("7")]
				F7 = 22,
				/// <summary>
				/// Example: F5 is integer 20 but is stored as "5", and integer 5 is F13ShiftF1,
				/// stored as "13".
				/// </summary>
				[Jalnora.Common.EnumerationValue("8")]
				F8 = 23,
				[Jalnora.Common.EnumerationValue("9")]
				F9 = 24,
				[Jalnora.Common.EnumerationValue("10")]
				F10 = 2,
				[Jalnora.Common.EnumerationValue("11")]
				F11 = 3,
				[Jalnora.Common.EnumerationValue("12")]
				F12 = 4,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue("N")]
				None = 25,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26
			}
			/// <summary>
			/// The values match the enum attributes member for member.
			/// </summary>
			public static class RefreshKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F2 = "2";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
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
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}
}
