// Stand-in for Northwoods.Go.GoUndoManagerCompoundEdit of Northwoods.Go.dll: the edits of one
// transaction, undone last first and redone first first.
using System.Collections;

namespace Northwoods.Go
{
	public class GoUndoManagerCompoundEdit : IGoUndoableEdit
	{
		public IList AllEdits { get; } = new ArrayList();
		public string PresentationName { get; set; } = "";
		public bool IsComplete { get; set; }

		public void AddEdit(IGoUndoableEdit edit)
		{
			AllEdits.Add(edit);
		}

		public bool CanUndo() { return IsComplete && AllEdits.Count > 0; }
		public bool CanRedo() { return IsComplete && AllEdits.Count > 0; }

		public void Undo()
		{
			for (int i = AllEdits.Count - 1; i >= 0; i--)
				((IGoUndoableEdit)AllEdits[i]).Undo();
		}

		public void Redo()
		{
			foreach (IGoUndoableEdit edit in AllEdits)
				edit.Redo();
		}

		public void Clear()
		{
			AllEdits.Clear();
		}
	}
}
