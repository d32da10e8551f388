/*
 * Shows seven dashboard layouts in a modal dialog and writes the one the user picks back onto a
 * DashboardLayoutType as a string. DashboardLayoutTypeUITypeEditor passes the dialog a clone of
 * the property value. On load, the form checks the radio button whose string matches the clone's
 * LayoutType. Each picture click checks its own radio button, and OK stores the checked button's
 * string on the clone. The type editor returns that clone only when the dialog ends with OK. The
 * strings in the load switch and in SaveSelected must match exactly, or a value will not
 * round-trip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.GXplorer.UI.TypeEditors
{
    public class DashboardLayoutTypeEditor : Form
    {
        /// <summary>
        /// The object edited in place. When the dialog is opened through the type editor this is a
        /// clone, so the property changes only if the caller takes it after OK.
        /// </summary>
        private DashboardLayoutType m_layoutType;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private PictureBox pictureBoxFree;
        private PictureBox pictureBoxTwoColumns;
        private PictureBox pictureBoxThreeColumns;
        private PictureBox pictureBoxHeaderTwoColumns;
        private PictureBox pictureBoxHeaderThreeColumns;
        private PictureBox pictureBoxHeaderTwoColumnsFooter;
        private PictureBox pictureBoxHeaderThreeColumnsFooter;
        private RadioButton radioButtonFree;
        private RadioButton radioButtonTwoColumns;
        private RadioButton radioButtonThreeColumns;
        private RadioButton radioButtonHeaderThreeColumns;
        private RadioButton radioButtonHeaderTwoColumns;
        private RadioButton radioButtonHeaderThreeColumnsFooter;
        private RadioButton radioButtonHeaderTwoColumnsFooter;


        public DashboardLayoutTypeEditor(DashboardLayoutType layoutType)
        {
            InitializeComponent();
            m_layoutType = layoutType;
        }

        /// <summary>
        /// Hides Form.ShowDialog so the main window of the environment owns the dialog, and
        /// CenterParent centres it there. A call made through a Form-typed reference skips this
        /// method.
        /// </summary>
        new public DialogResult ShowDialog()
        {
            return base.ShowDialog(UIServices.Environment.MainWindow);
        }

        /// <summary>
        /// Runs before the form is first shown. It checks the button for the current string, then
        /// replaces the designer's placeholder texts with localized ones. A string that matches no
        /// case checks no button here. If nothing is picked after that, SaveSelected keeps the old
        /// string.
        /// </summary>
        private void DashboardLayoutTypeEditor_Load(object sender, EventArgs e)
        {
            switch (m_layoutType.LayoutType)
            {
                case "Free":
                    radioButtonFree.Checked = true;
                    break;
                case "Two columns":
                    radioButtonTwoColumns.Checked = true;
                    break;
                case "Three columns":
                    radioButtonThreeColumns.Checked = true;
                    break;
                case "Header + two columns":
                    radioButtonHeaderTwoColumns.Checked = true;
                    break;
                case "Header + three columns":
                    radioButtonHeaderThreeColumns.Checked = true;
                    break;
                case "Header + two columns + footer":
                    radioButtonHeaderTwoColumnsFooter.Checked = true;
                    break;
                case "Header + three columns + footer":
                    radioButtonHeaderThreeColumnsFooter.Checked = true;
                    break;
            }

            this.Text = Jalnora.GXplorer.UI.Resources.Messages.MainTableLayout;
            radioButtonFree.Text= Jalnora.GXplorer.UI.Resources.Messages.Free;
            radioButtonTwoColumns.Text = Jalnora.GXplorer.UI.Resources.Messages.TwoColumns;
            radioButtonThreeColumns.Text = Jalnora.GXplorer.UI.Resources.Messages.ThreeColumns;
            radioButtonHeaderTwoColumns.Text = Jalnora.GXplorer.UI.Resources.Messages.HeaderTwoColumns;
            radioButtonHeaderThreeColumns.Text = Jalnora.GXplorer.UI.Resources.Messages.HeaderThreeColumns;
            radioButtonHeaderTwoColumnsFooter.Text = Jalnora.GXplorer.UI.Resources.Messages.HeaderTwoColumnsFooter;
            radioButtonHeaderThreeColumnsFooter.Text = Jalnora.GXplorer.UI.Resources.Messages.HeaderThreeColumnsFooter;
            buttonOK.Text = Jalnora.GXplorer.UI.Resources.Messages.ButtonOK;
            buttonCancel.Text = Jalnora.GXplorer.UI.Resources.Messages.ButtonCancel;
        }

        /// <summary>
        /// buttonOK is also the AcceptButton and carries DialogResult.OK, so this runs just before
        /// the dialog closes with OK, whether by click or by Enter. Cancel and Esc close the dialog
        /// without saving.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            SaveSelected();
        }

        /// <summary>
        /// All seven radio buttons sit directly on the form, so they form one group and at most one
        /// is checked. The first checked button wins. If none is checked, LayoutType stays as it
        /// was.
        /// </summary>
        private void SaveSelected()
        {
            if (radioButtonFree.Checked)
            {
                LayoutType.LayoutType = "Free";
                return;
            }

            if (radioButtonTwoColumns.Checked)
            {
                LayoutType.LayoutType = "Two columns";
                return;
            }

            if (radioButtonThreeColumns.Checked)
            {
                LayoutType.LayoutType = "Three columns";
                return;
            }

            if (radioButtonHeaderTwoColumns.Checked)
            {
                LayoutType.LayoutType = "Header + two columns";
                return;
            }

            if (radioButtonHeaderThreeColumns.Checked)
            {
                LayoutType.LayoutType = "Header + three columns";
                return;
            }
            if (radioButtonHeaderTwoColumnsFooter.Checked)
            {
                LayoutType.LayoutType = "Header + two columns + footer";
                return;
            }

            if (radioButtonHeaderThreeColumnsFooter.Checked)
            {
                LayoutType.LayoutType = "Header + three columns + footer";
            }
        }

        internal DashboardLayoutType LayoutType
        {
            get { return m_layoutType; }
        }

        private void radioButtonHeaderTwoColumnsFooter_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking a radio button unchecks the others in its group, so clicking an image has the
        /// same effect as clicking its label.
        /// </summary>
        private void pictureBoxFree_Click(object sender, EventArgs e)
        {
            radioButtonFree.Checked = true;
        }

        private void pictureBoxTwoColumns_Click(object sender, EventArgs e)
        {
            radioButtonTwoColumns.Checked = true;
        }

        private void pictureBoxHeaderTwoColumns_Click(object sender, EventArgs e)
        {
            radioButtonHeaderTwoColumns.Checked = true;
        }

        private void pictureBoxHeaderTwoColumnsFooter_Click(object sender, EventArgs e)
        {
            radioButtonHeaderTwoColumnsFooter.Checked = true;
        }

        private void pictureBoxThreeColumns_Click(object sender, EventArgs e)
        {
            radioButtonThreeColumns.Checked = true;
        }

        private void pictureBoxHeaderThreeColumns_Click(object sender, EventArgs e)
        {
            radioButtonHeaderThreeColumns.Checked = true;
        }

        private void pictureBoxHeaderThreeColumnsFooter_Click(object sender, EventArgs e)
        {
            radioButtonHeaderThreeColumnsFooter.Checked = true;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads each picture box image from the form's resources by control name, wires the
        /// picture clicks, and sets OK and Cancel as the accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardLayoutTypeEditor));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.pictureBoxFree = new System.Windows.Forms.PictureBox();
            this.pictureBoxTwoColumns = new System.Windows.Forms.PictureBox();
            this.pictureBoxThreeColumns = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeaderTwoColumns = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeaderThreeColumns = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeaderTwoColumnsFooter = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeaderThreeColumnsFooter = new System.Windows.Forms.PictureBox();
            this.radioButtonFree = new System.Windows.Forms.RadioButton();
            this.radioButtonTwoColumns = new System.Windows.Forms.RadioButton();
            this.radioButtonThreeColumns = new System.Windows.Forms.RadioButton();
            this.radioButtonHeaderThreeColumns = new System.Windows.Forms.RadioButton();
            this.radioButtonHeaderTwoColumns = new System.Windows.Forms.RadioButton();
            this.radioButtonHeaderThreeColumnsFooter = new System.Windows.Forms.RadioButton();
            this.radioButtonHeaderTwoColumnsFooter = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTwoColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThreeColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaderTwoColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaderThreeColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaderTwoColumnsFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaderThreeColumnsFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(48, 488);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(824, 32);
            this.textBox1.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(289, 279);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(370, 279);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // pictureBoxFree
            // 
            this.pictureBoxFree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFree.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFree.Image")));
            this.pictureBoxFree.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxFree.Name = "pictureBoxFree";
            this.pictureBoxFree.Size = new System.Drawing.Size(64, 60);
            this.pictureBoxFree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxFree.TabIndex = 5;
            this.pictureBoxFree.TabStop = false;
            this.pictureBoxFree.Click += new System.EventHandler(this.pictureBoxFree_Click);
            // 
            // pictureBoxTwoColumns
            // 
            this.pictureBoxTwoColumns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxTwoColumns.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTwoColumns.Image")));
            this.pictureBoxTwoColumns.Location = new System.Drawing.Point(12, 101);
            this.pictureBoxTwoColumns.Name = "pictureBoxTwoColumns";
            this.pictureBoxTwoColumns.Size = new System.Drawing.Size(64, 60);
            this.pictureBoxTwoColumns.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxTwoColumns.TabIndex = 6;
            this.pictureBoxTwoColumns.TabStop = false;
            this.pictureBoxTwoColumns.Click += new System.EventHandler(this.pictureBoxTwoColumns_Click);
            // 
            // pictureBoxThreeColumns
            // 
            this.pictureBoxThreeColumns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxThreeColumns.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxThreeColumns.Image")));
            this.pictureBoxThreeColumns.Location = new System.Drawing.Point(11, 190);
            this.pictureBoxThreeColumns.Name = "pictureBoxThreeColumns";
            this.pictureBoxThreeColumns.Size = new System.Drawing.Size(64, 60);
            this.pictureBoxThreeColumns.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxThreeColumns.TabIndex = 7;
            this.pictureBoxThreeColumns.TabStop = false;
            this.pictureBoxThreeColumns.Click += new System.EventHandler(this.pictureBoxThreeColumns_Click);
            // 
            // pictureBoxHeaderTwoColumns
            // 
            this.pictureBoxHeaderTwoColumns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHeaderTwoColumns.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeaderTwoColumns.Image")));
            this.pictureBoxHeaderTwoColumns.Location = new System.Drawing.Point(143, 101);
            this.pictureBoxHeaderTwoColumns.Name = "pictureBoxHeaderTwoColumns";
            this.pictureBoxHeaderTwoColumns.Size = new System.Drawing.Size(64, 60);
            this.pictureBoxHeaderTwoColumns.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxHeaderTwoColumns.TabIndex = 8;
            this.pictureBoxHeaderTwoColumns.TabStop = false;
            this.pictureBoxHeaderTwoColumns.Click += new System.EventHandler(this.pictureBoxHeaderTwoColumns_Click);
            // 
            // pictureBoxHeaderThreeColumns
            // 
            this.pictureBoxHeaderThreeColumns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHeaderThreeColumns.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeaderThreeColumns.Image")));
            this.pictureBoxHeaderThreeColumns.Location = new System.Drawing.Point(143, 190);
            this.pictureBoxHeaderThreeColumns.Name = "pictureBoxHeaderThreeColumns";
            this.pictureBoxHeaderThreeColumns.Size = new System.Drawing.Size(64, 60);
            this.pictureBoxHeaderThreeColumns.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxHeaderThreeColumns.TabIndex = 9;
            this.pictureBoxHeaderThreeColumns.TabStop = false;
            this.pictureBoxHeaderThreeColumns.Click += new System.EventHandler(this.pictureBoxHeaderThreeColumns_Click);
            // 
            // pictureBoxHeaderTwoColumnsFooter
            // 
            this.pictureBoxHeaderTwoColumnsFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHeaderTwoColumnsFooter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeaderTwoColumnsFooter.Image")));
            this.pictureBoxHeaderTwoColumnsFooter.Location = new System.Drawing.Point(289, 101);
            this.pictureBoxHeaderTwoColumnsFooter.Name = "pictureBoxHeaderTwoColumnsFooter";
            this.pictureBoxHeaderTwoColumnsFooter.Size = new System.Drawing.Size(64, 60);
            this.pictureBoxHeaderTwoColumnsFooter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxHeaderTwoColumnsFooter.TabIndex = 10;
            this.pictureBoxHeaderTwoColumnsFooter.TabStop = false;
            this.pictureBoxHeaderTwoColumnsFooter.Click += new System.EventHandler(this.pictureBoxHeaderTwoColumnsFooter_Click);
            // 
            // pictureBoxHeaderThreeColumnsFooter
            // 
            this.pictureBoxHeaderThreeColumnsFooter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHeaderThreeColumnsFooter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeaderThreeColumnsFooter.Image")));
            this.pictureBoxHeaderThreeColumnsFooter.Location = new System.Drawing.Point(289, 190);
            this.pictureBoxHeaderThreeColumnsFooter.Name = "pictureBoxHeaderThreeColumnsFooter";
            this.pictureBoxHeaderThreeColumnsFooter.Size = new System.Drawing.Size(64, 60);
            this.pictureBoxHeaderThreeColumnsFooter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxHeaderThreeColumnsFooter.TabIndex = 11;
            this.pictureBoxHeaderThreeColumnsFooter.TabStop = false;
            this.pictureBoxHeaderThreeColumnsFooter.Click += new System.EventHandler(this.pictureBoxHeaderThreeColumnsFooter_Click);
            // 
            // radioButtonFree
            // 
            this.radioButtonFree.AutoSize = true;
            this.radioButtonFree.Location = new System.Drawing.Point(11, 78);
            this.radioButtonFree.Name = "radioButtonFree";
            this.radioButtonFree.Size = new System.Drawing.Size(53, 17);
            this.radioButtonFree.TabIndex = 12;
            this.radioButtonFree.TabStop = true;
            this.radioButtonFree.Text = "XFree";
            this.radioButtonFree.UseVisualStyleBackColor = true;
            // 
            // radioButtonTwoColumns
            // 
            this.radioButtonTwoColumns.AutoSize = true;
            this.radioButtonTwoColumns.Location = new System.Drawing.Point(11, 167);
            this.radioButtonTwoColumns.Name = "radioButtonTwoColumns";
            this.radioButtonTwoColumns.Size = new System.Drawing.Size(93, 17);
            this.radioButtonTwoColumns.TabIndex = 13;
            this.radioButtonTwoColumns.TabStop = true;
            this.radioButtonTwoColumns.Text = "XTwoColumns";
            this.radioButtonTwoColumns.UseVisualStyleBackColor = true;
            // 
            // radioButtonThreeColumns
            // 
            this.radioButtonThreeColumns.AutoSize = true;
            this.radioButtonThreeColumns.Location = new System.Drawing.Point(12, 256);
            this.radioButtonThreeColumns.Name = "radioButtonThreeColumns";
            this.radioButtonThreeColumns.Size = new System.Drawing.Size(100, 17);
            this.radioButtonThreeColumns.TabIndex = 14;
            this.radioButtonThreeColumns.TabStop = true;
            this.radioButtonThreeColumns.Text = "XThreeColumns";
            this.radioButtonThreeColumns.UseVisualStyleBackColor = true;
            // 
            // radioButtonHeaderThreeColumns
            // 
            this.radioButtonHeaderThreeColumns.AutoSize = true;
            this.radioButtonHeaderThreeColumns.Location = new System.Drawing.Point(143, 256);
            this.radioButtonHeaderThreeColumns.Name = "radioButtonHeaderThreeColumns";
            this.radioButtonHeaderThreeColumns.Size = new System.Drawing.Size(135, 17);
            this.radioButtonHeaderThreeColumns.TabIndex = 16;
            this.radioButtonHeaderThreeColumns.TabStop = true;
            this.radioButtonHeaderThreeColumns.Text = "XHeaderThreeColumns";
            this.radioButtonHeaderThreeColumns.UseVisualStyleBackColor = true;
            // 
            // radioButtonHeaderTwoColumns
            // 
            this.radioButtonHeaderTwoColumns.AutoSize = true;
            this.radioButtonHeaderTwoColumns.Location = new System.Drawing.Point(143, 167);
            this.radioButtonHeaderTwoColumns.Name = "radioButtonHeaderTwoColumns";
            this.radioButtonHeaderTwoColumns.Size = new System.Drawing.Size(128, 17);
            this.radioButtonHeaderTwoColumns.TabIndex = 15;
            this.radioButtonHeaderTwoColumns.TabStop = true;
            this.radioButtonHeaderTwoColumns.Text = "XHeaderTwoColumns";
            this.radioButtonHeaderTwoColumns.UseVisualStyleBackColor = true;
            // 
            // radioButtonHeaderThreeColumnsFooter
            // 
            this.radioButtonHeaderThreeColumnsFooter.AutoSize = true;
            this.radioButtonHeaderThreeColumnsFooter.Location = new System.Drawing.Point(289, 256);
            this.radioButtonHeaderThreeColumnsFooter.Name = "radioButtonHeaderThreeColumnsFooter";
            this.radioButtonHeaderThreeColumnsFooter.Size = new System.Drawing.Size(165, 17);
            this.radioButtonHeaderThreeColumnsFooter.TabIndex = 18;
            this.radioButtonHeaderThreeColumnsFooter.TabStop = true;
            this.radioButtonHeaderThreeColumnsFooter.Text = "XHeaderThreeColumnsFooter";
            this.radioButtonHeaderThreeColumnsFooter.UseVisualStyleBackColor = true;
            // 
            // radioButtonHeaderTwoColumnsFooter
            // 
            this.radioButtonHeaderTwoColumnsFooter.AutoSize = true;
            this.radioButtonHeaderTwoColumnsFooter.Location = new System.Drawing.Point(289, 167);
            this.radioButtonHeaderTwoColumnsFooter.Name = "radioButtonHeaderTwoColumnsFooter";
            this.radioButtonHeaderTwoColumnsFooter.Size = new System.Drawing.Size(158, 17);
            this.radioButtonHeaderTwoColumnsFooter.TabIndex = 17;
            this.radioButtonHeaderTwoColumnsFooter.TabStop = true;
            this.radioButtonHeaderTwoColumnsFooter.Text = "XHeaderTwoColumnsFooter";
            this.radioButtonHeaderTwoColumnsFooter.UseVisualStyleBackColor = true;
            // 
            // DashboardLayoutTypeEditor
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(473, 311);
            this.Controls.Add(this.radioButtonHeaderThreeColumnsFooter);
            this.Controls.Add(this.radioButtonHeaderTwoColumnsFooter);
            this.Controls.Add(this.radioButtonHeaderThreeColumns);
            this.Controls.Add(this.radioButtonHeaderTwoColumns);
            this.Controls.Add(this.radioButtonThreeColumns);
            this.Controls.Add(this.radioButtonTwoColumns);
            this.Controls.Add(this.radioButtonFree);
            this.Controls.Add(this.pictureBoxHeaderThreeColumnsFooter);
            this.Controls.Add(this.pictureBoxHeaderTwoColumnsFooter);
            this.Controls.Add(this.pictureBoxHeaderThreeColumns);
            this.Controls.Add(this.pictureBoxHeaderTwoColumns);
            this.Controls.Add(this.pictureBoxThreeColumns);
            this.Controls.Add(this.pictureBoxTwoColumns);
            this.Controls.Add(this.pictureBoxFree);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DashboardLayoutTypeEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.DashboardLayoutTypeEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTwoColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThreeColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaderTwoColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaderThreeColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaderTwoColumnsFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaderThreeColumnsFooter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

    internal class DashboardLayoutTypeUITypeEditor : UITypeEditor
    {
        public DashboardLayoutTypeUITypeEditor()
        {

        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            // A null value is replaced by a new instance before cloning. Cancelling then returns
            // that new instance, not null.
            if (value == null)
                value = new DashboardLayoutType("");

            // The dialog edits a clone, so choices made before Cancel never reach the original.
            // The using block disposes the form after its result is read.
            using (DashboardLayoutTypeEditor editor = new DashboardLayoutTypeEditor((value as DashboardLayoutType).Clone()))
            {
                DialogResult result = editor.ShowDialog();

                if (result == DialogResult.OK)
                {
                    value = editor.LayoutType;
                }
            }

            return value;
        }

        /// <summary>
        /// Modal makes the property grid show an ellipsis button, and that button calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
