using System.Windows.Forms;
namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    partial class TeamWorkingContinuousIntegrationTab
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingContinuousIntegrationTab));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook4 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.splitContainerSmoothResize1 = new Jalnora.Core.UI.Controls.SplitContainerSmoothResize();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableMessages = new System.Windows.Forms.TableLayoutPanel();
            this.lblGridPipelines = new System.Windows.Forms.Label();
            this.lnk_url = new System.Windows.Forms.LinkLabel();
            this.lnk_retry = new System.Windows.Forms.LinkLabel();
            this.pipelinesTitle = new System.Windows.Forms.Label();
            this.btn_RefreshProjects = new System.Windows.Forms.Button();
            this.createNew = new System.Windows.Forms.Button();
            this.gridPipelines = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
            this.projectHelperbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.runsTitle = new System.Windows.Forms.Label();
            this.lblGridRuns = new System.Windows.Forms.Label();
            this.gridRuns = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
            this.cIExecutionHelperBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusPic = new System.Windows.Forms.PictureBox();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSmoothResize1)).BeginInit();
            ((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel1.SuspendLayout();
            ((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel2.SuspendLayout();
            ((System.Windows.Forms.Control)this.splitContainerSmoothResize1).SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPipelines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectHelperbindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRuns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cIExecutionHelperBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerSmoothResize1
            // 
            ((System.Windows.Forms.Control)this.splitContainerSmoothResize1).BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.splitContainerSmoothResize1, "splitContainerSmoothResize1");
            ((System.Windows.Forms.Control)this.splitContainerSmoothResize1).Name = "splitContainerSmoothResize1";
            // 
            // splitContainerSmoothResize1.Panel1
            // 
            ((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel1.BackColor = System.Drawing.Color.LightGray;
            ((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel1.Controls.Add(this.panel1);
            resources.ApplyResources(((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel1, "splitContainerSmoothResize1.Panel1");
            this.splitContainerSmoothResize1.Panel1MaximumSize = null;
            // 
            // splitContainerSmoothResize1.Panel2
            // 
            ((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel2.BackColor = System.Drawing.Color.LightGray;
            ((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel2.Controls.Add(this.panel2);
            resources.ApplyResources(((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel2, "splitContainerSmoothResize1.Panel2");
            this.splitContainerSmoothResize1.Panel2MaximumSize = null;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tableMessages);
            this.panel1.Controls.Add(this.pipelinesTitle);
            this.panel1.Controls.Add(this.btn_RefreshProjects);
            this.panel1.Controls.Add(this.createNew);
            this.panel1.Controls.Add(this.gridPipelines);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableMessages
            // 
            resources.ApplyResources(this.tableMessages, "tableMessages");
            this.tableMessages.Controls.Add(this.lblGridPipelines, 1, 0);
            this.tableMessages.Controls.Add(this.lnk_url, 2, 0);
            this.tableMessages.Controls.Add(this.lnk_retry, 3, 0);
            this.tableMessages.Name = "tableMessages";
            // 
            // lblGridPipelines
            // 
            resources.ApplyResources(this.lblGridPipelines, "lblGridPipelines");
            this.lblGridPipelines.BackColor = System.Drawing.Color.Transparent;
            this.lblGridPipelines.Name = "lblGridPipelines";
            // 
            // lnk_url
            // 
            resources.ApplyResources(this.lnk_url, "lnk_url");
            this.lnk_url.Name = "lnk_url";
            this.lnk_url.TabStop = true;
            this.lnk_url.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_url_LinkClicked);
            // 
            // lnk_retry
            // 
            resources.ApplyResources(this.lnk_retry, "lnk_retry");
            this.lnk_retry.Name = "lnk_retry";
            this.lnk_retry.TabStop = true;
            this.lnk_retry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_retry_LinkClicked);
            // 
            // pipelinesTitle
            // 
            resources.ApplyResources(this.pipelinesTitle, "pipelinesTitle");
            this.pipelinesTitle.Name = "pipelinesTitle";
            // 
            // btn_RefreshProjects
            // 
            resources.ApplyResources(this.btn_RefreshProjects, "btn_RefreshProjects");
            this.btn_RefreshProjects.Name = "btn_RefreshProjects";
            this.btn_RefreshProjects.UseVisualStyleBackColor = true;
            this.btn_RefreshProjects.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_RefreshPipelines_MouseClick);
            // 
            // createNew
            // 
            resources.ApplyResources(this.createNew, "createNew");
            this.createNew.Name = "createNew";
            this.createNew.UseVisualStyleBackColor = true;
            this.createNew.Click += new System.EventHandler(this.createNew_Click);
            // 
            // gridPipelines
            // 
            resources.ApplyResources(this.gridPipelines, "gridPipelines");
            this.gridPipelines.DataSource = this.projectHelperbindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.LightGray;
            appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridPipelines.DisplayLayout.Appearance = appearance1;
            this.gridPipelines.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridPipelines.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridPipelines.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPipelines.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridPipelines.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridPipelines.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPipelines.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridPipelines.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPipelines.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPipelines.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.gridPipelines.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPipelines.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPipelines.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.gridPipelines.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.gridPipelines.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.gridPipelines.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridPipelines.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridPipelines.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridPipelines.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPipelines.DisplayLayout.Override.CellAppearance = appearance19;
            this.gridPipelines.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPipelines.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPipelines.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.gridPipelines.DisplayLayout.Override.RowAppearance = appearance22;
            this.gridPipelines.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPipelines.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.gridPipelines.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridPipelines.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPipelines.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            scrollBarLook3.Appearance = appearance26;
            this.gridPipelines.DisplayLayout.ScrollBarLook = scrollBarLook3;
            this.gridPipelines.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPipelines.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridPipelines.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridPipelines.Name = "gridPipelines";
            this.gridPipelines.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridPipelines_AfterSelectChange);
            this.gridPipelines.Click += gridPipelines_Click;
            this.gridPipelines.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridPipelines_MouseUp);
            // 
            // projectHelperbindingSource
            // 
            this.projectHelperbindingSource.DataSource = typeof(Jalnora.Packages.TeamDevClient.UI.Helpers.PipelineHelper);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.runsTitle);
            this.panel2.Controls.Add(this.lblGridRuns);
            this.panel2.Controls.Add(this.gridRuns);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // runsTitle
            // 
            resources.ApplyResources(this.runsTitle, "runsTitle");
            this.runsTitle.Name = "runsTitle";
            // 
            // lblGridRuns
            // 
            resources.ApplyResources(this.lblGridRuns, "lblGridRuns");
            this.lblGridRuns.BackColor = System.Drawing.Color.Transparent;
            this.lblGridRuns.Name = "lblGridRuns";
            // 
            // gridRuns
            // 
            resources.ApplyResources(this.gridRuns, "gridRuns");
            this.gridRuns.DataSource = this.cIExecutionHelperBindingSource;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BorderColor = System.Drawing.Color.LightGray;
            appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridRuns.DisplayLayout.Appearance = appearance34;
            this.gridRuns.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridRuns.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridRuns.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRuns.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
            this.gridRuns.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.gridRuns.DisplayLayout.GroupByBox.Hidden = true;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance36.BackColor2 = System.Drawing.SystemColors.Control;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRuns.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
            this.gridRuns.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRuns.DisplayLayout.MaxRowScrollRegions = 1;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRuns.DisplayLayout.Override.ActiveCellAppearance = appearance37;
            this.gridRuns.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridRuns.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridRuns.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.gridRuns.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.gridRuns.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.gridRuns.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridRuns.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridRuns.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            this.gridRuns.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            appearance39.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRuns.DisplayLayout.Override.CellAppearance = appearance39;
            this.gridRuns.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridRuns.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRuns.DisplayLayout.Override.GroupByRowAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.gridRuns.DisplayLayout.Override.RowAppearance = appearance41;
            this.gridRuns.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRuns.DisplayLayout.Override.SelectedRowAppearance = appearance42;
            this.gridRuns.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridRuns.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridRuns.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridRuns.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRuns.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            appearance44.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            scrollBarLook4.Appearance = appearance44;
            this.gridRuns.DisplayLayout.ScrollBarLook = scrollBarLook4;
            this.gridRuns.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridRuns.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRuns.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridRuns.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridRuns.Name = "gridBuilds";
            this.gridRuns.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridRuns_DoubleClickRow);
            this.gridRuns.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridBuilds_MouseUp);
            // 
            // cIExecutionHelperBindingSource
            // 
            this.cIExecutionHelperBindingSource.DataSource = typeof(Jalnora.Packages.TeamDevClient.UI.Helpers.CIExecutionHelper);
            // 
            // statusPic
            // 
            resources.ApplyResources(this.statusPic, "statusPic");
            this.statusPic.Name = "statusPic";
            this.statusPic.TabStop = false;
            // 
            // ultraGridBagLayoutPanel1
            // 
            resources.ApplyResources(this.ultraGridBagLayoutPanel1, "ultraGridBagLayoutPanel1");
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            // 
            // TeamWorkingContinuousIntegrationTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerSmoothResize1);
            this.Name = "TeamWorkingContinuousIntegrationTab";
            ((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel1.ResumeLayout(false);
            ((System.Windows.Forms.SplitContainer)this.splitContainerSmoothResize1).Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSmoothResize1)).EndInit();
            ((System.Windows.Forms.Control)this.splitContainerSmoothResize1).ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableMessages.ResumeLayout(false);
            this.tableMessages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPipelines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectHelperbindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRuns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cIExecutionHelperBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;

        #endregion

        private System.Windows.Forms.PictureBox statusPic;
        private Core.UI.Controls.SplitContainerSmoothResize splitContainerSmoothResize1;
        private System.Windows.Forms.Panel panel1;
        private FrameworkDE.Controls.GxUltraGrid gridPipelines;
        private System.Windows.Forms.BindingSource projectHelperbindingSource;
        private System.Windows.Forms.Panel panel2;
        private FrameworkDE.Controls.GxUltraGrid gridRuns;
        private System.Windows.Forms.BindingSource cIExecutionHelperBindingSource;
        private System.Windows.Forms.Label lblGridRuns;
        private System.Windows.Forms.Button createNew;
        private System.Windows.Forms.Button btn_RefreshProjects;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Label pipelinesTitle;
        private Label runsTitle;
        private TableLayoutPanel tableMessages;
        private Label lblGridPipelines;
        private LinkLabel lnk_retry;
        private LinkLabel lnk_url;
    }
}
