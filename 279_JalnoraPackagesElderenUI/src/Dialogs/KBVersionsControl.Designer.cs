namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	partial class KBVersionsControl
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
			// KBVersionsControl
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "KBVersionsControl";
			this.Size = new System.Drawing.Size(604, 546);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
