/*
 * Fans a ScrollBar's ValueChanged event out to IAdjustmentListener objects. Each receives a
 * NetAdjustmentEvent whose old value is the bar's Value at the previous delivered event, or at
 * construction.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace com.elderen.uifactory.net
{
	/// <summary>
	/// NetAdjustmentLister implementation
	/// </summary>
	public class NetAdjustmentListener: Listener 
	{
		
		private System.Windows.Forms.ScrollBar form;
		private int iniValue;

		
		ArrayList list = new ArrayList();
		
		public NetAdjustmentListener(System.Windows.Forms.ScrollBar form)
		{
			this.form = form;
			iniValue =form.Value;
		}
				
		public void removeListener( IAdjustmentListener l) 
		{			
			list.Remove(l);
		}
		
		public void addListener( IAdjustmentListener l) 
		{
			list.Add(l);
			if ( list.Count ==1 )
			{
				form.ValueChanged += new EventHandler(adjustmentValueChanged);
			}
		}
		
		private void adjustmentValueChanged( object source, EventArgs e) 
		{
			if(ParentFormActivated(source))
			{
				foreach ( IAdjustmentListener l in list ) 
				{
					l.adjustmentValueChanged(new NetAdjustmentEvent(source, e, iniValue));
				}

				// Updated only after a delivered event. While the parent NetFrame is not focused,
				// changes are skipped and leave the old value behind, so the next delivered event
				// reports the value from before them.
				iniValue = form.Value;
			}		
		}

	}
}
