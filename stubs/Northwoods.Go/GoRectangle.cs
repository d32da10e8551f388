// Stand-in for Northwoods.Go.GoRectangle of Northwoods.Go.dll: a rectangular shape.
namespace Northwoods.Go
{
	public class GoRectangle : GoShape
	{
	}
}
