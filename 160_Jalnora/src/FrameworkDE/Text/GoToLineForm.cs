/*
 * A modal-style dialog that asks for a line number between 1 and a given line count. It exposes
 * the choice as a zero-based SelectedLine. The constructor pre-fills the current line. The OK
 * handler parses the text and checks the range, showing an error box on failure; a valid entry
 * sets SelectedLine and closes. The form also raises its own Closed event after WinForms' close
 * handling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Common.Controls.Basic;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.FrameworkDE.Text
{
    public class GoToLineForm : Form
    {
        #region Variables
        private Button cancelButton;
        private Button okButton;
        private Label lineNumberLabel;
        private TextBox lineNumberTextBox;
        private System.ComponentModel.Container components;
        #endregion // Variables

        #region Properties
        /// <summary>
        /// Upper bound used by the OK handler's range check.
        /// </summary>
        private int LinesCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the selected line number.
        /// </summary>
        public int SelectedLine
        {
            // SelectedLine is zero-based and keeps its default of 0 unless OK accepts a valid
            // entry, so a cancelled dialog also reads 0.
            get;
            private set;
        }

        /// <summary>
        /// Occurs when the form is closed.
        /// </summary>
        public event EventHandler Closed;
        #endregion // Properties


        #region Constructors
        /// <summary>
        /// Initializes a new GoToLineForm control.
        /// </summary>
        /// <param name="linesCount">The number of lines available.</param>
        /// <param name="currentLine">The line initially shown.</param>
        public GoToLineForm(int linesCount, int currentLine)
        {
            this.InitializeComponent();

            this.LinesCount = linesCount;

            // The label text is built from the line count.
            this.lineNumberLabel.Text = Messages.FormatMMLineNumberFromTo(linesCount);

            // The current line is written in and fully selected, so typing replaces it at once.
            this.lineNumberTextBox.Text = currentLine.ToString();
            this.lineNumberTextBox.SelectAll();
        }

        /// <summary>
        /// Lines.IndexOf returns a zero-based index for the selection end, so the +1 converts it to
        /// the one-based number the dialog shows.
        /// </summary>
        [Obsolete()]
        public GoToLineForm(SyntaxEditor editor) : this(editor.Document.Lines.Count, editor.Document.Lines.IndexOf(editor.SelectedView.Selection.EndOffset) + 1)
        {

        }
        #endregion // Constructors


        #region Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Raises the OnClosed event.
        /// </summary>
        /// <param name="e">An EventArgs instance that contains the event data.</param>
        protected override void OnClosed(EventArgs e)
        {
            // Raise the Closed event
            if (this.Closed != null)
                this.Closed(this, e);

            // Subscribers to Closed are notified before the base close handling runs.
            base.OnClosed(e);
        }
        #endregion // Methods


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoToLineForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.lineNumberLabel = new System.Windows.Forms.Label();
            this.lineNumberTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // lineNumberLabel
            // 
            resources.ApplyResources(this.lineNumberLabel, "lineNumberLabel");
            this.lineNumberLabel.Name = "lineNumberLabel";
            // 
            // lineNumberTextBox
            // 
            resources.ApplyResources(this.lineNumberTextBox, "lineNumberTextBox");
            this.lineNumberTextBox.Name = "lineNumberTextBox";
            // 
            // GoToLineForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.lineNumberTextBox);
            this.Controls.Add(this.lineNumberLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoToLineForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion // Windows Form Designer generated code

        #region Event Handlers
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult to Cancel and makes it the form's
            // CancelButton, so Escape reaches this path.
            this.Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int lineNumber;
            try
            {
                // The text is trimmed first. Non-numeric or out-of-int-range text makes int.Parse
                // throw, and the catch below turns that into an error message.
                lineNumber = int.Parse(this.lineNumberTextBox.Text.Trim());
            }
            catch
            {
                StandardMessageBox.Error(Messages.MMPleaseEnterAValidNumber);
                // Returns without setting SelectedLine.
                return;
            }

            // Example: with LinesCount 50, both 0 and 51 are rejected, and 50 is accepted.
            if (lineNumber < 1 || lineNumber > this.LinesCount)
            {
                StandardMessageBox.Error(Messages.MMPleaseEnterAValidNumberWithinTheRange);
                return;
            }

            // Converts back to zero-based, so an entry of 1 gives SelectedLine 0.
            SelectedLine = lineNumber - 1;

            this.Close();
        }
        #endregion // Event Handlers

    }
}
