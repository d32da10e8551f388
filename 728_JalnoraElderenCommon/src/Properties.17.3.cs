/*
 * Gives the ShowPrinterDialogOnReports choices, No and Yes, as an enum and as constants stored as
 * "No" and "Yes".
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum ShowPrinterDialogOnReports_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			public static class ShowPrinterDialogOnReports_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
		}
	}
}
