/*
 * Gives the single ObservabilityProvider choice, the member named None, stored as "DEFAULT", as an
 * enum and as a constant.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum ObservabilityProvider_Enum
			{
				[Jalnora.Common.EnumerationValue("DEFAULT")]
				None
			}
			public static class ObservabilityProvider_Values
			{
				public const string None = "DEFAULT";
			}
		}
	}
}
