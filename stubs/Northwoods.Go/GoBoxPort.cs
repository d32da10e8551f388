// Stand-in for Northwoods.Go.GoBoxPort of Northwoods.Go.dll: a port covering a whole node, its links
// ending on the side facing the other end.
namespace Northwoods.Go
{
	public class GoBoxPort : GoPort
	{
		public GoBoxPort()
		{
			Style = GoPortStyle.None;
		}
	}
}
