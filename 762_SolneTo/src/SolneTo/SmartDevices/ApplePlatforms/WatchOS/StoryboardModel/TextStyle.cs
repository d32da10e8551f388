/*
 * Six text style names, from Body to Subhead, for the watchOS storyboard model.
 */
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public enum TextStyle
	{
		Body,
		Caption1,
		Caption2,
		Footnote,
		Headline,
		Subhead
	}
}
