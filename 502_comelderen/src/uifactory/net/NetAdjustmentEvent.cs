/*
 * Describes a scroll bar change by pairing the ScrollBar with the value it held before the change.
 * getValue reads the live Value, and getAdjustmentType classifies the step against SmallChange,
 * LargeChange and the limits.
 */
using System;
using com.elderen.uifactory;

namespace com.elderen.uifactory.net
{

	/// <summary>
	/// IAdjustmentEvent implementation
	/// </summary>
	public class NetAdjustmentEvent: IAdjustmentEvent {
		
		private EventArgs scrollevent;
	
		private System.Windows.Forms.ScrollBar source;
		
		private int iniValue;		
		
		public NetAdjustmentEvent( object source, EventArgs e, int inivalue)
		{
			this.scrollevent = e;
			// Throws InvalidCastException unless the source is a ScrollBar.
			this.source = (System.Windows.Forms.ScrollBar)source;
			iniValue = inivalue;
		}
		
		public object getUIPeer() 
		{
			return scrollevent; 
		}
		
		public int getInitialValue() 
		{
			return iniValue;
		}
		
		public int getValue()
		{
			return source.Value;
		}
		
		public int getOldValue()
		{
			return iniValue;
		}
		
		public object getSource() 
		{

			return source; 
		}
		
		public int getAdjustmentType() 
		{
			// Checks run in order and the first match wins. For example, with iniValue 10,
			// SmallChange 1, LargeChange 10 and Maximum 100: value 11 gives 5, value 9 gives 4,
			// value 15 gives 2, value 0 gives 3 (a drop of exactly LargeChange), and value 30
			// gives 6.
			int i = getValue();
			int j = 0;
			if (i - iniValue == source.SmallChange)
			{
				j = 5;
			}
			else if (iniValue - i == source.SmallChange)
			{
				j = 4;
			}
			else if (i - iniValue >= 0 && i - iniValue <= source.LargeChange ||  i == source.Maximum)
			{
				j = 2;
			}
			else if (iniValue - i >= 0 && iniValue - i == source.LargeChange || i  == source.Minimum)
			{
				j = 3;
			}
			else 
			{
				j = 6;
			}		
			return j;
		
		}
	}
}
