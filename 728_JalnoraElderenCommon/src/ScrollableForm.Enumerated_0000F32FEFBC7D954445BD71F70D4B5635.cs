/*
 * Holds the ScrollableForm choices as a code-tagged enum and as string constants. The member named
 * Auto carries the code "Yes", not "Auto".
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum ScrollableForm_Enum
			{

				[EnumerationValue("No")]
				No = 0,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,

				[EnumerationValue("Yes")]
				Auto = 2
			}

			public static class ScrollableForm_Values
			{

				public const string No = "No";

				public const string UseEnvironmentPropertyValue = "UMPV";

				public const string Auto = "Yes";
			}
		}
	}
}
