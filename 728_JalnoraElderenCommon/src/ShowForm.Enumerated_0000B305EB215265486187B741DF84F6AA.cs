/*
 * Holds the ShowForm choices as a code-tagged enum and as matching string constants.
 * AfterStartEvent and BeforeStartEvent are stored as the upper-case codes "AFTER" and "BEFORE".
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum ShowForm_Enum
			{

				[EnumerationValue("AFTER")]
				AfterStartEvent = 0,

				[EnumerationValue("BEFORE")]
				BeforeStartEvent = 1,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 2
			}

			public static class ShowForm_Values
			{

				public const string AfterStartEvent = "AFTER";

				public const string BeforeStartEvent = "BEFORE";

				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}
}
