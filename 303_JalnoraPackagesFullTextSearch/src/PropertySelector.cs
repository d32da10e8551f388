/*
 * Dialog that lets the user pick one searchable property name from a list filtered by a text box.
 * Each keystroke rebuilds the list from SearchableProperties. Each selection change copies the
 * chosen name into SelectedProperty, which the caller reads after OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Packages.FullTextSearch.OpenSearch;

namespace Jalnora.Packages.FullTextSearch
{
    public class PropertySelector : Form
    {
        private string m_selectedProperty;
        private IContainer components;
        private Label label1;
        private TextBox textBox1;
        private ListBox listBox1;
        private Button btnOK;
        private Button btnCancel;

        public string SelectedProperty
        {
            get { return m_selectedProperty; }
            set { m_selectedProperty = value; }
        }

        public PropertySelector()
        {
            InitializeComponent();
            this.Reload();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            this.Reload();
        }

        private void Reload()
        {
            // Filters by case-insensitive substring, so typing "nam" keeps both "Name" and
            // "ObjectName". An empty box keeps every name.
            string filter = textBox1.Text.ToLower();
            listBox1.Items.Clear();

            // The sorted dictionary puts the names in order. PropertyNames are dictionary keys, so
            // Add never meets a duplicate.
            SortedDictionary<string, string> items = new SortedDictionary<string, string>();
            foreach (string propName in SearchableProperties.Instance.PropertyNames)
            {
                if (String.IsNullOrEmpty(filter) || propName.ToLower().Contains(filter))
                    items.Add(propName, propName);
            }

            foreach (object item in items.Keys)
                listBox1.Items.Add(item);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection leaves SelectedProperty at its last value.
            if (listBox1.SelectedItem != null)
            {
                this.SelectedProperty = listBox1.SelectedItem.ToString();
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PropertySelector));
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.listBox1 = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.button1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.button2_Click);
            // 
            // PropertySelector
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertySelector";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
