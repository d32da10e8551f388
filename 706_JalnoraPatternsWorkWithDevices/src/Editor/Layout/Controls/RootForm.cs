/*
 * Top-level surface of the layout editor. Its first child is treated as the main layout table, and
 * its preferred size follows that table, or 400x300 when there is none. Inner controls call the
 * internal On methods to raise this form's mouse and context-menu events with synthesized
 * MouseEventArgs built from the coordinates they pass in. Those events have this form as sender.
 * Tab changes are forwarded with the original sender.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public partial class RootForm : UserControl
	{
		/// <summary>
		/// These events hide the inherited Control events of the same names, so handlers attached
		/// through a RootForm reference receive only calls raised by the methods below.
		/// </summary>
		public event EventHandler<MouseEventArgs> ContextMenu;
		public event EventHandler<MouseEventArgs> MouseMove;
		public event EventHandler<MouseEventArgs> MouseDown;
		public event EventHandler<MouseEventArgs> MouseUp;
		public event EventHandler<MouseEventArgs> DoubleClick;
		public event EventHandler MouseLeave;
		public event EventHandler TabSelectionChanged;

		public RootForm()
		{
			InitializeComponent();
		}

		public ILayoutTable MainTable
		{
			get
			{
				if (Controls.Count > 0)
				{
					return Controls[0] as ILayoutTable;
				}
				return null;
			}
		}

		internal void tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (TabSelectionChanged != null)
			{
				TabSelectionChanged(sender, e);
			}
		}

		internal void OnContextMenu(int x, int y)
		{
			if (ContextMenu != null)
			{
				// The button and click count are fixed here: right button with count 1. Moves use
				// count 0 and double clicks use count 2.
				ContextMenu(this, new MouseEventArgs(MouseButtons.Right, 1, x, y, 0));
			}
		}

		internal void OnMouseMove(int x, int y)
		{
			if (MouseMove != null)
			{
				MouseMove(this, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
			}
		}

		internal void OnMouseDown(MouseButtons btn, int x, int y)
		{
			if (MouseDown != null)
			{
				MouseDown(this, new MouseEventArgs(btn, 1, x, y, 0));
			}
		}

		internal void OnMouseUp(MouseButtons btn, int x, int y)
		{
			if (MouseUp != null)
			{
				MouseUp(this, new MouseEventArgs(btn, 1, x, y, 0));
			}
		}

		internal void OnDoubleClick(MouseButtons btn, int x, int y)
		{
			if (DoubleClick != null)
			{
				DoubleClick(this, new MouseEventArgs(btn, 2, x, y, 0));
			}
		}

		internal void OnMouseLeave()
		{
			if (MouseLeave != null)
			{
				MouseLeave(this, EventArgs.Empty);
			}
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			// The first child is null or not an ILayoutTable control whenever the fixed fallback
			// size is used.
			Control ctrl = this.MainTable as Control;
			if (ctrl != null)
			{
				return ctrl.GetPreferredSize(proposedSize);
			}
			return new Size(400, 300);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			// Child layouts are suspended before the base visibility change and resumed from the
			// returned list afterwards, so these three calls must stay in this order.
			var list = LayoutDesignerLoader.SuspendLayoutChildren(this);
			base.OnVisibleChanged(e);
			LayoutDesignerLoader.ResumeLayoutList(list);
		}
	}
}
