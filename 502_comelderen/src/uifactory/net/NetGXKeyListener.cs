/*
 * Passes a control's keyboard events on to registered IGXKeyListener objects. The first
 * registration hooks KeyDown, KeyUp and KeyPress on the control. KeyDown is forwarded as
 * keySpecialTyped with the raw KeyData, and KeyPress as keyCharTyped after some control characters
 * are filtered out.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using com.elderen.ui;
using log4net;




namespace com.elderen.uifactory.net
{
	public class NetGXKeyListener
	{
		Control form;
		ArrayList list = new ArrayList();

		public NetGXKeyListener(Control form)
		{
			this.form = form;
		}

		public void removeListener(IGXKeyListener l)
		{
			list.Remove(l);
		}


		public  void addListener(IGXKeyListener l)
		{
			list.Add(l);
			// The handlers are hooked only for the first listener, so each event reaches every
			// listener once.
			if (list.Count == 1) 
			{
				form.KeyDown += new KeyEventHandler(keyPressed);
				form.KeyUp += new KeyEventHandler(keyReleased);
				form.KeyPress += new KeyPressEventHandler(keyTyped);
			}
		}


		
		public void keyPressed(Object source, KeyEventArgs e) 
		{

			NetKeyEvent ke = new NetKeyEvent(source, e);
			System.Collections.IEnumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				((IGXKeyListener) enumerator.Current).keySpecialTyped(ke, (int)e.KeyData);
			}
		}

		public void keyReleased(Object source, KeyEventArgs e) 
		{
		}

		public void keyTyped(Object source, KeyPressEventArgs  e) 
		{
			int key = (int)e.KeyChar;
			bool enabled = true;
			if (source is com.elderen.net.NetTextField)
				if (!((com.elderen.net.NetTextField) source).isEnabled())
					enabled = false;
					
			// Enter (13) and Tab (9) never reach listeners. Backspace (8) reaches them only when
			// the source is a disabled NetTextField.
			if (key == 13 || key == 9 || (key == 8 && enabled))
			{
				// Enter is marked handled except in a NetTextArea, Tab always is, and Backspace is
				// left to the control.
				if ((key == 13 && !(source is com.elderen.net.NetTextArea)) || (key == 9))
					e.Handled = true;
				return;
			}
			NetKeyEvent ke = new NetKeyEvent(source, e);
			System.Collections.IEnumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				((IGXKeyListener) enumerator.Current).keyCharTyped(ke, e.KeyChar);
			}
		}
	}
}
