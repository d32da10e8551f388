namespace Jalnora.Packages.TeamDevClient.UI.Controls.RemoteKBControls
{
	partial class KBExplorerBaseTree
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KBExplorerBaseTree));
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.gxUltraTree1 = new Jalnora.FrameworkDE.Controls.GxUltraTree();
			((System.ComponentModel.ISupportInitialize)(this.gxUltraTree1)).BeginInit();
			this.SuspendLayout();
			// 
			// gxUltraTree1
			// 
			appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.gxUltraTree1.Appearance = appearance1;
			this.gxUltraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gxUltraTree1.ExpansionIndicatorImageCollapsed = ((System.Drawing.Image)(resources.GetObject("gxUltraTree1.ExpansionIndicatorImageCollapsed")));
			this.gxUltraTree1.ExpansionIndicatorImageCollapsedHotTracked = ((System.Drawing.Image)(resources.GetObject("gxUltraTree1.ExpansionIndicatorImageCollapsedHotTracked")));
			this.gxUltraTree1.ExpansionIndicatorImageExpanded = ((System.Drawing.Image)(resources.GetObject("gxUltraTree1.ExpansionIndicatorImageExpanded")));
			this.gxUltraTree1.ExpansionIndicatorImageExpandedHotTracked = ((System.Drawing.Image)(resources.GetObject("gxUltraTree1.ExpansionIndicatorImageExpandedHotTracked")));
			this.gxUltraTree1.ExpansionIndicatorSize = new System.Drawing.Size(8, 8);
			this.gxUltraTree1.HideSelection = false;
			this.gxUltraTree1.Location = new System.Drawing.Point(0, 0);
			this.gxUltraTree1.Name = "gxUltraTree1";
			this.gxUltraTree1.StyleSetName = "UltraTree and GroupView Correction";
			_override1.HotTracking = Infragistics.Win.DefaultableBoolean.False;
			_override1.NodeSpacingAfter = 4;
			this.gxUltraTree1.Override = _override1;
			appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			scrollBarLook1.Appearance = appearance2;
			this.gxUltraTree1.ScrollBarLook = scrollBarLook1;
			this.gxUltraTree1.Size = new System.Drawing.Size(547, 431);
			this.gxUltraTree1.TabIndex = 0;
			// 
			// KBExplorerBaseTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gxUltraTree1);
			this.Name = "KBExplorerModelTree";
			this.Size = new System.Drawing.Size(547, 431);
			((System.ComponentModel.ISupportInitialize)(this.gxUltraTree1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		protected Jalnora.FrameworkDE.Controls.GxUltraTree gxUltraTree1;
	}
}
