/*
 * Multiplexes a control's KeyDown, KeyUp and KeyPress events to registered IKeyListener objects,
 * subscribing to the control when the first listener is added. Each event is wrapped once in a
 * NetKeyEvent that all listeners share, in registration order. Dispatch skips the remaining
 * listeners once one of them consumes the event. The class also remembers whether the last KeyDown
 * was Enter, so that an Enter typed into a TextBox without a KeyDown still reaches keyPressed.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace com.elderen.uifactory{	
	public class NetKeyListener
	{
		Control control;
		bool lastKeyPressedEnter;

		ArrayList list = new ArrayList();
		
		public NetKeyListener(Control control)
		{
			this.control= control;
		}

		public void removeListener(IKeyListener l)
		{
			list.Remove(l);
		}

		public void addListener(IKeyListener l)
		{			
			list.Add(l);
			if(list.Count==1)
			{
				control.KeyDown += new KeyEventHandler(keyPressed);
				control.KeyUp += new KeyEventHandler(keyReleased);
				control.KeyPress += new KeyPressEventHandler(keyTyped);
			}
		}

		public void keyPressed(Object source, KeyEventArgs e)
		{			
			lastKeyPressedEnter = e.KeyData == Keys.Enter;
				  
			IKeyEvent key = new NetKeyEvent(source,e);
			// The list must not change during dispatch, because the ArrayList enumerator throws if
			// it does.
			foreach (IKeyListener l in list)
			{
				if (!key.isConsumed())
				{
					l.keyPressed(key);
				}
			}
		}

		public void keyReleased(Object source, KeyEventArgs e)
		{			
			IKeyEvent key = new NetKeyEvent(source,e);
			foreach (IKeyListener l in list)
			{
				if (!key.isConsumed())
				{
					l.keyReleased(key);
				}
			}
		}

		public void keyTyped(Object source, KeyPressEventArgs e)
		{
			// When Enter is typed in a text box without a preceding Enter key press,
			// simulate the key press so listeners always receive it.
			if (e.KeyChar == '\r' && control is TextBox && ! lastKeyPressedEnter )
			{
				KeyEventArgs kea= new KeyEventArgs(Keys.Enter);
				// The synthetic KeyEventArgs is separate from e, so consuming the simulated press
				// does not mark the KeyPress handled. The call also sets lastKeyPressedEnter to
				// true, and keyTyped clears it below.
				keyPressed(source,kea);
			}

			IKeyEvent key = new NetKeyEvent(source,e);
			foreach (IKeyListener l in list)
			{
				if (!key.isConsumed())
				{
					l.keyTyped(key);
				}
			}

			// Cleared after each typed character, so the flag pairs a KeyDown only with the
			// KeyPress that follows it.
			lastKeyPressedEnter = false;
		}
	}
}
