// Stand-in for Northwoods.Go.IGoTool of Northwoods.Go.dll: a mode of handling the mouse in a view.
namespace Northwoods.Go
{
	public interface IGoTool
	{
		GoView View { get; }
	}
}
