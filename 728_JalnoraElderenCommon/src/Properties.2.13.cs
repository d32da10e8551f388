/*
 * Gives the single NotificationsProvider choice, the member named None, whose stored text is
 * "DEFAULT".
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum NotificationsProvider_Enum
			{
				[Jalnora.Common.EnumerationValue("DEFAULT")]
				None
			}
			public static class NotificationsProvider_Values
			{
				public const string None = "DEFAULT";
			}
		}
	}
}
