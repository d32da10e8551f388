/*
 * Gives the ShowInTaskbarSdi choices as an enum and as constants. Its text is upper-case "NO" and
 * "YES", unlike the mixed-case "No" and "Yes" of the other properties here.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum ShowInTaskbarSdi_Enum
			{
				[Jalnora.Common.EnumerationValue("NO")]
				No,
				[Jalnora.Common.EnumerationValue("YES")]
				Yes
			}
			public static class ShowInTaskbarSdi_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
		}
	}
}
