/*
 * Supplies the PromptKey choices as an enum, with a string code attached to each member by
 * EnumerationValue. It also supplies a static class of const strings carrying the identical codes.
 * Both types are added to the partial TRN class inside the partial Properties class. The enum and
 * the constants class must list the same 27 members with the same codes.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			/// <summary>
			/// Integer values come from the codes sorted as text, not from key numbers. For
			/// example, F13ShiftF1, coded "13", is 5, and F9, coded "9", is 24. Code that stores or
			/// compares the integers cannot treat them as key numbers.
			/// </summary>
			public enum PromptKey_Enum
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
				UseEnvironmentPropertyValue = 26
			}

			/// <summary>
			/// The same codes as plain constants, for code that handles the raw string instead of
			/// the enum.
			/// </summary>
			public static class PromptKey_Values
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
		}
	}
}
