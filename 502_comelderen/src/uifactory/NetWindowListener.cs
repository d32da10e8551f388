/*
 * Adapts a WinForms Form's Closing event to IWindowListener callbacks. The listener hooks Closing
 * when its first entry is added, and each entry gets a NetWindowEvent wrapping the same
 * CancelEventArgs, so any listener calling cancelEvent keeps the form open.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

namespace com.elderen.uifactory
{
	public class NetWindowEvent : IWindowEvent
	{
		CancelEventArgs m_CancelEvent;
		object source;
		
		public NetWindowEvent(object source, CancelEventArgs e)
		{
			m_CancelEvent=e;
			this.source = source;
		}
		public object getUIPeer()
		{
			return m_CancelEvent;
		}		
		public object getSource()
		{
			return source;
		}
		public void cancelEvent()
		{
			// Setting Cancel stops the close; listeners after this one are still called.
			m_CancelEvent.Cancel=true;
		}
	}
	public class NetWindowListener
	{
		Form form;
		public NetWindowListener(Form form)
		{
			this.form = form;
		}
		ArrayList list = new ArrayList();
		public void removeListener(IWindowListener l)
		{
			list.Remove(l);
		}
		public void addListener(IWindowListener l)
		{
			list.Add(l);
			if (list.Count == 1)
			{
				form.Closing += new System.ComponentModel.CancelEventHandler(windowClosing);
			}
		}
		private void windowClosing(System.Object source, System.ComponentModel.CancelEventArgs e)
		{
			foreach (IWindowListener l in list)
			{
				l.windowClosing(new NetWindowEvent(source, e));
			}
		}
	}
}
