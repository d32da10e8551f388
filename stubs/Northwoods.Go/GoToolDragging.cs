// Stand-in for Northwoods.Go.GoToolDragging of Northwoods.Go.dll: dragging a selected object moves
// the selection with the mouse (copies it when Ctrl is down), through the view's internal drag and
// drop.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoToolDragging : GoTool
	{
		private PointF m_StartPosition;

		public GoToolDragging(GoView view) : base(view)
		{
		}

		/// <summary>The selected object the mouse grabbed.</summary>
		public GoObject DragSelectionOriginalObject { get; private set; }

		/// <summary>From the grabbed object's position to the point where it was grabbed.</summary>
		public SizeF MoveOffset { get; private set; }

		/// <summary>Whether the drop copies the selection (Ctrl down, copying allowed).</summary>
		public virtual bool MustBeCopying()
		{
			return LastInput.Control && View.CanCopyObjects();
		}

		public override bool CanStart()
		{
			if (!View.CanMoveObjects() || !IsBeyondDragSize() || LastInput.IsContextButton)
				return false;
			GoObject obj = View.PickObject(true, false, FirstInput.DocPoint, true);
			return obj != null && obj.Movable;
		}

		public override void Start()
		{
			GoObject obj = View.PickObject(true, false, FirstInput.DocPoint, true);
			if (!Selection.Contains(obj))
				Selection.Select(obj);
			DragSelectionOriginalObject = obj;
			m_StartPosition = obj.Position;
			MoveOffset = SubtractPoints(FirstInput.DocPoint, obj.Position);
			StartTransaction();
		}

		private DragEventArgs Args()
		{
			Point screen = View.PointToScreen(LastInput.ViewPoint);
			return new DragEventArgs(new DataObject(Selection), 0, screen.X, screen.Y, DragDropEffects.All, MustBeCopying() ? DragDropEffects.Copy : DragDropEffects.Move);
		}

		public override void DoMouseMove()
		{
			View.DoToolDrag(Args(), false);
		}

		public override void DoMouseUp()
		{
			View.DoToolDrag(Args(), true);
			TransactionResult = MustBeCopying() ? "Copy" : "Move";
			StopTool();
		}

		/// <summary>Moves the selection so the grabbed object lies under the mouse as it was grabbed.</summary>
		internal void MoveToInput()
		{
			GoObject obj = DragSelectionOriginalObject;
			PointF p = LastInput.DocPoint;
			View.MoveSelection(Selection, SubtractPoints(new PointF(p.X - MoveOffset.Width, p.Y - MoveOffset.Height), obj.Position), false);
		}

		/// <summary>When copying, leaves copies where the selection is and puts the selection back.</summary>
		internal void DropSelection()
		{
			if (!MustBeCopying())
				return;
			SizeF moved = SubtractPoints(DragSelectionOriginalObject.Position, m_StartPosition);
			GoCollection originals = new GoCollection();
			originals.AddRange(Selection);
			GoCopyDictionary copies = View.Document.CopyFromCollection(originals, true, true, SizeF.Empty, null);
			View.MoveSelection(Selection, new SizeF(-moved.Width, -moved.Height), false);
			Selection.Clear();
			foreach (GoObject obj in originals)
				Selection.Add(copies[obj] as GoObject);
		}

		public override void Stop()
		{
			DragSelectionOriginalObject = null;
			StopTransaction();
		}
	}
}
