/*
 * Passes one control's Windows Forms focus and mouse events on to registered IMouseListener
 * objects, wrapped as NetMouseEvent values. The control's events are subscribed only when the
 * first listener is added. Removing a listener only shrinks the list the handlers iterate.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IComponent = com.elderen.uifactory.IComponent;

namespace com.elderen.uifactory
{
	public class NetMouseListener : Listener
	{
		private Control			control;
		/// <summary>
		/// ArrayList keeps duplicates, so a listener added twice is called twice per event.
		/// </summary>
		ArrayList				list = new ArrayList();

		public NetMouseListener(Control control)
		{
			this.control = control;
		}
		public void removeListener(IMouseListener l)
		{
			list.Remove(l);
		}
		public void addListener(IMouseListener l)
		{
			list.Add(l);
			if(list.Count == 1)
			{
				// Edit-type controls report a click when they gain focus instead of from Click and
				// MouseUp. mouseClickedEdit is subscribed to GotFocus before mouseEntered, so
				// listeners receive mouseClicked first and then mouseEntered for the same focus
				// change.
				if (control is ComboBox || control is TextBox ||
					control is ListBox || control is TabControl)
				{
					control.GotFocus += new EventHandler(mouseClickedEdit);
				}
				else
				{
					// On smartphones no Click, MouseUp or MouseDown handler is attached.
					if (!ClientPreferences.IsSmartPhone)
					{
						control.Click += new EventHandler(mouseClicked);
						control.MouseUp += new System.Windows.Forms.MouseEventHandler(mouseReleased);
					}
				}
				control.GotFocus += new EventHandler(mouseEntered);
				control.LostFocus += new EventHandler(mouseExited);
				if (!ClientPreferences.IsSmartPhone)
				{
					control.MouseDown += new System.Windows.Forms.MouseEventHandler(mousePressed);
				}
			}
		}
		public void mousePressed(Object source, MouseEventArgs me)
		{
			foreach (IMouseListener l in list)
			{
				l.mousePressed(new NetMouseEvent(source, me));
			}
		}

		public void mouseClickedEdit(Object source, System.EventArgs me)
		{
			// Listeners are notified only when the inherited DoFocusGained check on the source
			// passes.
			if (DoFocusGained(source))
			{
				foreach (IMouseListener l in list)
				{
					l.mouseClicked(new NetMouseEvent(source, me, IMouseName.MOUSE_CLICKED));
				}
			}
		}
		public void mouseReleased(Object source, MouseEventArgs me)
		{
			foreach (IMouseListener l in list)
			{
				l.mouseReleased(new NetMouseEvent(source, me));
			}
		}
		public void mouseClicked(Object source, EventArgs me)
		{
			foreach (IMouseListener l in list)
			{
				l.mouseClicked(new NetMouseEvent(source, me, IMouseName.MOUSE_CLICKED));
			}
		}

		public void mouseClicked2(Object source, EventArgs me)
		{
			foreach (IMouseListener l in list)
			{
				l.mouseClicked(new NetMouseEvent(source, me, IMouseName.MOUSE_DOUBLE_CLICKED));
			}
		}
		public void mouseEntered(Object source, EventArgs me)
		{
			if (DoFocusGained(source))
			{
				foreach (IMouseListener l in list)
				{
					l.mouseEntered(new NetMouseEvent(source, me, IMouseName.MOUSE_NONCLICKABLE));
				}
			}
		}
		public void mouseExited(Object source, EventArgs me)
		{
			// Gated by the inherited ParentFormActivated check rather than DoFocusGained.
			if (ParentFormActivated(source))
			{
				foreach (IMouseListener l in list)
				{
					l.mouseExited(new NetMouseEvent(source, me, IMouseName.MOUSE_NONCLICKABLE));
				}
			}
		}
		
	}
}
