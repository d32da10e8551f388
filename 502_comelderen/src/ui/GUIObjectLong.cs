/*
 * Long-valued GUIObject with zero as the empty value and as what Clear stores. Its constructors
 * call setupCalculator, and a CALCULATOR click opens a Calculator on the value cast to double,
 * writing the result back unless the user cancels. Other items go to the base handler, except on a
 * smartphone, where none are handled.
 */
using System;
using System.Diagnostics;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public class GUIObjectLong:GUIObject
	{
		public GUIObjectLong(GXComponent ccontrol):base(ccontrol)
		{
			setupCalculator();
		}
		
		public GUIObjectLong(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, IFont font, bool enabled, System.String cursor):base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
			setupCalculator();
		}
		
		public override GUIObject getNewInstance(GXComponent control)
		{
			return new GUIObjectLong(control);
		}
		
		public long getValue()
		{
			return control.getLongValue();
		}
		
		/// <summary>
		/// Only combo item values are read; any other control logs a trace line and returns 0.
		/// </summary>
		public long getItemValue(int idx)
		{
			if (control is GXComboBox)
			{
				return ((GXComboBox) control).getLongValue(idx);
			}
			else
			{
				Trace.WriteLine("Combo as check still not implemented");
				return 0;
			}
		}
		
		public bool Empty()
		{
			return control.getLongValue() == 0;
		}
		
		
		public override void  Clear()
		{
			control.setValue(0);
			control.Clear();
		}
		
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
