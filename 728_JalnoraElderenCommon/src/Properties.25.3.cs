/*
 * Maps the TransactionalIntegrity choices to stored text: AllFilesExceptDataViews to "GX", No to
 * "No" and Yes to "Yes". With three choices, a check for "Yes" alone leaves the "GX" case
 * unhandled.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum TransactionalIntegrity_Enum
			{
				[Jalnora.Common.EnumerationValue("GX")]
				AllFilesExceptDataViews,
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}
		}
	}
}
