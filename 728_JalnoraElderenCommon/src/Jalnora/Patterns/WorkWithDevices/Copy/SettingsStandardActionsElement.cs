/*
 * String constants for how a standard action appears when disabled.
 */
namespace Jalnora.Patterns.WorkWithDevices.Copy
{
	public class SettingsStandardActionsElement
	{
		public static class DisabledAppearanceValue
		{
			public const string Disabled = "Disabled";
			public const string Hidden = "Hidden";
		}
	}
}
