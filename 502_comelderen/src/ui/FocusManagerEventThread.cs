/*
 * Keeps one focusable control and asks it for focus when run is called, on whatever thread calls
 * run.
 */
using com.elderen.uifactory;

namespace com.elderen.ui
{
    //Give the control to the event thread.
    internal class FocusManagerEventThread
    {
        private IFocusableControl control;

        public FocusManagerEventThread(IFocusableControl control)
        {
            this.control = control;
        }

        public void run()
        {
            control.requestFocus();
        }
    }
}
