/*
 * Wraps a Windows Forms focus notification as an IFocusEvent. It keeps the sender and the raw
 * EventArgs, hands the EventArgs back as its peer, and always reports the change as not temporary.
 */
using System;

namespace com.elderen.uifactory
{
    public class NetFocusEvent : com.elderen.ui.IFocusEvent
    {
        private EventArgs eventArgs;
        private System.Object source;

        public NetFocusEvent(System.Object source, EventArgs e)
        {
            this.eventArgs = e;
            this.source = source;
            return;
        }

        public Object getUIPeer()
        {
            return eventArgs;
        }

        public bool isTemporary()
        {
            return false;
        }

        public Object getSource()
        {
            return source;
        }
    }
}
