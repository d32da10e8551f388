namespace Jalnora.Packages.Elderen.UI.ReportView.TopPanes
{
	partial class BuildTopPane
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildTopPane));
			this.specProgress = new System.Windows.Forms.ProgressBar();
			this.generationProgress = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// specProgress
			// 
			this.specProgress.AccessibleDescription = null;
			this.specProgress.AccessibleName = null;
			resources.ApplyResources(this.specProgress, "specProgress");
			this.specProgress.BackgroundImage = null;
			this.specProgress.Font = null;
			this.specProgress.Name = "specProgress";
			this.specProgress.Step = 1;
			this.specProgress.Value = 3;
			// 
			// generationProgress
			// 
			this.generationProgress.AccessibleDescription = null;
			this.generationProgress.AccessibleName = null;
			resources.ApplyResources(this.generationProgress, "generationProgress");
			this.generationProgress.BackgroundImage = null;
			this.generationProgress.Font = null;
			this.generationProgress.Name = "generationProgress";
			this.generationProgress.Step = 1;
			this.generationProgress.Value = 3;
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// BuildTopPane
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = null;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.generationProgress);
			this.Controls.Add(this.specProgress);
			this.Font = null;
			this.Name = "BuildTopPane";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ProgressBar specProgress;
		private System.Windows.Forms.ProgressBar generationProgress;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
	}
}
