/*
 * An item-change event holding the source control and, when given, the WinForms EventArgs;
 * getUIPeer returns those EventArgs, or null with the one-argument constructor.
 */
using System;

namespace com.elderen.uifactory.net
{
   
	public class NetItemEvent : IItemEvent
	{		
		EventArgs eventargs;
		Object source;
		
		public NetItemEvent(Object source)
		{
			this.source = source;
		}

		public NetItemEvent(Object source, EventArgs e) {
			eventargs = e;
			this.source = source;
		}

		public object getUIPeer()
		{
			return eventargs;
		}
		public object getSource()
		{
			return source;
		}
	}


}
