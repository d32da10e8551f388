/*
 * Fans out selection and check-state changes from one control (a CheckBox, NetList, TabControl or
 * NetChoice) to registered IItemListener objects. Each constructor sets exactly one of the four
 * fields. addListener subscribes to that control's change event once, when the first listener
 * arrives.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace com.elderen.uifactory.net{
	
	public class NetItemListener
	{		
		private System.Windows.Forms.CheckBox form;
		private NetList listBox;
		private NetChoice comboBox;
		private TabControl tabControl;
		
		ArrayList list = new ArrayList();
		
		public NetItemListener(NetChoice comboBox)
		{			
			this.comboBox = comboBox;
		}

		public NetItemListener(TabControl tabControl)
		{			
			this.tabControl = tabControl;
		}

		public NetItemListener(System.Windows.Forms.CheckBox form)
		{			
			this.form = form;
		}

		public NetItemListener(NetList form)
		{			
			this.listBox= form;
		}

		public void removeListener(IItemListener l)
		{
			list.Remove(l);
		}

		public void addListener(IItemListener l)
		{
			list.Add(l);
			if(list.Count==1)
			{
				if (form != null)
				{
					form.CheckStateChanged+= new System.EventHandler(itemStateChanged);
				}
				else if (listBox != null)
				{
					listBox.SelectedIndexChanged += new System.EventHandler(itemStateChanged);
				}
				else if (tabControl != null)
				{
					tabControl.SelectedIndexChanged += new System.EventHandler(itemStateChanged);
				}
				else 
				{
					// Any other case uses comboBox, so one of the four controls must have been
					// given a non-null value.
					comboBox.SelectedIndexChanged += new System.EventHandler(itemStateChanged);
				}
			}
		}

		private void itemStateChanged(Object source, EventArgs e)
		{
			// Changes made by a programmatic select on the NetChoice or NetList are not reported
			// to listeners.
			if(comboBox !=null && comboBox.isSelectingState())
				return;
			if(listBox !=null && listBox.isSelectingState())
				return;

			
			foreach (IItemListener l in list)
			{			
				// Each listener receives its own NetItemEvent.
				l.itemStateChanged(new NetItemEvent(source,e));
			}
		}

	}
}
