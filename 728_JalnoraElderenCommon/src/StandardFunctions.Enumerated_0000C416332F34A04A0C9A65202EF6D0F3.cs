/*
 * Holds the StandardFunctions choices as a tagged enum and as string constants.
 * AllowNonStandardFunctions carries the code "No" and OnlyStandardFunctions carries "Yes", so the
 * stored code is never the member name.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum StandardFunctions_Enum
			{

				[EnumerationValue("No")]
				AllowNonStandardFunctions = 0,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,

				[EnumerationValue("Yes")]
				OnlyStandardFunctions = 2
			}

			public static class StandardFunctions_Values
			{

				public const string AllowNonStandardFunctions = "No";

				public const string UseEnvironmentPropertyValue = "UMPV";

				public const string OnlyStandardFunctions = "Yes";
			}
		}
	}
}
