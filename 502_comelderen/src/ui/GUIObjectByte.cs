/*
 * Byte-valued GUIObject in which zero is the empty value and Clear resets to zero. It adds no
 * context items itself, but if a CALCULATOR item reaches it, it opens a Calculator on the current
 * value and writes the result back unless the user cancels.
 */
using System;
using System.Diagnostics;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	
	public class GUIObjectByte:GUIObject
	{
		
		public GUIObjectByte(GXComponent control):base(control)
		{
			
		}
		
		public override GUIObject getNewInstance(GXComponent control)
		{
			return new GUIObjectByte(control);
		}
		
		public GUIObjectByte(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, IFont font, bool enabled, System.String cursor):base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
			
		}
		
        public byte getValue()
        {
            return control.getByteValue();
        }

		/// <summary>
		/// Only combo item values are read; any other control logs a trace line and returns 0.
		/// </summary>
		public byte getItemValue(int idx)
		{
			if (control is GXComboBox)
			{
				return ((GXComboBox) control).getByteValue(idx);
			}
			else
			{
				Trace.WriteLine("Combo as check still not implemented");
				return 0;
			}
		}
		
		public bool Empty()
		{
			return control.getByteValue() == (byte)0;
		}
		
		
		public override void  Clear()
		{
			control.setValue(0);
			control.Clear();
		}
		
		/// <summary>
		/// On a smartphone every context item is ignored, including the ones meant for the base
		/// handler.
		/// </summary>
		public override void  actionPerformed(IActionEvent e)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				if (((IMenuItem) e.getSource()).getName().Equals("CALCULATOR"))
				{
					Calculator cal = new Calculator((double) getValue());
					if (!cal.isCancelled())
					{
						control.setValue(cal.getResult());
					}
				}
				else
				{
					base.actionPerformed(e);
				}
			}
		}
	}
}
