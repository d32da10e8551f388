// Stand-in for Northwoods.Go.IGoPort of Northwoods.Go.dll: a port, where links end, on a node.
namespace Northwoods.Go
{
	public interface IGoPort
	{
		GoObject GoObject { get; }
		IGoNode Node { get; }
	}
}
