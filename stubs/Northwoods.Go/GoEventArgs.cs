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
	}

	public class GoSelectionEventArgs : EventArgs
	{
		public GoSelectionEventArgs(GoObject obj)
		{
			GoObject = obj;
		}

		public GoObject GoObject { get; private set; }
	}

	public class GoChangedEventArgs : EventArgs
	{
		public GoChangedEventArgs(GoObject obj, int subHint, object oldValue, object newValue)
		{
			GoObject = obj;
			SubHint = subHint;
			OldValue = oldValue;
			NewValue = newValue;
		}

		public GoObject GoObject { get; private set; }
		public int SubHint { get; private set; }
		public object OldValue { get; private set; }
		public object NewValue { get; private set; }

		/// <summary>The value before the change on undo, after it on redo.</summary>
		public object GetValue(bool undo)
		{
			return undo ? OldValue : NewValue;
		}
	}
}
