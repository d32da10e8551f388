/*
 * Date-valued GUIObject whose empty value is DateTimeUtil.NullDate. Its constructors add a
 * CALENDAR context item. Choosing it creates a hidden GXDateTimePicker beside the peer on first
 * use, seeds it with the current date or today, and opens it with a simulated left mouse-down.
 * Each picker value change is written straight into the control, and Clear disposes the picker.
 */
using System;
using com.elderen.uifactory;
using com.elderen.util;
namespace com.elderen.ui
{
	
	public class GUIObjectDate:GUIObject, IMouseListener
	{
		/// <summary>
		/// Created on the first CALENDAR request and disposed by Clear, so after a Clear the next
		/// request builds a new one.
		/// </summary>
		private GXDateTimePicker dtpicker;
		
		public GUIObjectDate(GXComponent ccontrol):base(ccontrol)
		{
			setupCalendar();
		}
		
		public override GUIObject getNewInstance(GXComponent control)
		{
			return new GUIObjectDate(control);
		}
		
		public GUIObjectDate(GXComponent control, GXPanel panel, int x, int y, int width, int height, int background, int foreground, IFont font, bool enabled, System.String cursor):base(control, panel, x, y, width, height, background, foreground, font, enabled, cursor)
		{
			setupCalendar();
		}
		
		
		public System.DateTime getValue()
		{
			return control.getDateValue();
		}
		
		public System.DateTime getItemValue(int idx)
		{
			if (control is GXComboBox)
			{
				return ((GXComboBox) control).getDateValue(idx);
			}
			else
			{
				return EldeRen.Utils.DateTimeUtil.NullDate();
			}
		}
		
		public bool Empty()
		{
			return control.getDateValue().Equals(EldeRen.Utils.DateTimeUtil.NullDate());
		}
		
		
		/// <summary>
		/// Also runs from the base constructor, when dtpicker is still null.
		/// </summary>
		public override void  Clear()
		{
			control.setValue(EldeRen.Utils.DateTimeUtil.NullDate());
			if (dtpicker != null)
			{
				((System.ComponentModel.Component) dtpicker).Dispose();
				dtpicker = null;
			}
			control.Clear();
		}
		
		public override System.String getInvalidMessage()
		{
			return (EldeRen.Resources.GXResourceManager.GetMessage("GXM_invaliddate"));
		}
		
		
		public override void  actionPerformed(IActionEvent e)
		{
			if (((IMenuItem) e.getSource()).getName().Equals("CALENDAR"))
			{
				if (dtpicker == null)
				{
					dtpicker = new GXDateTimePicker();
					dtpicker.ValueChanged += new System.EventHandler(this.dtpicker_ValueChanged);
					dtpicker.Format = GXDateTimePickerFormat.Short;
					// The picker is placed in the peer's parent at the peer's location, so the
					// peer must be a Windows Forms control that has a parent.
					dtpicker.Parent = (System.Windows.Forms.Control) ((System.Windows.Forms.Control) getUIPeer()).Parent;
					dtpicker.Location = ((System.Windows.Forms.Control) ((System.Windows.Forms.Control) getUIPeer())).Location;
				}
				dtpicker.Visible = false;
				// An empty date opens the picker on today instead of on NullDate.
				dtpicker.Value = Empty()?System.DateTime.Today:getValue();
				dtpicker.FireMouseDown(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, getLeft(), getTop(), 1));
			}
			else
			{
				base.actionPerformed(e);
			}
		}

		/// <summary>
		/// Called for every picker change, so each choice goes straight into the control.
		/// </summary>
		private void  dtpicker_ValueChanged(System.Object sender, System.EventArgs e)
		{
			control.setValue(dtpicker.Value);
		}
	}
}
