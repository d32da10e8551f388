/*
 * Holds the ShowWeekNumbers choices as a code-tagged enum and as matching string constants.
 * UseEnvironmentPropertyValue sits between No and Yes because members follow code order.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum ShowWeekNumbers_Enum
			{

				[EnumerationValue("No")]
				No = 0,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,

				[EnumerationValue("Yes")]
				Yes = 2
			}

			public static class ShowWeekNumbers_Values
			{

				public const string No = "No";

				public const string UseEnvironmentPropertyValue = "UMPV";

				public const string Yes = "Yes";
			}
		}
	}
}
