/*
 * User control that hosts an HTML browser view filling its whole area. Setting Source stores the
 * page text and refreshes the view. UpdateView moves to the UI thread through the environment
 * service before handing the text to the inner control, so Source can be set from any thread.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.ThemesEditor.UI.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
    internal class ThemePreviewHtmlBrowser : UserControl
    {
        private string m_Source;

        private readonly ThemePreviewHtmlBrowserControl m_Control;

        public ThemePreviewHtmlBrowser()
        {
            InitializeComponent();

            SuspendLayout();
            m_Control = new ThemePreviewHtmlBrowserControl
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
            // Thread marshaling goes through the environment service rather than this control's
            // own Invoke members.
            if (UIServices.Environment.InvokeRequired)
            {
                // The queued call reads m_Source when it runs, so it shows the latest value even
                // if Source changed in the meantime.
                UIServices.Environment.BeginInvoke(new Action(UpdateView));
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
