/*
 * Wraps a factory-built checkbox as a GXComponent that maps its on/off state to two values
 * supplied by the caller. The constructor gets the ICheckbox from UIFactory and keeps the title
 * and both values so that copy can build a matching box. Reads go through currentKey, which
 * returns the checked or unchecked value according to the box's state. The typed getters cast that
 * object, so they work only when the stored values have the requested type. Writes compare the
 * incoming value with the checked value and set the state to the result, so any other value
 * unticks the box.
 */
using System;
using System.Windows.Forms;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public class GXCheckBox : GXComponent 
	{
		/// <summary>
		/// Created by UIFactory in the constructor; every state change, label change and listener
		/// goes to this object.
		/// </summary>
		ICheckbox checkBox;
		string title;
		/// <summary>
		/// Returned by currentKey while the box is ticked, and the value every setValue overload
		/// compares against; valUnchecked is returned otherwise.
		/// </summary>
		object valChecked;
		object valUnchecked;
		GXPanel panel;
		private String gxCursor;
		private String helpId;
		public String getGXCursor()
		{
			return gxCursor;
		}
		public void dispose()
		{
		}
		public object CheckedValue
		{
			get { return valChecked; }
		}
		public void setGXCursor(String gxCursor)
		{
			this.gxCursor=gxCursor;
		}
		public object copy()
		{
			// The copy gets the same panel, title and values, plus the current font and colours;
			// its check state, cursor and help id are not set from this box.
			GXCheckBox newC=new GXCheckBox(panel,title,valChecked,valUnchecked);
			newC.getIComponent().setIFont(this.getIComponent().getIFont());
			newC.getIComponent().setIBackground(this.getIComponent().getIBackground());
			newC.getIComponent().setIForeground(this.getIComponent().getIForeground());
			return newC;
		}
		public GXCheckBox(GXPanel panel, string title, object valChecked, object valUnchecked)
		{
			this.panel=panel;
			checkBox=UIFactory.getCheckbox(panel,title, valChecked, valUnchecked);
			this.title=title;
			this.valChecked=valChecked;
			this.valUnchecked=valUnchecked;
		}

		public  void onFocusLost()
		{
		}
		public IComponent getIComponent()
		{
			return checkBox;
		}
		public void addFocusListener(IFocusListener f)
		{
			checkBox.addFocusListener(f);
		}
		public void addMouseListener(IMouseListener f)
		{
			checkBox.addMouseListener(f);
		}
		public void setFocus()
		{
				
		}
		public void repaint()
		{
		}
		public object currentKey()
		{
			// For example, a box built with "S" and "N" returns "S" when ticked and "N" when not.
			if(checkBox.getState())
				return valChecked;
			else	
				return valUnchecked;
		}
		public byte getByteValue()
		{
			return 0;
		}

		public bool getBoolValue()
		{
			return checkBox.getState();
		}
		public short getShortValue()
		{
			// These casts unbox, and unboxing needs the exact type: if the values were stored as
			// boxed ints, getShortValue and getLongValue throw InvalidCastException.
			return (short)currentKey();
		}
		public int getIntValue()
		{
			return (int)currentKey();
		}
		public long getLongValue()
		{
			return (long)currentKey();
		}
		public double getDoubleValue()
		{
			return (double)currentKey();
		}
		public float getFloatValue()
		{
			return (float)currentKey();
		}
		public DateTime getDateValue()
		{
			return (DateTime)currentKey();
		}
		public string getStringValue()
		{
			return (string)currentKey();
		}
		public decimal getDecimalValue()
		{
			return (decimal)currentKey();
		}
		public void setValue(long idx)
		{
			// Convert.ToInt64 lets a checked value of boxed int 1 match idx 1, which ticks the
			// box; any other idx unticks it.
			checkBox.setState((Convert.ToInt64(valChecked)==idx));
		}
		public void setValue(bool idx)
		{
			checkBox.setState(idx);
		}
		public void setValue(double idx)
		{
			checkBox.setState((Convert.ToDouble(valChecked)==idx));
		}
		private void setValueObject(object idx)
		{
			// Equals on the boxed value compares type as well as value, so a DateTime or decimal
			// ticks the box only when the checked value has that same type.
			checkBox.setState((valChecked.Equals(idx)));
		}
		public void setValue(DateTime idx)
		{
			setValueObject(idx);
		}
		public void setValue(decimal idx)
		{
			setValueObject(idx);
		}
		public void setValue(string idx)
		{
			// Both sides are trimmed, so "S " matches " S"; the cast throws when the checked value
			// is not a string.
			checkBox.setState(((string) valChecked).Trim().Equals(idx.Trim()));
		}
		public bool getState()
		{
			return checkBox.getState();
		}
		public CheckState getCheckedState()
		{
			// Only Checked or Unchecked is ever returned, never Indeterminate.
			return (getState()?CheckState.Checked:CheckState.Unchecked);
		}
		public void Clear()
		{
			checkBox.setState(false);
		}
		public void addActionListener(IActionListener listener)
		{
			throw new System.NotSupportedException();
		}
		public void setCaption(String newcaption)
		{
			this.checkBox.setLabel(newcaption);
		}
		public string getText()
		{
			return checkBox.getValue();
		}
		public string getTextValue()
		{
			return checkBox.getValue();
		}
		public string getCaption()
		{
			return checkBox.getLabel();
		}
		public bool isValid()
		{
			return true;
		}
		public int getRealHeight()
		{
			return checkBox.getRealHeight();
		}
		public int getRealWidth()
		{
			return checkBox.getRealWidth();
		}
		/// <summary>
		/// Goes through the box's setStateEvent, whereas setValue(bool) calls setState.
		/// </summary>
		public void setStateEvent(bool state)
		{
			checkBox.setStateEvent(state);
		}

		public void setHelpId(String helpId)
		{
			this.helpId=helpId;
		}

		public String getHelpId()
		{
			return helpId;
		}
	}
}
