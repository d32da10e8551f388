/*
 * Gives the No and Yes choices for OptimizeForMultiTierExecution as a code-tagged enum and as
 * string constants holding the same codes.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum OptimizeForMultiTierExecution_Enum
			{

				[EnumerationValue("No")]
				No = 0,

				[EnumerationValue("Yes")]
				Yes = 1
			}

			public static class OptimizeForMultiTierExecution_Values
			{

				public const string No = "No";

				public const string Yes = "Yes";
			}
		}
	}
}
