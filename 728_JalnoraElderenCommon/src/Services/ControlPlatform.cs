/*
 * Holds string constants naming control platforms; being const, their values are copied into
 * callers at compile time.
 */
namespace Jalnora.Elderen.Common.Services
{
	public static class ControlPlatform
	{
		public const string Win = "Win";
		public const string Web = "Web";
		public const string WebLayout = "WebLayout";
		public const string WebActionGroup = "WebActionGroup";
		public const string SmartDevices = "SmartDevices";
	}
}
