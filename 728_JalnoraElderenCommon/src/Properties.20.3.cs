/*
 * Maps the StandardClassesUpdatePolicy choices to stored text: DefinedByGenerator to
 * "DEFINED_BY_GENERATOR" and Custom to "SPECIFIC". The name Custom therefore never appears in the
 * stored value.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum StandardClassesUpdatePolicy_Enum
			{
				[Jalnora.Common.EnumerationValue("DEFINED_BY_GENERATOR")]
				DefinedByGenerator,
				[Jalnora.Common.EnumerationValue("SPECIFIC")]
				Custom
			}
			public static class StandardClassesUpdatePolicy_Values
			{
				public const string DefinedByGenerator = "DEFINED_BY_GENERATOR";
				public const string Custom = "SPECIFIC";
			}
		}
	}
}
