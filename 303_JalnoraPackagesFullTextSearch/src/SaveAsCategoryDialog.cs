/*
 * Modal dialog that asks for a category name and returns it through CategoryName. OK closes with
 * DialogResult.OK, while Cancel or the cancel key closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Packages.FullTextSearch
{
    public class SaveAsCategoryDialog : Form
    {
        private IContainer components;
        private Button btOK;
        private Label label1;
        private TextBox tbCategoryName;
        private Button btnCancel;

        public SaveAsCategoryDialog()
        {
            InitializeComponent();
            // Hooked after InitializeComponent so that OK follows the text: it is enabled whenever
            // the name is non-empty and disabled when the box is cleared.
            this.tbCategoryName.TextChanged += new EventHandler(tbCategoryName_TextChanged);
        }

        void tbCategoryName_TextChanged(object sender, EventArgs e)
        {
            btOK.Enabled = tbCategoryName.Text.Length > 0;
        }

        public string CategoryName
        {
            // Read straight from the text box, without trimming.
            get { return tbCategoryName.Text; }
        }

        private void SaveAsCategoryDialog_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SaveAsCategoryDialog));
            this.btOK = new Button();
            this.label1 = new Label();
            this.tbCategoryName = new TextBox();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbCategoryName
            // 
            resources.ApplyResources(this.tbCategoryName, "tbCategoryName");
            this.tbCategoryName.Name = "tbCategoryName";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.button1_Click);
            // 
            // SaveAsCategoryDialog
            // 
            this.AcceptButton = this.btOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbCategoryName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveAsCategoryDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.SaveAsCategoryDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
