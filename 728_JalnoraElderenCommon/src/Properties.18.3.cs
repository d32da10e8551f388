/*
 * Maps the ShowStatusBar choices to lower-case stored text: "always" and "never" for Always and
 * Never. The member named DependingOnObjectType is stored as "when_needed", so its name and its
 * text differ.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum ShowStatusBar_Enum
			{
				[Jalnora.Common.EnumerationValue("always")]
				Always,
				[Jalnora.Common.EnumerationValue("never")]
				Never,
				[Jalnora.Common.EnumerationValue("when_needed")]
				DependingOnObjectType
			}
			public static class ShowStatusBar_Values
			{
				public const string Always = "always";
				public const string Never = "never";
				public const string DependingOnObjectType = "when_needed";
			}
		}
	}
}
