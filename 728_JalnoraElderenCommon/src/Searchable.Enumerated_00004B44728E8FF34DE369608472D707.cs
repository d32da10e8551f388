/*
 * Holds the Searchable choices as tagged enum members and as string constants. False and True are
 * coded "0" and "1" rather than as words, alongside a "UMPV" member.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum Searchable_Enum
			{

				[EnumerationValue("0")]
				False = 0,

				[EnumerationValue("1")]
				True = 1,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 2
			}

			public static class Searchable_Values
			{

				public const string False = "0";

				public const string True = "1";

				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}
}
