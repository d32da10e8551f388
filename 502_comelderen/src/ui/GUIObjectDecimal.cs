/*
 * Decimal-valued GUIObject with zero as the empty value. Both constructors call setupCalculator,
 * which adds a CALCULATOR item when the preference is on and the peer is an IPasswordField.
 * Choosing it opens a Calculator on the value and writes the result back unless the user cancels;
 * on a smartphone no context item is handled.
 */
using System;
using System.Diagnostics;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public class GUIObjectDecimal:GUIObject
	{
		public GUIObjectDecimal(GXComponent ccontrol):base(ccontrol)
		{
			setupCalculator();
		}
		
		public override GUIObject getNewInstance(GXComponent control)
		{
			return new GUIObjectDecimal(control);
		}
		
		public GUIObjectDecimal(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, IFont font, bool enabled, System.String cursor):base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
			setupCalculator();
		}
		
		public decimal getValue()
		{
			return control.getDecimalValue();
		}
		
		/// <summary>
		/// Only combo item values are read; any other control logs a trace line and returns zero.
		/// </summary>
		public decimal getItemValue(int idx)
		{
			if (control is GXComboBox)
			{
				return ((GXComboBox) control).getDecimalValue(idx);
			}
			else
			{
				Trace.WriteLine("Combobox still not supported as check");
				return new decimal(0);
			}
		}
		
		public bool Empty()
		{
			return control.getDecimalValue().Equals(new decimal(0));
		}
		
		
		public override void  Clear()
		{
			control.setValue(new decimal(0));
			control.Clear();
		}
		
		public override void  actionPerformed(IActionEvent e)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				if (((IMenuItem) e.getSource()).getName().Equals("CALCULATOR"))
				{
					Calculator cal = new Calculator(System.Convert.ToDouble(getValue()));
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
