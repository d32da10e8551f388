/*
 * A fixed 120 by 60 user control holding one auto-sized label near its bottom edge; Dispose
 * releases the designer's component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Packages.Editors.Images
{
	using UserControl = System.Windows.Forms.UserControl;
	public class ImageCellControl : UserControl
	{
		private IContainer components;
		private Label label1;
		
		public ImageCellControl()
		{
			this.InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "label1";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Name = "ImageCellControl";
			this.Size = new System.Drawing.Size(120, 60);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
