// Written from its caller (SystemFontDescription, which writes "system" or "system-bold"): the weight
// of a system font in a storyboard.
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public enum FontWeight
	{
		Regular,
		Bold
	}
}
