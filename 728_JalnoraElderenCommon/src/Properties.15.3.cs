/*
 * Maps the ShowForm choices to stored text: AfterStartEvent to "AFTER", BeforeStartEvent to
 * "BEFORE" and UseEnvironmentPropertyValue to "UMPV". The enum members and the constants share
 * names and text, so either one produces the same stored value.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum ShowForm_Enum
			{
				[Jalnora.Common.EnumerationValue("AFTER")]
				AfterStartEvent,
				[Jalnora.Common.EnumerationValue("BEFORE")]
				BeforeStartEvent,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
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
