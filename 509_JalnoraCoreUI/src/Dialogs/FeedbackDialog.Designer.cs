using System.Windows.Forms;
namespace Jalnora.Core.UI.Dialogs
{
	partial class FeedbackDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Dialogs.FeedbackControl feedbackControl;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",
			"CA1062:ValidateArgumentsOfPublicMethods")]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedbackDialog));
			this.feedbackControl = new Jalnora.Core.UI.Dialogs.FeedbackControl();
			this.SuspendLayout();
			// 
			// feedbackControl
			// 
			resources.ApplyResources(this.feedbackControl, "feedbackControl");
			this.feedbackControl.BackColor = System.Drawing.Color.Transparent;
			this.feedbackControl.Name = "feedbackControl";
			this.feedbackControl.Title = "Creating Knowledge Base ...";
			// 
			// FeedbackDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ControlBox = false;
			this.Controls.Add(this.feedbackControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FeedbackDialog";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
