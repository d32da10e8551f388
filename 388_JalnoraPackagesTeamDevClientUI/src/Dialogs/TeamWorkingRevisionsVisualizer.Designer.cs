namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    partial class TeamWorkingRevisionsVisualizer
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingRevisionsVisualizer));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            ActiproSoftware.SyntaxEditor.Document document4 = new ActiproSoftware.SyntaxEditor.Document();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.splitContainer1 = new Jalnora.Core.UI.Controls.SplitContainerSmoothResize();
            this.grdRevisions = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
            this.whatsNewHelperBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer2 = new Jalnora.Core.UI.Controls.SplitContainerSmoothResize();
            this.lblComment = new Jalnora.FrameworkDE.Text.BaseSyntaxEditor();
            this.grdObjects = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.commitDescription = new System.Windows.Forms.Label();
            this.frmOpenFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRevisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whatsNewHelperBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdObjects)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.grdRevisions);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1MaximumSize = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2MaximumSize = null;
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            // 
            // grdRevisions
            // 
            this.grdRevisions.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.whatsNewHelperBindingSource, "CommitId", true));
            this.grdRevisions.DataSource = this.whatsNewHelperBindingSource;
            this.grdRevisions.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BorderColor = System.Drawing.Color.LightGray;
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdRevisions.DisplayLayout.Appearance = appearance9;
            this.grdRevisions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdRevisions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grdRevisions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdRevisions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.grdRevisions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grdRevisions.DisplayLayout.GroupByBox.Hidden = true;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdRevisions.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.grdRevisions.DisplayLayout.MaxColScrollRegions = 1;
            this.grdRevisions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdRevisions.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            this.grdRevisions.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdRevisions.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdRevisions.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdRevisions.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.grdRevisions.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.grdRevisions.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdRevisions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.grdRevisions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.grdRevisions.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdRevisions.DisplayLayout.Override.CellAppearance = appearance30;
            this.grdRevisions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdRevisions.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.grdRevisions.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            resources.ApplyResources(appearance32, "appearance8");
            this.grdRevisions.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.grdRevisions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdRevisions.DisplayLayout.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
            this.grdRevisions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.grdRevisions.DisplayLayout.Override.RowAppearance = appearance34;
            this.grdRevisions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdRevisions.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.grdRevisions.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdRevisions.DisplayLayout.Override.TemplateAddRowAppearance = appearance56;
            this.grdRevisions.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            scrollBarLook2.Appearance = appearance35;
            scrollBarLook2.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.grdRevisions.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.grdRevisions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.grdRevisions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdRevisions.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdRevisions.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.grdRevisions, "grdRevisions");
            this.grdRevisions.Name = "grdRevisions";
            this.grdRevisions.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdRevisions_InitializeRow);
            this.grdRevisions.AfterRowRegionScroll += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(this.AfterRowRegionScroll);
            this.grdRevisions.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.GrdRevisionsAfterSelectChange);
            this.grdRevisions.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grdRevisions_AfterSortChange);
            this.grdRevisions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdRevisions_MouseClick);
            this.grdRevisions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrdRevisionsMouseUp);
            // 
            // whatsNewHelperBindingSource
            // 
            this.whatsNewHelperBindingSource.DataSource = typeof(Jalnora.Packages.TeamDevClient.UI.Helpers.WhatsNewHelper);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel1.Controls.Add(this.lblComment);
            this.splitContainer2.Panel1MaximumSize = null;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel2.Controls.Add(this.grdObjects);
            this.splitContainer2.Panel2MaximumSize = null;
            // 
            // lblComment
            // 
            resources.ApplyResources(this.lblComment, "lblComment");
            this.lblComment.Document = document4;
            this.lblComment.Name = "lblComment";
            this.lblComment.SizeChanged += new System.EventHandler(this.TextCommentsSizeChanged);
            // 
            // grdObjects
            // 
            this.grdObjects.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.BorderColor = System.Drawing.Color.LightGray;
            appearance55.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grdObjects.DisplayLayout.Appearance = appearance55;
            this.grdObjects.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdObjects.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grdObjects.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdObjects.DisplayLayout.GroupByBox.BandLabelAppearance = appearance36;
            this.grdObjects.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grdObjects.DisplayLayout.GroupByBox.Hidden = true;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance37.BackColor2 = System.Drawing.SystemColors.Control;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdObjects.DisplayLayout.GroupByBox.PromptAppearance = appearance37;
            this.grdObjects.DisplayLayout.MaxColScrollRegions = 1;
            this.grdObjects.DisplayLayout.MaxRowScrollRegions = 1;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdObjects.DisplayLayout.Override.ActiveCellAppearance = appearance38;
            this.grdObjects.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdObjects.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdObjects.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.grdObjects.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.grdObjects.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.grdObjects.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdObjects.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.grdObjects.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.grdObjects.DisplayLayout.Override.CardAreaAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdObjects.DisplayLayout.Override.CellAppearance = appearance40;
            this.grdObjects.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdObjects.DisplayLayout.Override.CellPadding = 0;
            appearance41.BackColor = System.Drawing.SystemColors.Control;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.grdObjects.DisplayLayout.Override.GroupByRowAppearance = appearance41;
            resources.ApplyResources(appearance42, "appearance20");
            this.grdObjects.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.grdObjects.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdObjects.DisplayLayout.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
            this.grdObjects.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            this.grdObjects.DisplayLayout.Override.RowAppearance = appearance44;
            this.grdObjects.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdObjects.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.grdObjects.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdObjects.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.grdObjects.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            scrollBarLook.Appearance = appearance20;
            scrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.grdObjects.DisplayLayout.ScrollBarLook = scrollBarLook;
            this.grdObjects.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.grdObjects.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdObjects.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdObjects.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.grdObjects, "grdObjects");
            this.grdObjects.Name = "grdObjects";
            this.grdObjects.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdObjects_InitializeRow);
            this.grdObjects.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdObjects_MouseClick);
            this.grdObjects.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdObjects_MouseDoubleClick);
            this.grdObjects.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrdObjectsMouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.commitDescription);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // commitDescription
            // 
            resources.ApplyResources(this.commitDescription, "commitDescription");
            this.commitDescription.AutoEllipsis = true;
            this.commitDescription.BackColor = System.Drawing.Color.Transparent;
            this.commitDescription.Name = "commitDescription";
            // 
            // frmOpenFileDialog
            // 
            this.frmOpenFileDialog.DefaultExt = "xpz";
            this.frmOpenFileDialog.OverwritePrompt = false;
            // 
            // TeamWorkingRevisionsVisualizer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Name = "TeamWorkingRevisionsVisualizer";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRevisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whatsNewHelperBindingSource)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdObjects)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Jalnora.FrameworkDE.Controls.GxUltraGrid grdRevisions;
        private Jalnora.FrameworkDE.Controls.GxUltraGrid grdObjects;
        private Jalnora.Core.UI.Controls.SplitContainerSmoothResize splitContainer1;
        private System.Windows.Forms.Label commitDescription;
        private System.Windows.Forms.BindingSource whatsNewHelperBindingSource;
        private System.Windows.Forms.SaveFileDialog frmOpenFileDialog;
        private Jalnora.Core.UI.Controls.SplitContainerSmoothResize splitContainer2;
        private System.Windows.Forms.Panel panel1;
        private Jalnora.FrameworkDE.Text.BaseSyntaxEditor lblComment;
    }
}
