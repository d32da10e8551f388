/*
 * Maps the TextReportOutput choices to stored text: ReportViewer to "TEXT_RPT_OUTPUT_RV" and Text
 * to "TEXT_RPT_OUTPUT_TXT". Each is offered both as an enum member and as a matching string
 * constant.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum TextReportOutput_Enum
			{
				[Jalnora.Common.EnumerationValue("TEXT_RPT_OUTPUT_RV")]
				ReportViewer,
				[Jalnora.Common.EnumerationValue("TEXT_RPT_OUTPUT_TXT")]
				Text
			}
			public static class TextReportOutput_Values
			{
				public const string ReportViewer = "TEXT_RPT_OUTPUT_RV";
				public const string Text = "TEXT_RPT_OUTPUT_TXT";
			}
		}
	}
}
