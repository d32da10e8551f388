// Stand-in for Northwoods.Go.IGoHandle of Northwoods.Go.dll: a handle that a selection shows on a
// selected object.
namespace Northwoods.Go
{
	public interface IGoHandle
	{
		GoObject GoObject { get; }
	}
}
