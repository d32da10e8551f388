/*
 * A control that holds the text given to its constructor and returns it from ToString, so anything
 * listing items through ToString shows that text; the designer code sizes it to 360 by 82.
 */
using System.Windows.Forms;

namespace Jalnora.Core.UI.Controls
{
    public class NewKBListItem : Control
    {
        private string m_Text;

        private System.ComponentModel.IContainer components;

        public NewKBListItem(string text)
        {
            InitializeComponent();

            m_Text = text;
        }

        public override string ToString()
        {
            return m_Text;
        }

        /// <exclude/>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NewKBListItem
            // 
            this.Name = "NewKBListItem";
            this.Size = new System.Drawing.Size(360, 82);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
