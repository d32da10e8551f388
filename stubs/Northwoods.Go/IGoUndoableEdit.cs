// Stand-in for Northwoods.Go.IGoUndoableEdit of Northwoods.Go.dll: a recorded change that can be
// undone and redone.
namespace Northwoods.Go
{
	public interface IGoUndoableEdit
	{
		string PresentationName { get; }
		bool CanUndo();
		bool CanRedo();
		void Undo();
		void Redo();
		void Clear();
	}
}
