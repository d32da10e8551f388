/*
 * String-valued GUIObject in which both null and the empty string count as empty, and Clear stores
 * the empty string. It calls setupDefaultEdit and handles no context item of its own, so every
 * click goes to the base handler.
 */
using System;
using System.Diagnostics;
namespace com.elderen.ui
{
	
	public class GUIObjectString:GUIObject
	{
		
		public GUIObjectString(GXComponent control):base(control)
		{
			
			setupDefaultEdit();
		}
		
		public GUIObjectString(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, com.elderen.uifactory.IFont font, bool enabled, System.String cursor):base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{			
			setupDefaultEdit();
		}
		
		public override GUIObject getNewInstance(GXComponent control)
		{
			return new GUIObjectString(control);
		}
		
		public System.String getValue()
		{
			return control.getStringValue();
		}
		
		/// <summary>
		/// Only combo item strings are read; any other control logs a trace line and returns an
		/// empty string.
		/// </summary>
		public System.String getItemValue(int idx)
		{
			if (control is GXComboBox)
			{
				return ((GXComboBox) control).getStringValue(idx);
			}
			else
			{
				Trace.WriteLine("String Combo as check still not implemented");
				return "";
			}			
		}
		
		public bool Empty()
		{
			return (control.getStringValue() == null || control.getStringValue().Equals(""));
		}
		
		
		public override void  Clear()
		{
			control.setValue("");
			 control.Clear();
		}
	}
}
