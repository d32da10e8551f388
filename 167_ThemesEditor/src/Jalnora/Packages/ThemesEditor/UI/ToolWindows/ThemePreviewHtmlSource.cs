/*
 * User control that hosts an HTML source view filling its whole area. Setting Source stores the
 * text and refreshes the view. UpdateView uses this control's own Invoke members to reach its UI
 * thread before handing the text to the inner control.
 */
using Jalnora.Packages.ThemesEditor.UI.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
    internal class ThemePreviewHtmlSource : UserControl
    {
        private string m_Source;

        private readonly ThemePreviewHtmlSourceControl m_Control;

        public ThemePreviewHtmlSource()
        {
            InitializeComponent();

            SuspendLayout();
            m_Control = new ThemePreviewHtmlSourceControl
            {
                Dock = DockStyle.Fill
            };
            Controls.Add(m_Control);
            ResumeLayout(false);
        }

        public string Source
        {
            get
            {
                return m_Source;
            }
            set
            {
                m_Source = value;
                UpdateView();
            }
        }

        public void UpdateView()
        {
            // Marshals through the control itself, so it depends on this control's window handle
            // rather than an environment service.
            if (InvokeRequired)
            {
                // The cast is needed because BeginInvoke takes a Delegate, and a method group
                // needs a concrete delegate type to convert to.
                BeginInvoke((Action)UpdateView);
                return;
            }

            m_Control.UpdateView(m_Source);
        }

        #region Windows.Form inherit
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ThemePreviewHtmlBrowser";
            Size = new System.Drawing.Size(232, 287);

            ResumeLayout(false);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion
    }
}
