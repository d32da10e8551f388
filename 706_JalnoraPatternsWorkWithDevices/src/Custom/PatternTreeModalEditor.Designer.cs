using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	partial class PatternTreeModalEditor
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatternTreeModalEditor));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeEditor1 = new Jalnora.Patterns.WorkWithDevices.Editor.PatternTreeEditor();
			this.propertyGrid1 = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.AccessibleDescription = null;
			this.splitContainer1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.BackgroundImage = null;
			this.splitContainer1.Font = null;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.AccessibleDescription = null;
			this.splitContainer1.Panel1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			this.splitContainer1.Panel1.BackgroundImage = null;
			this.splitContainer1.Panel1.Controls.Add(this.treeEditor1);
			this.splitContainer1.Panel1.Font = null;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AccessibleDescription = null;
			this.splitContainer1.Panel2.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Panel2.BackgroundImage = null;
			this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
			this.splitContainer1.Panel2.Font = null;
			// 
			// treeEditor1
			// 
			this.treeEditor1.AccessibleDescription = null;
			this.treeEditor1.AccessibleName = null;
			resources.ApplyResources(this.treeEditor1, "treeEditor1");
			this.treeEditor1.BackgroundImage = null;
			this.treeEditor1.Font = null;
			this.treeEditor1.Name = "treeEditor1";
			this.treeEditor1.SelectedElement = null;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.AccessibleDescription = null;
			this.propertyGrid1.AccessibleName = null;
			resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
			this.propertyGrid1.BackgroundImage = null;
			this.propertyGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.propertyGrid1.CommentsBackColor = System.Drawing.SystemColors.Control;
			this.propertyGrid1.CommentsForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid1.CommentsHeight = ScreenDPI.ScaleHeight(80);
			this.propertyGrid1.CommentsVisibility = false;
			this.propertyGrid1.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Categorized;
			this.propertyGrid1.EllipsisMode = VisualHint.SmartPropertyGrid.PropertyGrid.EllipsisModes.ReadOnly;
			this.propertyGrid1.Expandable = false;
			this.propertyGrid1.GridBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
			this.propertyGrid1.GridForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid1.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
			this.propertyGrid1.LabelColumnWidth = ScreenDPI.ScaleWidth(120);
			this.propertyGrid1.LeftColumnWidth = ScreenDPI.ScaleWidth(16);
			this.propertyGrid1.MarkDirtyProps = true;
			this.propertyGrid1.MultiSelectMode = VisualHint.SmartPropertyGrid.PropertyGrid.MultiSelectModes.SameType;
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.ProcessWindowsKeys = false;
			this.propertyGrid1.PropertyVerticalMargin = 4;
			this.propertyGrid1.ReadOnly = false;
			this.propertyGrid1.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.Gray;
			this.propertyGrid1.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
			this.propertyGrid1.SelectedObjects = new object[0];
			this.propertyGrid1.SelectedPropertyName = "";
			this.propertyGrid1.ToolbarVisibility = true;
			// 
			// PatternTreeModalEditor
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.splitContainer1);
			this.Font = null;
			this.Icon = null;
			this.Name = "PatternTreeModalEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private PatternTreeEditor treeEditor1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Jalnora.FrameworkDE.Controls.PropertyGridEx propertyGrid1;


	}
}
