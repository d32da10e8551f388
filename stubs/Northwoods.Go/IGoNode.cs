// Stand-in for Northwoods.Go.IGoNode of Northwoods.Go.dll: a node that links join.
namespace Northwoods.Go
{
	public interface IGoNode
	{
		GoObject GoObject { get; }
	}
}
