// Stand-in for Northwoods.Go.IGoTool of Northwoods.Go.dll: a mode of a view that handles the mouse
// and keyboard while it is the view's current tool.
namespace Northwoods.Go
{
	public interface IGoTool
	{
		GoView View { get; }
		bool CanStart();
		void Start();
		void Stop();
		void DoMouseDown();
		void DoMouseMove();
		void DoMouseUp();
		void DoCancelMouse();
		void DoKeyDown();
	}
}
