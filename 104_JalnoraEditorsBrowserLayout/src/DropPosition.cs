/*
 * String constants naming where a dragged item lands relative to the drop target.
 */
namespace Jalnora.Editors.BrowserLayout
{
	public static class DropPosition
	{
		public const string Top = "Top";
		public const string Bottom = "Bottom";
		public const string Right = "Right";
		public const string Left = "Left";
		public const string Inside = "Inside";
	}
}
