namespace Jalnora.Packages.TeamDevClient.UI.ToolWindows
{
	partial class BrowseServerKBToolWindow
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowseServerKBToolWindow));
			this.tabbedWindowControl1 = new Jalnora.FrameworkDE.Controls.TabbedWindowControl();
			this.statusPic = new Core.UI.Controls.TransparentPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.statusPic)).BeginInit();
			this.SuspendLayout();
			// 
			// tabbedWindowControl1
			// 
			this.tabbedWindowControl1.ActiveTab = null;
			this.tabbedWindowControl1.BackColor = System.Drawing.Color.White;
			this.tabbedWindowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabbedWindowControl1.Location = new System.Drawing.Point(0, 0);
			this.tabbedWindowControl1.Name = "tabbedWindowControl1";
			this.tabbedWindowControl1.Size = new System.Drawing.Size(598, 435);
			this.tabbedWindowControl1.TabIndex = 1;
			// 
			// statusPic
			// 
			this.statusPic.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.statusPic.BackColor = System.Drawing.Color.Transparent;
			this.statusPic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.statusPic.Location = new System.Drawing.Point(283, 209);
			this.statusPic.Name = "statusPic";
			this.statusPic.Size = new System.Drawing.Size(32, 32);
			this.statusPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.statusPic.TabIndex = 12;
			this.statusPic.TabStop = false;
			this.statusPic.Visible = false;
			// 
			// BrowseServerKBToolWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.statusPic);
			this.MinimumSize = new System.Drawing.Size(598, 450);
			this.Name = "BrowseServerKBToolWindow";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
			this.Size = new System.Drawing.Size(598, 450);
			((System.ComponentModel.ISupportInitialize)(this.statusPic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Jalnora.FrameworkDE.Controls.TabbedWindowControl tabbedWindowControl1;
		private Jalnora.Core.UI.Controls.TransparentPictureBox statusPic;
	}
}
