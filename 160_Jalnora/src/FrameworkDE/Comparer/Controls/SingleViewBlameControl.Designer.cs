namespace Jalnora.FrameworkDE.Comparer.Controls
{
	partial class SingleViewBlameControl<TDiffPane>
	{
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SingleViewBlameControl";
			this.Size = new System.Drawing.Size(484, 150);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
