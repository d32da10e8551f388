// Written from its callers (Helpers, GroupItem, ImageItem): how a storyboard image or group fits its
// content. Helpers writes each name with a lower-case first letter as the contentMode attribute
// ("scaleAspectFit", "topLeft", ...); Default writes no attribute.
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public enum ContentMode
	{
		Default,
		ScaleToFill,
		ScaleAspectFit,
		ScaleAspectFill,
		Center,
		Top,
		Bottom,
		Left,
		Right,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight
	}
}
