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
			return handle != null && handle.HandleID > GoObject.NoSpot && handle.HandleID <= GoObject.MiddleLeft && handle.SelectedObject != null;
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
			m_OriginalBounds = CurrentObject.Bounds;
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

		/// <summary>The current object resizes itself for the handle's spot and the mouse.</summary>
		public virtual void DoResizing(GoInputState evttype)
		{
			GoObject obj = CurrentObject;
			if (obj == null || m_Handle == null)
				return;
			obj.DoResize(View, m_OriginalBounds, LastInput.DocPoint, m_Handle.HandleID, evttype, new SizeF(1, 1), new SizeF(1e6f, 1e6f));
		}

		private RectangleF m_OriginalBounds;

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
