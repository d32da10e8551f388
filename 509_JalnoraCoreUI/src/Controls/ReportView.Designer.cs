namespace Jalnora.Core.UI.Controls
{
	partial class ReportView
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportView));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.txtPattern = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.treeView1 = new Jalnora.FrameworkDE.Controls.TreeViewMS();
			this.webBrowser1 = new Jalnora.FrameworkDE.WebUtils.GxWebControl();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.errorStatus = new System.Windows.Forms.ToolStripButton();
			this.warningStatus = new System.Windows.Forms.ToolStripButton();
			this.sucessStatus = new System.Windows.Forms.ToolStripButton();
			this.sepStateFilter = new System.Windows.Forms.ToolStripSeparator();
			this.btntsStateFilter = new System.Windows.Forms.ToolStripDropDownButton();
			this.tmiOnlyUnchanged = new System.Windows.Forms.ToolStripMenuItem();
			this.tmiOnlyModified = new System.Windows.Forms.ToolStripMenuItem();
			this.tmiAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1Collapsed = true;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			// 
			// splitContainer2
			// 
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.tableLayoutPanel1);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.webBrowser1);
			// 
			// txtPattern
			// 
			resources.ApplyResources(this.txtPattern, "txtPattern");
			this.txtPattern.Name = "txtPattern";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// treeView1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.treeView1, 2);
			resources.ApplyResources(this.treeView1, "treeView1");
			this.treeView1.FullRowSelect = true;
			this.treeView1.HideSelection = false;
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedNodes = ((System.Collections.ArrayList)(resources.GetObject("treeView1.SelectedNodes")));
			this.treeView1.ShowRootLines = false;
			// 
			// webBrowser1
			// 
			resources.ApplyResources(this.webBrowser1, "webBrowser1");
			// 
			// toolStrip1
			// 
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.errorStatus,
			this.warningStatus,
			this.sucessStatus,
			this.sepStateFilter,
			this.btntsStateFilter});
			this.toolStrip1.Name = "toolStrip1";
			// 
			// errorStatus
			// 
			this.errorStatus.Checked = true;
			this.errorStatus.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.errorStatus, "errorStatus");
			this.errorStatus.Name = "errorStatus";
			this.errorStatus.Click += new System.EventHandler(this.errorStatus_Click);
			// 
			// warningStatus
			// 
			this.warningStatus.Checked = true;
			this.warningStatus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.warningStatus.Image = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(global::Jalnora.Core.UI.Properties.Resources.StatusWarning_small);
			resources.ApplyResources(this.warningStatus, "warningStatus");
			this.warningStatus.Name = "warningStatus";
			this.warningStatus.Click += new System.EventHandler(this.warningStatus_Click);
			// 
			// sucessStatus
			// 
			this.sucessStatus.Checked = true;
			this.sucessStatus.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.sucessStatus, "sucessStatus");
			this.sucessStatus.Name = "sucessStatus";
			this.sucessStatus.Click += new System.EventHandler(this.sucessStatus_Click);
			// 
			// sepStateFilter
			// 
			this.sepStateFilter.Name = "sepStateFilter";
			resources.ApplyResources(this.sepStateFilter, "sepStateFilter");
			// 
			// btntsStateFilter
			// 
			this.btntsStateFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tmiOnlyUnchanged,
			this.tmiOnlyModified,
			this.tmiAll});
			resources.ApplyResources(this.btntsStateFilter, "btntsStateFilter");
			this.btntsStateFilter.Name = "btntsStateFilter";
			// 
			// tmiOnlyUnchanged
			// 
			resources.ApplyResources(this.tmiOnlyUnchanged, "tmiOnlyUnchanged");
			this.tmiOnlyUnchanged.Name = "tmiOnlyUnchanged";
			this.tmiOnlyUnchanged.Click += new System.EventHandler(this.tmiOnlyUnchanged_Click);
			// 
			// tmiOnlyModified
			// 
			this.tmiOnlyModified.Name = "tmiOnlyModified";
			resources.ApplyResources(this.tmiOnlyModified, "tmiOnlyModified");
			this.tmiOnlyModified.Click += new System.EventHandler(this.tmiOnlyModified_Click);
			// 
			// tmiAll
			// 
			this.tmiAll.Checked = true;
			this.tmiAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tmiAll.Name = "tmiAll";
			resources.ApplyResources(this.tmiAll, "tmiAll");
			this.tmiAll.Click += new System.EventHandler(this.tmiAll_Click);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.treeView1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtPattern, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// ReportView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.splitContainer1);
			this.Name = "ReportView";
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private Jalnora.FrameworkDE.Controls.TreeViewMS treeView1;
		private Jalnora.FrameworkDE.WebUtils.GxWebControl webBrowser1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton errorStatus;
		private System.Windows.Forms.ToolStripButton sucessStatus;
		private System.Windows.Forms.ToolStripButton warningStatus;
		private System.Windows.Forms.TextBox txtPattern;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripSeparator sepStateFilter;
		private System.Windows.Forms.ToolStripDropDownButton btntsStateFilter;
		private System.Windows.Forms.ToolStripMenuItem tmiOnlyUnchanged;
		private System.Windows.Forms.ToolStripMenuItem tmiOnlyModified;
		private System.Windows.Forms.ToolStripMenuItem tmiAll;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	}
}
