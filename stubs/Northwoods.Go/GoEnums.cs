// Stand-in for the enums GoInputState, GoStrokeStyle and GoPortStyle of Northwoods.Go.dll.
namespace Northwoods.Go
{
	public enum GoInputState { Start, Continue, Finish, Cancel }

	public enum GoStrokeStyle { Line, Bezier }

	public enum GoPortStyle { None, Ellipse, Rectangle }
}
