// Stand-in for the event data GoInputEventArgs, GoSelectionEventArgs and GoChangedEventArgs of
// Northwoods.Go.dll.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoInputEventArgs : EventArgs
	{
		public Point ViewPoint { get; set; }
		public PointF DocPoint { get; set; }
		public MouseButtons Buttons { get; set; }
		public Keys Modifiers { get; set; }
		public bool Control { get { return (Modifiers & Keys.Control) != 0; } }
		public bool Shift { get { return (Modifiers & Keys.Shift) != 0; } }
		public Keys Key { get; set; }
		/// <summary>The drag and drop data of an input made while dragging, else null.</summary>
		public DragEventArgs DragEventArgs { get; set; }
		/// <summary>The right button (the one of context menus).</summary>
		public bool IsContextButton { get { return (Buttons & MouseButtons.Right) != 0; } }
	}

	public class GoSelectionEventArgs : EventArgs
	{
		public GoSelectionEventArgs(GoObject obj)
		{
			GoObject = obj;
		}

		public GoObject GoObject { get; private set; }
	}

	/// <summary>
	/// A change of a document: Hint says what changed (901 an object's property, named by SubHint; 902
	/// an object added to a layer, 903 removed; 105/108/110 a transaction finished, undone, redone, with
	/// the compound edit as Object); undoing it puts the old value back.
	/// </summary>
	public class GoChangedEventArgs : EventArgs, IGoUndoableEdit
	{
		public const int Changed = 901;
		public const int InsertedObject = 902;
		public const int RemovedObject = 903;
		public const int FinishedTransaction = 105;
		public const int FinishedUndo = 108;
		public const int FinishedRedo = 110;
		public const int ChangedBounds = 1001;

		public GoChangedEventArgs(GoObject obj, int subHint, object oldValue, object newValue)
		{
			Hint = Changed;
			Object = obj;
			SubHint = subHint;
			OldValue = oldValue;
			NewValue = newValue;
		}

		public int Hint { get; set; }
		public int SubHint { get; set; }
		public object Object { get; set; }
		public GoObject GoObject { get { return Object as GoObject; } }
		public GoDocument Document { get; set; }
		public object OldValue { get; set; }
		public object NewValue { get; set; }
		public int OldInt { get; set; }
		public int NewInt { get; set; }
		public RectangleF OldRect { get; set; }
		public RectangleF NewRect { get; set; }

		/// <summary>Object changes and layer insertions and removals are recorded for undo.</summary>
		public bool IsUndoable { get { return GoObject != null && (Hint == Changed || Hint == InsertedObject || Hint == RemovedObject); } }

		/// <summary>The value before the change on undo, after it on redo.</summary>
		public object GetValue(bool undo)
		{
			return undo ? OldValue : NewValue;
		}

		public string PresentationName { get { return Hint + "/" + SubHint; } }
		public bool CanUndo() { return IsUndoable; }
		public bool CanRedo() { return IsUndoable; }
		public void Undo() { Apply(true); }
		public void Redo() { Apply(false); }
		public void Clear() { }

		private void Apply(bool undo)
		{
			GoObject obj = GoObject;
			if (Hint == Changed)
				obj.ChangeValue(this, undo);
			else if ((Hint == InsertedObject) == undo)
				obj.Remove();
			else
				((GoLayer)(Hint == InsertedObject ? NewValue : OldValue)).Add(obj);
		}
	}
}
