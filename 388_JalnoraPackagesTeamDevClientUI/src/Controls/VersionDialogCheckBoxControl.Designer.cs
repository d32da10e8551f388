namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	partial class VersionDialogCheckBoxControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(3, 3);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(158, 17);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "Create as Protected Version";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// VersionDialogCheckBoxControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.checkBox1);
			this.AutoSize = true;
			this.Name = "VersionDialogCheckBoxControl";
			this.Size = new System.Drawing.Size(166, 23);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.CheckBox checkBox1;
	}
}
