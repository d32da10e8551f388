/*
 * Builds menu entries for a drop-down button: the non-generic method fixes the item type to
 * ToolStripMenuItem, and the generic one creates, places and styles the item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.ToolStrip
{
    public class ToolStripHelper
    {
        public static ToolStripMenuItem AddToolStripMenu(ToolStripDropDownButton dropDownButton, string text, Image image, int index)
        {
            return AddToolStripMenuWithType<ToolStripMenuItem>(dropDownButton, text, image, index);
        }

        public static ITEM AddToolStripMenuWithType<ITEM>(ToolStripDropDownButton dropDownButton, string text, Image image, int index) where ITEM : ToolStripItem, new()
        {
            ITEM consoleMenuButton = new ITEM();

            // Any index outside 0 to Count-1 appends instead; with 3 items, an index of 3 or -1
            // adds the item at the end.
            if (index >= 0 && index < dropDownButton.DropDownItems.Count)
                dropDownButton.DropDownItems.Insert(index, consoleMenuButton);
            else
                dropDownButton.DropDownItems.Add(consoleMenuButton);

            if (image != null)
            {
                consoleMenuButton.Image = image;
                consoleMenuButton.ImageScaling = ToolStripItemImageScaling.None;
            }

            // Spaces are removed from the text for the name, so "Open File" gives
            // "OpenFileToolStripMenuItem".
            consoleMenuButton.Name = text.Replace(" ", "") + "ToolStripMenuItem";
            consoleMenuButton.Size = new System.Drawing.Size(117, 22);
            consoleMenuButton.Text = text;

            return consoleMenuButton;
        }
    }
}
