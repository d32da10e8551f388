/*
 * Builds the default menu bar for a work panel by wrapping that panel in a new GXMenuBarDefault.
 */
using System.Windows.Forms;
using EldeRen.Utils;
using com.elderen.sd;
using com.elderen.uifactory;

namespace com.elderen.ui
{
    public class ApplicationUI
    {
        public static GXMenuBar getDefaultMenuBar(GXWorkpanel o)
        {
            return new GXMenuBarDefault(o);
        }
    }
}
