// Stand-in for Infragistics.Win.IGControls.IGMenuItem (Infragistics4.Win.dll): a context-menu item that also carries an image.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.IGControls
{
    public class IGMenuItem : MenuItem
    {
        public IGMenuItem(string text) : base(text) { }
        public IGMenuItem(string text, EventHandler onClick) : base(text, onClick) { }
        public IGMenuItem(string text, MenuItem[] items) : base(text, items) { }

        public Image Image { get; set; }
    }
}
