/*
 * Pairs each choice of the ReorganizeServerTables property with its stored text, "No" or "Yes", as
 * an enum and as string constants.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum ReorganizeServerTables_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			public static class ReorganizeServerTables_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
		}
	}
}
