// Stand-in for Northwoods.Go.GoUndoManager of Northwoods.Go.dll: records a document's changes into
// the compound edit of the open transaction and keeps the finished ones for undo and redo.
using System.Collections.Generic;

namespace Northwoods.Go
{
	public class GoUndoManager
	{
		private readonly List<GoUndoManagerCompoundEdit> m_Edits = new List<GoUndoManagerCompoundEdit>();
		private int m_Index = -1;

		public GoUndoManagerCompoundEdit CurrentEdit { get; set; }
		public int TransactionLevel { get; private set; }
		public bool IsUndoing { get; private set; }
		public bool IsRedoing { get; private set; }

		public IList<GoUndoManagerCompoundEdit> AllEdits { get { return m_Edits; } }

		/// <summary>The edit that Undo would undo, or null.</summary>
		public GoUndoManagerCompoundEdit EditToUndo { get { return m_Index >= 0 ? m_Edits[m_Index] : null; } }

		/// <summary>The edit that Redo would redo, or null.</summary>
		public GoUndoManagerCompoundEdit EditToRedo { get { return m_Index + 1 < m_Edits.Count ? m_Edits[m_Index + 1] : null; } }

		public bool CanUndo() { return TransactionLevel == 0 && EditToUndo != null; }
		public bool CanRedo() { return TransactionLevel == 0 && EditToRedo != null; }

		public bool StartTransaction()
		{
			TransactionLevel++;
			return true;
		}

		/// <summary>Closes a transaction; the outermost one keeps its edit (when named and not empty) for undo.</summary>
		public bool FinishTransaction(string name)
		{
			if (TransactionLevel == 0)
				return false;
			if (--TransactionLevel > 0)
				return true;
			GoUndoManagerCompoundEdit edit = CurrentEdit;
			CurrentEdit = null;
			if (edit == null || name == null || edit.AllEdits.Count == 0)
				return false;
			edit.PresentationName = name;
			edit.IsComplete = true;
			m_Edits.RemoveRange(m_Index + 1, m_Edits.Count - m_Index - 1);
			m_Edits.Add(edit);
			m_Index = m_Edits.Count - 1;
			return true;
		}

		/// <summary>Closes the open transaction and drops its edit, undoing what it recorded.</summary>
		public bool AbortTransaction()
		{
			if (TransactionLevel == 0)
				return false;
			TransactionLevel = 0;
			GoUndoManagerCompoundEdit edit = CurrentEdit;
			CurrentEdit = null;
			if (edit != null)
				edit.Undo();
			return true;
		}

		/// <summary>Records a change made in a transaction (not by undo or redo) into the transaction's edit.</summary>
		public virtual void DocumentChanged(object sender, GoChangedEventArgs e)
		{
			if (IsUndoing || IsRedoing || TransactionLevel == 0 || !e.IsUndoable)
				return;
			if (CurrentEdit == null)
				CurrentEdit = new GoUndoManagerCompoundEdit();
			CurrentEdit.AddEdit(e);
		}

		public void Undo()
		{
			GoUndoManagerCompoundEdit edit = EditToUndo;
			if (edit == null)
				return;
			IsUndoing = true;
			try { edit.Undo(); } finally { IsUndoing = false; }
			m_Index--;
		}

		public void Redo()
		{
			GoUndoManagerCompoundEdit edit = EditToRedo;
			if (edit == null)
				return;
			IsRedoing = true;
			try { edit.Redo(); } finally { IsRedoing = false; }
			m_Index++;
		}

		public void Clear()
		{
			m_Edits.Clear();
			m_Index = -1;
			CurrentEdit = null;
		}
	}
}
