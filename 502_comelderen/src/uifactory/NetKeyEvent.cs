/*
 * Adapts either a KeyDown/KeyUp KeyEventArgs or a KeyPress KeyPressEventArgs to IKeyEvent.
 * Whichever constructor ran sets exactly one of the two fields, and every accessor branches on
 * which one is present. Consuming sets Handled on the wrapped WinForms arguments, and
 * NetKeyListener reads the same flag to stop dispatch.
 */
using System;
using System.Windows.Forms;

namespace com.elderen.uifactory
{
	public class NetKeyEvent : IKeyEvent
	{
		private KeyEventArgs keyEvent;
		private KeyPressEventArgs keyPressEvent;
		
	
		private Object source;

		/// <summary>
		/// Reads keyEvent only, so the event must have been built from KeyEventArgs.
		/// </summary>
		public bool isControlDown()
		{
			return keyEvent.Control;
		}


		public bool isShiftDown()
		{
			return keyEvent.Shift;
		}

		public NetKeyEvent(object source, KeyEventArgs e)
		{
			this.source = source;
			this.keyEvent =	e;
		}
		
		public NetKeyEvent(object source, KeyPressEventArgs e)
		{
			this.source = source;
			this.keyPressEvent =	e;
		}

		public object getUIPeer()
		{
			if (keyEvent == null)
			{
				return keyPressEvent;
			}

			return keyEvent;
		}

		public void consume()
		{
			if (keyEvent == null)
			{
				keyPressEvent.Handled = true;
				return;
			}

			keyEvent.Handled = true;
		}
		public void unconsume()
		{
			if (keyEvent == null)
			{
				keyPressEvent.Handled = false;
				return;
			}

			keyEvent.Handled = false;
		}

		public bool isConsumed()
		{
			if (keyEvent == null)
			{
				return keyPressEvent.Handled;
			}

			return keyEvent.Handled;
		}

		/// <summary>
		/// For a key press this is the character code ('a' gives 97); otherwise it is the full
		/// KeyData, including modifier flags.
		/// </summary>
		public int getKeyCode()
		{
			if (keyEvent == null)
			{
				return keyPressEvent.KeyChar;
			}

			return (int) keyEvent.KeyData;
		}

		public char getKeyChar()	
		{
			if (keyPressEvent == null)
			{
				// NumPad0 to NumPad9 (96 to 105) are shifted down by 48 onto the characters '0' to
				// '9'; for example NumPad5, 101, becomes 53, which is '5'.
				if ( (int) keyEvent.KeyData >= (int) Keys.NumPad0 && 
					(int) keyEvent.KeyData <=  (int) Keys.NumPad9 ) 
				{
					return (char) ((int) keyEvent.KeyData - 48); 
				}
				return (char) ((int) keyEvent.KeyData);
			}

			return keyPressEvent.KeyChar;
		}

		public object getSource()
		{
			return source;
		}

		public void filterAltGr()
		{
			
		}

		public void transferPreviousFocus()
		{
		}

		public void transferFocus()
		{
		}

	}
}
