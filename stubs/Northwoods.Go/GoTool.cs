// Stand-in for Northwoods.Go.GoTool of Northwoods.Go.dll: the base of the view's mouse tools; a tool
// runs from Start to Stop as the view's current tool, optionally in a transaction that its
// TransactionResult names (null rolls it back).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoTool : IGoTool
	{
		private bool m_InTransaction;

		public GoTool(GoView view)
		{
			View = view;
		}

		public GoView View { get; private set; }

		/// <summary>When false, a click with Ctrl adds to the selection instead of replacing it.</summary>
		public bool SingleSelection { get; set; } = true;

		public GoSelection Selection { get { return View.Selection; } }
		public GoInputEventArgs FirstInput { get { return View.FirstInput; } }
		public GoInputEventArgs LastInput { get { return View.LastInput; } }

		/// <summary>The object the tool works on.</summary>
		public GoObject CurrentObject { get; set; }

		/// <summary>The name the tool's transaction is kept under; null rolls it back.</summary>
		public string TransactionResult { get; set; }

		public static SizeF SubtractPoints(PointF a, PointF b)
		{
			return new SizeF(a.X - b.X, a.Y - b.Y);
		}

		public virtual bool CanStart() { return true; }
		public virtual void Start() { }
		public virtual void Stop() { }
		public virtual void DoMouseDown() { }
		public virtual void DoMouseMove() { }
		public virtual void DoMouseUp() { StopTool(); }
		public virtual void DoKeyDown() { }

		public virtual void DoCancelMouse()
		{
			TransactionResult = null;
			StopTool();
		}

		public void StartTransaction()
		{
			if (m_InTransaction)
				return;
			m_InTransaction = true;
			TransactionResult = null;
			View.StartTransaction();
		}

		/// <summary>Keeps the transaction under TransactionResult, or rolls it back when that is null.</summary>
		public void StopTransaction()
		{
			if (!m_InTransaction)
				return;
			m_InTransaction = false;
			if (TransactionResult != null)
				View.FinishTransaction(TransactionResult);
			else
				View.AbortTransaction();
		}

		/// <summary>Ends the tool, the view going back to its default tool.</summary>
		public void StopTool()
		{
			if (View.Tool == this)
				View.Tool = null;
		}

		/// <summary>Whether the mouse moved further than a click's drag size since the button went down.</summary>
		public bool IsBeyondDragSize()
		{
			Size drag = SystemInformation.DragSize;
			Point a = FirstInput.ViewPoint, b = LastInput.ViewPoint;
			return Math.Abs(a.X - b.X) > drag.Width / 2 || Math.Abs(a.Y - b.Y) > drag.Height / 2;
		}

		/// <summary>Selects the selectable object under the input (Ctrl toggles, Shift adds); empty space clears.</summary>
		public virtual void DoSelect(GoInputEventArgs evt)
		{
			CurrentObject = View.PickObject(true, false, evt.DocPoint, true);
			if (CurrentObject != null)
			{
				if (evt.Control)
					Selection.Toggle(CurrentObject);
				else if (evt.Shift)
					Selection.Add(CurrentObject);
				else
					Selection.Select(CurrentObject);
			}
			else if (!evt.Control && !evt.Shift)
				Selection.Clear();
		}

		/// <summary>Gives the click to the deepest object under the input, then up its groups until one handles it.</summary>
		public virtual void DoClick(GoInputEventArgs evt)
		{
			View.DoSingleClick(evt);
		}
	}
}
