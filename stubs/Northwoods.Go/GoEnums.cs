// Stand-in for the enums GoInputState, GoStrokeStyle, GoPortStyle, GoLinkAdjustingStyle,
// GoPickInRectangleStyle, GoViewGridStyle, GoViewSnapStyle and GoViewDisableKeys of Northwoods.Go.dll.
namespace Northwoods.Go
{
	public enum GoInputState { Start, Continue, Finish, Cancel }

	public enum GoStrokeStyle { Line, Bezier }

	public enum GoPortStyle { None, Ellipse, Rectangle }

	/// <summary>How a link's route follows its moved ports: recalculated, or only its ends moved.</summary>
	public enum GoLinkAdjustingStyle { Calculate, End }

	public enum GoViewGridStyle { None, Dot, Line }

	public enum GoViewSnapStyle { None, Jump, After }

	/// <summary>The keys a view leaves alone (flags).</summary>
	[System.Flags]
	public enum GoViewDisableKeys { None = 0, ArrowMove = 1, ArrowScroll = 2, PageScroll = 4, Home = 8, End = 16, Delete = 32, Escape = 64, SelectAll = 128, Clipboard = 256, Undo = 512, Edit = 1024, Zoom = 2048, All = 4095 }

	/// <summary>Which objects a pick in a rectangle takes: contained or touching, any or only selectable.</summary>
	public enum GoPickInRectangleStyle { AnyContained, AnyIntersectsBounds, SelectableOnlyContained, SelectableOnlyIntersectsBounds }
}
