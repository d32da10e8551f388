/*
 * A borderless popup form, hidden from the taskbar, that holds one owner-drawn list box filling
 * its client area and exposes that list's items, selection and item height. Key presses on the
 * list or on the form itself, double clicks and selection changes are raised again as the form's
 * own events. A host can therefore place the popup manually and react to choices without touching
 * the inner list. Items added through AddItem are kept in alphabetical order by the list.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Common.Helpers;
using System.Drawing;

namespace Jalnora.Wiki.UI.Common.Controls
{
    public class IntelliPrompt : System.Windows.Forms.Form
    {
        private IntelliPromptListBox m_lb = new IntelliPromptListBox();

        public IntelliPrompt()
            : base()
        {
            components = new System.ComponentModel.Container();
            m_lb.Location = new System.Drawing.Point(0, 0);
            m_lb.Dock = DockStyle.Fill;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(m_lb);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.FromKnownColor(KnownColor.Window);
            Padding = System.Windows.Forms.Padding.Empty;
            m_lb.SelectedIndexChanged += new EventHandler(m_lb_SelectedIndexChanged);
            m_lb.KeyDown += new KeyEventHandler(m_lb_KeyDown);
            // The form's own KeyDown goes to the same handler, so hosts get ListKeyDown whether
            // the list or the form has focus.
            KeyDown += new KeyEventHandler(m_lb_KeyDown);
            m_lb.DoubleClick += new EventHandler(m_lb_DoubleClick);
            ShowInTaskbar = false;
        }

        public event EventHandler SelectedIndexChanged;
        private void m_lb_DoubleClick(object sender, EventArgs e)
        {
            // The list box, not this form, is passed on as sender, unlike SelectedIndexChanged,
            // which reports this form.
            if (ListDoubleClick != null)
                ListDoubleClick(sender, e);
        }

        public event KeyEventHandler ListKeyDown;
        private void m_lb_KeyDown(object sender, KeyEventArgs e)
        {
            if (ListKeyDown != null)
                ListKeyDown(sender, e);
        }

        public event EventHandler ListDoubleClick;

        private void m_lb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        #region Properties and Methods

        public int SelectedIndex
        {
            get { return m_lb.SelectedIndex; }
            set { m_lb.SelectedIndex = value; }
        }

        public ListBox.ObjectCollection Items
        {
            get { return m_lb.Items; }
        }

        public int ItemHeight
        {
            get { return m_lb.ItemHeight; }
            set { m_lb.ItemHeight = value; }
        }

        public object SelectedItem
        {
            get { return m_lb.SelectedItem; }
        }

        /// <summary>
        /// Goes through the list's sorted insert; adding through Items instead appends without
        /// sorting.
        /// </summary>
        public void AddItem(IntelliPromptItem item)
        {
            m_lb.AddItem(item);
        }


        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes only the component container; the list box is a child control and is disposed
        /// along with the form's controls.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // IntelliPrompt
            // 
            ClientSize = new System.Drawing.Size(292, 266);
            ControlBox = false;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "IntelliPrompt";
            ShowIcon = false;
            ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion
    }

}
