namespace Jalnora.Packages.Debugx.UI.Watch
{
	partial class WatchToolwindow
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WatchToolwindow));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.label1 = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.add_btn = new System.Windows.Forms.ToolStripSplitButton();
			this.remove_btn = new System.Windows.Forms.ToolStripButton();
			this.details = new Jalnora.Packages.Debugx.UI.Watch.ComplexVarEditor();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.details);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label1.CommentsBackColor = System.Drawing.SystemColors.Control;
			this.label1.CommentsForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.CommentsHeight = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeight(80);
			this.label1.CommentsVisibility = false;
			this.label1.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Descriptive;
			resources.ApplyResources(this.label1, "label1");
			this.label1.EllipsisMode = VisualHint.SmartPropertyGrid.PropertyGrid.EllipsisModes.Ellipsis;
			this.label1.Expandable = false;
			this.label1.GridBackColor = System.Drawing.SystemColors.Window;
			this.label1.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
			this.label1.GridForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
			this.label1.LabelColumnWidth = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(120);
			this.label1.LeftColumnWidth = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(16);
			this.label1.MarkDirtyProps = false;
			this.label1.MultiSelectMode = VisualHint.SmartPropertyGrid.PropertyGrid.MultiSelectModes.Simple;
			this.label1.Name = "label1";
			this.label1.ProcessWindowsKeys = false;
			this.label1.PropertyVerticalMargin = 4;
			this.label1.ReadOnly = false;
			this.label1.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.Palliative;
			this.label1.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
			this.label1.SelectedObjects = new object[0];
			this.label1.ToolbarVisibility = false;
			this.label1.ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.MouseIn;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add_btn,
            this.remove_btn});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			// 
			// add_btn
			// 
			resources.ApplyResources(this.add_btn, "add_btn");
			this.add_btn.Name = "add_btn";
			// 
			// remove_btn
			// 
			resources.ApplyResources(this.remove_btn, "remove_btn");
			this.remove_btn.Name = "remove_btn";
			// 
			// details
			// 
			resources.ApplyResources(this.details, "details");
			this.details.BackColor = System.Drawing.SystemColors.Window;
			this.details.Name = "details";
			this.details.SelectedProperty = null;
			// 
			// WatchToolwindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "WatchToolwindow";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		Jalnora.FrameworkDE.Controls.PropertyGridEx label1;
		private ComplexVarEditor details;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton remove_btn;
		private System.Windows.Forms.ToolStripSplitButton add_btn;

	}
}
