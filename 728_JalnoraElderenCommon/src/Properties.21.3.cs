/*
 * Maps the StandardFunctions choices to "No" and "Yes". "No" is the member that allows
 * non-standard functions and "Yes" the one that raises an error on them, so the text answers
 * whether the restriction applies.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum StandardFunctions_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				AllowsNonStandardFunctionsWhenSpecifying,
				[Jalnora.Common.EnumerationValue("Yes")]
				ErrorOnNonStandardFunctionsWhenSpecifying
			}
			public static class StandardFunctions_Values
			{
				public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
				public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
			}
		}
	}
}
