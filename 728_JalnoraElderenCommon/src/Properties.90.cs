/*
 * Holds the string constants for the NextRecordKey property in the same scheme as the other key
 * properties. "0" is Disabled, "1" to "24" are the function keys F1 through F24ShiftF12, "N" is
 * None and "UMPV" is UseEnvironmentPropertyValue.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public static class NextRecordKey_Values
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
				/// <summary>
				/// The members named F13ShiftF1 through F24ShiftF12 are stored as "13" to "24", so
				/// the number alone identifies the key.
				/// </summary>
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
