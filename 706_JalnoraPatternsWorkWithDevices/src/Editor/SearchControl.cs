/*
 * Shows a search box preview in the layout designer. The box is painted as left and right icon
 * caps with a white middle and the element's "inviteMessage" text in gray. LoadItem stores the
 * element in Tag, reads that text and resizes the control. CalcWidth is rerun whenever the text or
 * the font changes, so the width always follows the measured text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
    public class SearchControl : UserControl, ILayoutControl, ILayoutCustomProperties
    {
        public SearchControl()
        {
            InitializeComponent();
            this.FontChanged += new EventHandler(this.SearchControl_FontChanged);
        }
        /// <summary>
        /// Invite message from the loaded element. Null until LoadItem runs, in which case the
        /// minimum width is used and no text is drawn.
        /// </summary>
        private string m_InviteText;
        private const int MIN_TEXT_WIDTH = 50;
        private IContainer components;

        /// <summary>
        /// Width is the larger of the text width and 50, plus both icon widths. For example, text
        /// measuring 30 px gives 50 plus the icons, and text measuring 120 px gives 120 plus the
        /// icons.
        /// </summary>
        private void CalcWidth()
        {
            int width = this.m_InviteText == null ? MIN_TEXT_WIDTH :  Math.Max(Strings.FontMetrics.MeasureString(this.Font, this.m_InviteText).Width, MIN_TEXT_WIDTH);
            this.Width = width + Resources.Icons.LeftSearch.Width + Resources.Icons.RightSearch.Width;
        }

        private void SearchControl_FontChanged(object sender, EventArgs e)
        {
            this.CalcWidth();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Fills with the parent's back color so the area around the rounded caps blends in;
            // this needs Parent to be set when painting.
            using (SolidBrush brush = new SolidBrush(this.Parent.BackColor))
                e.Graphics.FillRectangle(brush, e.ClipRectangle);

            e.Graphics.DrawImageUnscaled(Resources.Icons.LeftSearch, 2, 2);
            e.Graphics.DrawImageUnscaled(Resources.Icons.RightSearch,  this.Width - Resources.Icons.RightSearch.Width, 2);
            // The white middle starts 2 pixels in, after the left icon, and ends at Width minus
            // the right icon width, which is exactly where the right icon is drawn.
            e.Graphics.FillRectangle(Brushes.White, 2 + Resources.Icons.LeftSearch.Width, 2, this.Width - Resources.Icons.RightSearch.Width - 2- Resources.Icons.LeftSearch.Width, Resources.Icons.LeftSearch.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.m_InviteText))
            {
                // Text starts at the left icon's width and 3 pixels down, over the white middle
                // painted in OnPaintBackground.
                e.Graphics.DrawString(this.m_InviteText, this.Font, Brushes.Gray, Resources.Icons.LeftSearch.Width, 3);
            }
        }

        #region ILayoutControl Members

        public string CellChildName
        {
            get { return "search"; }
        }

        #endregion        

        #region ILayoutCustomProperties Members

        public string CustomAttributeFromValue
        {
            get { return null; }
        }

        #endregion

        #region ILayoutControl Members

        public void Initialize(PatternInstanceElement elem)
        {
        }

        /// <summary>
        /// Invalidate repaints the new text, and CalcWidth resizes the control to fit it.
        /// </summary>
        public void LoadItem(PatternInstanceElement elem)
        {
            Tag = elem;
            this.m_InviteText = GetText(elem);
            this.Invalidate();
            this.CalcWidth();
        }

        public static string GetText(PatternInstanceElement elem)
        {
            return elem.Attributes.GetPropertyValue<string>("inviteMessage");
        }

        public bool OnControlAdding(KBObject obj)
        {
            return true;
        }

        public void OnParentBackColorChanged(Color color)
        {
        }

        public object Properties
        {
            get { return new ControlProperties(Resources.Strings.SearchType, this); }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Height = 23;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
