/*
 * Maps the ShowWeekNumbers choices to "No", "UMPV" and "Yes". The members are declared in
 * alphabetical order, so the implicit integers are No 0, UseEnvironmentPropertyValue 1 and Yes 2.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum ShowWeekNumbers_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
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
