/*
 * Sends status messages to the work panel when it has a status bar or is MDI, and to the console
 * otherwise; setWorkpanel must be called before msgStatus.
 */
using System;

namespace com.elderen.ui
{
    public class GUIContext : IGUIContext
    {
        private GXWorkpanel wkp;

        public void msgStatus(string msg)
        {
            if (wkp.hasStatusBar() || wkp.isMDI())
                wkp.msgStatus(msg);
            else
                Console.WriteLine(msg);
        }

        public void setWorkpanel(GXWorkpanel wkp)
        {
            this.wkp = wkp;
        }

        public GXWorkpanel getWorkpanel()
        {
            return wkp;
        }
    }
}
