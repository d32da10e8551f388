// Stand-in for Northwoods.Go.GoToolResizing of Northwoods.Go.dll: dragging a resize handle changes
// the bounds of the object it stands for, on the handle's side.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoToolResizing : GoTool
	{
		private GoHandle m_Handle;

		public GoToolResizing(GoView view) : base(view)
		{
		}

		public override bool CanStart()
		{
			if (!View.CanResizeObjects())
				return false;
			GoHandle handle = PickResizeHandle(FirstInput.DocPoint) as GoHandle;
			return handle != null && handle.HandleID != GoObject.NoSpot && handle.SelectedObject != null;
		}

		/// <summary>The handle at dc in the view's own layers.</summary>
		public virtual IGoHandle PickResizeHandle(PointF dc)
		{
			return View.PickObject(false, true, dc, false) as IGoHandle;
		}

		public override void Start()
		{
			m_Handle = (GoHandle)PickResizeHandle(FirstInput.DocPoint);
			CurrentObject = m_Handle.SelectedObject;
			StartTransaction();
		}

		public override void DoMouseMove()
		{
			DoResizing(GoInputState.Continue);
		}

		public override void DoMouseUp()
		{
			DoResizing(GoInputState.Finish);
			TransactionResult = "Resize";
			StopTool();
		}

		public override void DoCancelMouse()
		{
			DoResizing(GoInputState.Cancel);
			base.DoCancelMouse();
		}

		/// <summary>Moves the handle's sides of the current object to the mouse.</summary>
		public virtual void DoResizing(GoInputState evttype)
		{
			GoObject obj = CurrentObject;
			if (obj == null || evttype == GoInputState.Cancel)
				return;
			RectangleF r = obj.Bounds;
			PointF p = LastInput.DocPoint;
			float l = r.Left, t = r.Top, rt = r.Right, b = r.Bottom;
			int spot = m_Handle.HandleID;
			if (spot == GoObject.TopLeft || spot == GoObject.BottomLeft || spot == GoObject.MiddleLeft) l = System.Math.Min(p.X, rt - 1);
			if (spot == GoObject.TopRight || spot == GoObject.BottomRight || spot == GoObject.MiddleRight) rt = System.Math.Max(p.X, l + 1);
			if (spot == GoObject.TopLeft || spot == GoObject.TopRight || spot == GoObject.MiddleTop) t = System.Math.Min(p.Y, b - 1);
			if (spot == GoObject.BottomLeft || spot == GoObject.BottomRight || spot == GoObject.MiddleBottom) b = System.Math.Max(p.Y, t + 1);
			obj.Bounds = RectangleF.FromLTRB(l, t, rt, b);
		}

		public override void Stop()
		{
			GoObject obj = CurrentObject;
			CurrentObject = null;
			m_Handle = null;
			StopTransaction();
			if (obj != null && Selection.Contains(obj))
				obj.AddSelectionHandles(Selection, obj);
		}
	}
}
