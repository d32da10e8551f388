/*
 * A list box that draws each IntelliPromptItem as an optional icon followed by its text, and
 * inserts new items in alphabetical order of their text. Row heights are measured per item as the
 * larger of the font height and the default DPI icon height, so a row is never shorter than its
 * icon.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using System.Drawing;

namespace Jalnora.Wiki.UI.Common.Controls
{
    public class IntelliPromptListBox : ListBox
    {

        #region Component Designer generated code


        public IntelliPromptListBox()
            : base()
        {
            InitializeComponent();
            DrawMode = DrawMode.OwnerDrawVariable;
            this.SetAutoSizeMode(AutoSizeMode.GrowOnly);
            MeasureItem += new MeasureItemEventHandler(MeasureItemHandler);
        }

        /// <summary>
        /// A linear scan puts the item before the first entry whose Text compares greater, so equal
        /// texts keep their insertion order; with "b" and "d" present, "c" lands at index 1. Every
        /// entry must be an IntelliPromptItem or the cast in the loop fails.
        /// </summary>
        public void AddItem(IntelliPromptItem item)
        {
            int i = 0;
            foreach (IntelliPromptItem existentItem in Items)
            {
                //when the item in the list is alphabetically greater than ours, we insert before it
                if (existentItem.Text.CompareTo(item.Text) > 0)
                {
                    break;
                }

                i++;
            }

            Items.Insert(i, item);
        }

        #endregion


        int iconWidth = ScreenDPI.DefaultImageSize.Width;
        int iconHeight = ScreenDPI.DefaultImageSize.Height;



        private void MeasureItemHandler(object sender, MeasureItemEventArgs e)
        {
            // Example: a 13-pixel font with 16-pixel icons gives 16-pixel rows.
            e.ItemHeight = (Font.Height > iconHeight ? Font.Height : iconHeight);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            //Draw Icon and then Text beside it
            IntelliPromptItem item;
            Rectangle r = e.Bounds;

            item = (IntelliPromptItem)Items[e.Index];

            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                if (item.Icon != null)
                {
                    // The icon is scaled to the default icon size whatever its real size, and the
                    // text starts right after it.
                    e.Graphics.DrawImage(item.Icon, r.Left, r.Top, iconWidth, iconHeight);
                    e.Graphics.DrawString(item.Text, e.Font, brush, r.Left + iconWidth, r.Top);
                }
                else
                {
                    e.Graphics.DrawString(item.Text, e.Font, brush, r.Left, r.Top);
                }
            }

            base.OnDrawItem(e);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }

}
