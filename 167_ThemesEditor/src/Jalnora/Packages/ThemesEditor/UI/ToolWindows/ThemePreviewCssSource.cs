/*
 * User control that hosts a CSS source view filling its whole area. Setting Source stores the text
 * and passes it straight to the inner control. GotoCssDefinition moves itself onto the UI thread.
 * If asked, it brings this window to the front inside PreviewParent and then jumps to the named
 * rule.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.ThemesEditor.UI.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
    internal class ThemePreviewCssSource : UserControl
    {
        private string m_Source;

        private readonly ThemePreviewCssSourceControl m_Control;

        internal ThemePreviewCssSource()
        {
            InitializeComponent();

            // The inner control is added after the designer setup, with layout suspended while it
            // is docked.
            SuspendLayout();
            m_Control = new ThemePreviewCssSourceControl
            {
                Dock = DockStyle.Fill
            };
            Controls.Add(m_Control);
            ResumeLayout(false);
        }

        internal ThemePreviewControl PreviewParent { get; set; }

        public string Source
        {
            get
            {
                return m_Source;
            }
            set
            {
                m_Source = value;
                // Unlike GotoCssDefinition, this UpdateView does not switch threads, so Source is
                // expected to be set on the UI thread.
                UpdateView();
            }
        }


        public void UpdateView()
        {
            m_Control.UpdateView(m_Source);
        }

        internal void GotoCssDefinition(string styleRuleName, bool changeView)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                // Queues the same call on the UI thread and returns at once, so the caller does
                // not wait for the jump.
                UIServices.Environment.BeginInvoke(new Action(() => GotoCssDefinition(styleRuleName, changeView)));
                return;
            }

            if (changeView)
            {
                // PreviewParent must be set whenever changeView is true, or this call throws a
                // NullReferenceException.
                PreviewParent.SelectInnerToolWindow(this);
            }

            m_Control.GotoCssDefinition(styleRuleName);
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
            Name = "ThemePreviewCssSource";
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
