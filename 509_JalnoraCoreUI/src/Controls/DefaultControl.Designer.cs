namespace Jalnora.Core.UI.Controls
{
	partial class DefaultControl
	{
		private System.ComponentModel.IContainer components;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultControl));
			this.propertyGrid1 = new VisualHint.SmartPropertyGrid.PropertyGrid();
			this.toolbar = new System.Windows.Forms.ToolStrip();
			this.toolbarImages = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.propertyGrid1.CommentsBackColor = System.Drawing.SystemColors.Control;
			this.propertyGrid1.CommentsForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid1.CommentsHeight = 40;
			this.propertyGrid1.CommentsVisibility = false;
			this.propertyGrid1.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Categorized;
			resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
			this.propertyGrid1.Expandable = false;
			this.propertyGrid1.GridBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
			this.propertyGrid1.GridForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid1.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
			this.propertyGrid1.LeftColumnWidth = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.PropertyVerticalMargin = 4;
			this.propertyGrid1.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.ReadOnlyFeel;
			this.propertyGrid1.RootCategoryTextColor = System.Drawing.Color.Empty;
			this.propertyGrid1.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
			this.propertyGrid1.SmartResizeMode = VisualHint.SmartPropertyGrid.PropertyGrid.SmartResizeModes.None;
			this.propertyGrid1.SubCategoryTextColor = System.Drawing.Color.Empty;
			this.propertyGrid1.ToolbarVisibility = false;
			this.propertyGrid1.ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.ToolTipsOnValuesAndProperties;
			this.propertyGrid1.DefaultFeel = this.propertyGrid1.GetRegisteredFeel("edit");
			// 
			// toolbar
			// 
			this.toolbar.AutoSize = true;
			this.toolbar.Renderer = Jalnora.Common.Controls.Style.CustomToolStripRenderer.CreateInstance();
			this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolbar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			// 
			// toolbarImages
			// 
			this.toolbarImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.toolbarImages, "toolbarImages");
			this.toolbarImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// DefaultControl
			// 
			this.Controls.Add(this.propertyGrid1);
			this.Controls.Add(this.toolbar);
			this.Name = "DefaultControl";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}

		private VisualHint.SmartPropertyGrid.PropertyGrid propertyGrid1;
		private System.Windows.Forms.ToolStrip toolbar;
		private System.Windows.Forms.ImageList toolbarImages;
	}
}
