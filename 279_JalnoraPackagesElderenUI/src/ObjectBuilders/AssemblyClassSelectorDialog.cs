/*
 * Lets the user pick an assembly file, lists the class types it contains, and exposes the one
 * chosen. Browsing loads the file and fills the list with each class's full name, tagging each row
 * with its Type. It then selects the first row and reruns the selection handler, so the OK button
 * (button1) is enabled only while exactly one real type is selected. A load failure is logged and
 * leaves a placeholder row whose Tag is null.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.Elderen.UI.ObjectBuilders
{
    public class AssemblyClassSelectorDialog : Form
    {
        public AssemblyClassSelectorDialog()
        {
            InitializeComponent();
        }

        public Type SelectedClass
        {
            get
            {
                // Reads the first selected row, so it needs a selection to exist. The placeholder
                // row has no Type tag and yields null.
                return listView1.SelectedItems[0].Tag as Type;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    assemblyTB.Text = ofd.FileName;

                    listView1.Items.Clear();

                    try
                    {
                        // A failure in LoadFile or GetTypes skips the whole loop, so no partial
                        // list is shown; the catch below only logs it.
                        Assembly a = Assembly.LoadFile(assemblyTB.Text);
                        if (a != null)
                        {
                            foreach (Type t in a.GetTypes())
                            {
                                if (t.IsClass)
                                    listView1.Items.Add(t.FullName).Tag = t;
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        ExceptionManager.LogException(x);
                    }

                    // The placeholder guarantees that Items[0] exists for the selection step
                    // below.
                    if (listView1.Items.Count == 0)
                        listView1.Items.Add("no class loaded");

                    listView1.Items[0].Selected = true;
                    // Calls the handler directly so the OK button reflects the new first-row
                    // selection at once.
                    listView1_SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both tests are needed: a single selected placeholder row passes the count test but
            // has a null SelectedClass.
            button1.Enabled = (listView1.SelectedItems.Count == 1 && SelectedClass != null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssemblyClassSelectorDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.assemblyTB = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // assemblyTB
            // 
            resources.ApplyResources(this.assemblyTB, "assemblyTB");
            this.assemblyTB.Name = "assemblyTB";
            this.assemblyTB.ReadOnly = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.tableLayoutPanel1.SetColumnSpan(this.listView1, 2);
            this.listView1.Name = "listView1";
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.SmallIcon;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.listView1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.assemblyTB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.button3, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // AssemblyClassSelectorDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "AssemblyClassSelectorDialog";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox assemblyTB;
        private Button button1;
        private Button button2;
        private Button button3;
        private Label label2;
        private ListView listView1;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
