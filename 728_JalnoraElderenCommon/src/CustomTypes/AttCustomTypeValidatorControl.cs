/*
 * Modal dialog that lists enumerated values as name, description and value rows. Its three buttons
 * close it with Cancel, OK or Retry, and the caller decides what each result means.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class AttCustomTypeValidatorControl : Form
	{
		private IContainer components;
		private Button btnCancel;
		private Button btnAccept;
		private Button btnGenerateValues;
		private Label label1;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;

		public AttCustomTypeValidatorControl()
		{
			InitializeComponent();
		}

		public EnumValues Values
		{
			set
			{
				// The setter only appends rows, so assigning twice shows both sets.
				foreach (EnumValue val in value.Values)
				{
					ListViewItem item = new ListViewItem(new string[] { val.Name, val.Description, val.Value });
					listView1.Items.Add(item);
				}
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AttCustomTypeValidatorControl));
			this.btnCancel = new Button();
			this.btnAccept = new Button();
			this.btnGenerateValues = new Button();
			this.label1 = new Label();
			this.listView1 = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnAccept
			// 
			this.btnAccept.DialogResult = DialogResult.OK;
			resources.ApplyResources(this.btnAccept, "btnAccept");
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.UseVisualStyleBackColor = true;
			// 
			// btnGenerateValues
			// 
			this.btnGenerateValues.DialogResult = DialogResult.Retry;
			resources.ApplyResources(this.btnGenerateValues, "btnGenerateValues");
			this.btnGenerateValues.Name = "btnGenerateValues";
			this.btnGenerateValues.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3 });
			this.listView1.FullRowSelect = true;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = View.Details;
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// AttCustomTypeValidatorControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnGenerateValues);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "AttCustomTypeValidatorControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
