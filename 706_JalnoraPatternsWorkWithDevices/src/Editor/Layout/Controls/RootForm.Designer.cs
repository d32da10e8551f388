namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	partial class RootForm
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
			// RootForm
			// 
			this.AutoSize = true;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "RootForm";
			this.Padding = new System.Windows.Forms.Padding(0);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
