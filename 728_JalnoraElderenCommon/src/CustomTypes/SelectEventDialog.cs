/*
 * A small modal form that lets the user pick or type an event name from a supplied list; callers
 * read EventName after the form closes with DialogResult.OK, and the OK button stays disabled
 * while the combo box text is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class SelectEventDialog : Form
	{
		private IContainer components;
		private Label label1;
		private Button buttonOK;
		private Button buttonCancel;
		private ComboBox comboBox1;

		/// <summary>
		/// InitializeComponent must run first, because it is what creates comboBox1 before the
		/// names are added to it.
		/// </summary>
		public SelectEventDialog(IEnumerable<string> eventNames)
		{
			this.InitializeComponent();
			foreach (string s in eventNames)
			{
				comboBox1.Items.Add(s);
			}
		}

		/// <summary>
		/// Returns the combo box text rather than the selected item, so a typed name that is not in
		/// the list is returned as it stands.
		/// </summary>
		public string EventName
		{
			get { return comboBox1.Text; }
		}

		/// <summary>
		/// The button also has DialogResult OK and is the form's AcceptButton, so Enter and a click
		/// both end the dialog with OK.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void comboBox1_TextChanged(object sender, EventArgs e)
		{
			buttonOK.Enabled = !string.IsNullOrEmpty(comboBox1.Text);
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectEventDialog));
			this.label1 = new Label();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.comboBox1 = new ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.TextChanged += new EventHandler(this.comboBox1_TextChanged);
			// 
			// SelectEventDialog
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectEventDialog";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
