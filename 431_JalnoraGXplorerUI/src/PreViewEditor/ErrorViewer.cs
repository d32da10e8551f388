/*
 * Shows an error as a title, a description and an optional stack trace. Each text property setter
 * resizes its text box from a rough character count. Clicking the retry link raises RunRetry for
 * the host to handle. The constructors pass their arguments along, but the texts only reach the
 * boxes through Title, Description and StackTrace.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.GXplorer.UI.Resources;
using System.Diagnostics;

namespace Jalnora.GXplorer.UI.PreViewEditor
{
    public partial class ErrorViewer : UserControl
    {
        /// <summary>
        /// Rough characters per wrapped line for each box. They are divided into the text length to
        /// estimate how many lines the text needs.
        /// </summary>
        private const int MAX_TITLE_CHARS_PER_LINE = 56;
        private const int MAX_DESCR_CHARS_PER_LINE = 64;
        private const int MAX_STACK_CHARS_PER_LINE = 66;

        /// <summary>
        /// Pixel height of one line in each box. The stack trace box is capped at STACK_MAX_HEIGHT
        /// and scrolls past that.
        /// </summary>
        private const int TITLE_LINE_HEIGHT = 20;
        private const int DESCR_LINE_HEIGHT = 18;
        private const int STACK_LINE_HEIGHT = 15;
        private const int STACK_MAX_HEIGHT = 300;

        public delegate void RunRetryEventHandler(object sender, EventArgs e);
        public event RunRetryEventHandler RunRetry;

        public ErrorViewer()
            : this(String.Empty, String.Empty, String.Empty) { }

        public ErrorViewer(String title, String description)
            : this(title, description, String.Empty){ }

        public ErrorViewer(String title, String description, String stacktrace)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to labels that
            // InitializeComponent creates.
            MyInitializeComponent();
        }

        public String Title
        {
            get { return TxtTitle.Text; }
            set { TxtTitle.Text = value; UpdateThisSize(); }
        }
        public String Description
        {
            get { return TxtDescription.Text; }
            set { TxtDescription.Text = value; UpdateThisSize(); }
        }
        public String StackTrace
        {
            get { return TxtStackTrace.Text; }
            set { TxtStackTrace.Text = value; UpdateThisSize(); }
        }

        public Boolean ShowLinkRetry
        {
            get { return LblRetry.Visible; }
            set { LblRetry.Visible = value; }
        }

        /// <summary>
        /// Sets each box's height to (length / chars per line + 1) lines. For example, a
        /// 120-character title gives 120/56 = 2, plus 1, so 3 lines of 20 px = 60 px. An empty text
        /// still gets one line.
        /// </summary>
        private void UpdateThisSize()
        {
            int chars = TxtTitle.Text.Length / MAX_TITLE_CHARS_PER_LINE + 1;
            TxtTitle.Height = chars * TITLE_LINE_HEIGHT;

            chars = TxtDescription.Text.Length / MAX_DESCR_CHARS_PER_LINE + 1;
            TxtDescription.Height = chars * DESCR_LINE_HEIGHT;

            // With no stack trace, both the box and its label shrink to zero height, so that
            // section takes no space.
            if (String.IsNullOrEmpty(TxtStackTrace.Text))
            {
                TxtStackTrace.Height = 0;
                LblStackTrace.Height = 0;
            }
            else
            {
                chars = TxtStackTrace.Text.Length / MAX_STACK_CHARS_PER_LINE + 1;
                TxtStackTrace.Height = chars * STACK_LINE_HEIGHT;

                // Example: 2000 characters gives 2000/66 + 1 = 31 lines × 15 = 465 px, which is
                // cut to 300 px. The vertical scrollbar shows the rest.
                if (TxtStackTrace.Height > STACK_MAX_HEIGHT)
                    TxtStackTrace.Height = STACK_MAX_HEIGHT;

                LblStackTrace.Height = STACK_LINE_HEIGHT;

            }   
        }

        /// <summary>
        /// Replaces the designer's placeholder label texts with localized strings from Messages.
        /// </summary>
        private void MyInitializeComponent()
        {
            this.LblStackTrace.Text = Messages.QueryPreviewStacktrace;
            this.LblRetry.Text = Messages.RetryLink;
        }

        private void LblRetry_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no subscriber, the click does nothing.
            if (RunRetry != null)
                RunRetry(this, new EventArgs());
        }


    }
}
