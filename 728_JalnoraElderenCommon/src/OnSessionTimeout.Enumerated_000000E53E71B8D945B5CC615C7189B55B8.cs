/*
 * Lists the two OnSessionTimeout choices, Ignore and Warn, as enum members tagged with their codes
 * and as matching string constants.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum OnSessionTimeout_Enum
			{

				[EnumerationValue("Ignore")]
				Ignore = 0,

				[EnumerationValue("Warn")]
				Warn = 1
			}

			public static class OnSessionTimeout_Values
			{

				public const string Ignore = "Ignore";

				public const string Warn = "Warn";
			}
		}
	}
}
