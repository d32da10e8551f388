namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	partial class UserControlBox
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
			this.SuspendLayout();
			// 
			// UserControlBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UserControlBox";
			this.Size = new System.Drawing.Size(153, 32);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
