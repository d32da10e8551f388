/*
 * Boolean form of GUIObject. The value is read through the control's bool accessor, while Empty
 * and combo items are judged by integer value, with nonzero meaning true. It adds no context menu
 * items of its own.
 */
using System;
using System.Diagnostics;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	
	public class GUIObjectBool:GUIObject
	{
		
		public GUIObjectBool(GXComponent control):base(control)
		{
			
		}
		
		public GUIObjectBool(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, IFont font, bool enabled, System.String cursor):base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
			
		}
		
		public override GUIObject getNewInstance(GXComponent control)
		{
			return new GUIObjectBool(control);
		}
		
		
		public bool getValue()
		{
			return control.getBoolValue();
		}
		
		/// <summary>
		/// For a combo, item idx is true when its int value is nonzero; any other control logs a
		/// trace line and returns false.
		/// </summary>
		public bool getItemValue(int idx)
		{
			if (control is GXComboBox)
			{
				if (((GXComboBox) control).getIntValue(idx) != 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				Trace.WriteLine("Combo as check still not implemented");
				return false;
			}
		}
		
		public bool Empty()
		{
			return control.getIntValue() == 0;
		}
		
		
		/// <summary>
		/// Resets the value to false before the control clears itself; this also runs from the base
		/// constructor.
		/// </summary>
		public override void  Clear()
		{
			control.setValue(false);
			control.Clear();
		}
	}
}
