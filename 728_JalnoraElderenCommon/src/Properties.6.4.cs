/*
 * Gives the single Platform choice, SunSdk, stored as "idPlatform_SunSDK", as an enum and as a
 * constant.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum Platform_Enum
			{
				[Jalnora.Common.EnumerationValue("idPlatform_SunSDK")]
				SunSdk
			}
			public static class Platform_Values
			{
				public const string SunSdk = "idPlatform_SunSDK";
			}
		}
	}
}
