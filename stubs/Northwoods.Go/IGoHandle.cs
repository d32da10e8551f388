// Stand-in for Northwoods.Go.IGoHandle of Northwoods.Go.dll: a handle that a selection shows on a
// selected object.
namespace Northwoods.Go
{
	public interface IGoHandle
	{
		GoObject GoObject { get; }
		/// <summary>The spot (or relink end) the handle stands for.</summary>
		int HandleID { get; }
		/// <summary>The object the handle was made for.</summary>
		GoObject HandledObject { get; }
		/// <summary>The selected object the handle works on.</summary>
		GoObject SelectedObject { get; }
	}
}
