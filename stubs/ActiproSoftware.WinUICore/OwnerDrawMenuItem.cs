// Stand-in for ActiproSoftware.WinUICore.OwnerDrawMenuItem (Actipro WinUICore): a menu item that carries a tag; Windows Forms'
// MenuItem draws it.
using System;
using System.Windows.Forms;

namespace ActiproSoftware.WinUICore
{
    public class OwnerDrawMenuItem : MenuItem
    {
        public OwnerDrawMenuItem(string text)
            : base(text)
        {
        }

        public OwnerDrawMenuItem(string text, int imageIndex, EventHandler onClick, Shortcut shortcut, object tag)
            : base(text, onClick, shortcut)
        {
            ImageIndex = imageIndex;
            Tag = tag;
        }

        public int ImageIndex { get; set; }
    }
}
