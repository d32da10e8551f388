/*
 * Bridges a control's GotFocus and LostFocus events to a list of IFocusListener objects. The
 * control's events are hooked when the first listener is added. Each event is passed on only if a
 * check inherited from Listener allows it, and a fresh NetFocusEvent is built for each listener.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using com.elderen.ui;

namespace com.elderen.uifactory
{
	public class NetFocusListener : Listener
	{
		Control form;
		public NetFocusListener(CheckBox form)
		{
			this.form = form;
		}
		public NetFocusListener(Control form)
		{
			this.form = form;
		}

		ArrayList list = new ArrayList();

		public void removeListener(IFocusListener l)
		{
			list.Remove(l);
			return;
		}

		public void addListener(IFocusListener l)
		{
			list.Add(l);
			if (list.Count == 1)
			{
				form.GotFocus += new EventHandler(this.focusGained);
				form.LostFocus += new EventHandler(this.focusLost);
			}
			return;
		}

		private void focusGained(Object source, EventArgs fe)
		{
			if (DoFocusGained(source))
			{
				// Listeners must not add or remove themselves during this loop, because changing
				// the ArrayList makes MoveNext throw InvalidOperationException.
				for (IEnumerator it = list.GetEnumerator(); it.MoveNext(); )
				{
					IFocusListener l = (IFocusListener) it.Current;
					l.focusGained(new NetFocusEvent(source, fe));
				}
			}
			return;
		}

		private void focusLost(Object source, EventArgs fe)
		{
			if (ParentFormActivated(source))
			{
				for (IEnumerator it = list.GetEnumerator(); it.MoveNext(); )
				{
					IFocusListener l = (IFocusListener) it.Current;
					l.focusLost(new NetFocusEvent(source, fe));
				}
			}
			return;
		}
	}
}
