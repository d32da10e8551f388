// Written from its callers (ButtonItem, SwitchItem, TableRowItem): the boolean attribute values of a
// storyboard (enabled="NO", selectable="NO", value="YES").
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public static class Constants
	{
		public const string ATTRIBUTE__FALSE = "NO";
		public const string ATTRIBUTE__ON = "YES";
	}
}
