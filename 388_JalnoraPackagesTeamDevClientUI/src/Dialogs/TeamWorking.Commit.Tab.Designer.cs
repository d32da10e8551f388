using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Core.UI.Controls;
using Jalnora.FrameworkDE.Text;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class TeamWorkingCommitTab : TeamWorkingDialogTab
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingCommitTab));
			this.splitContainer1 = new Jalnora.Core.UI.Controls.SplitContainerSmoothResize();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.txtComments = new Jalnora.FrameworkDE.Text.BaseSyntaxEditor();
			this.lbl_Comment = new System.Windows.Forms.Label();
			this.btn_RecentComment = new System.Windows.Forms.Button();
			this.panel6 = new System.Windows.Forms.Panel();
			this.check_ShowFilters = new System.Windows.Forms.CheckBox();
			this.btnRefreshCommit = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.ultraCommitTab = new Jalnora.FrameworkDE.Controls.GxUltraTabControl();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tabReady = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.commitStatus = new System.Windows.Forms.PictureBox();
			this.grdCommit = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.teamDevCommitHelperBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tabIgnore = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdIgnore = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label7 = new System.Windows.Forms.Label();
			this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label6 = new System.Windows.Forms.Label();
			this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.cboFolder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.cboCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPattern = new System.Windows.Forms.TextBox();
			this.frmOpenFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.versionsSelector = new Jalnora.Core.UI.Controls.VersionsEdit();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnCommit = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraCommitTab)).BeginInit();
			this.tabReady.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.commitStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCommit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teamDevCommitHelperBindingSource)).BeginInit();
			this.tabIgnore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdIgnore)).BeginInit();
			this.panel2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboFolder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCategory)).BeginInit();
			this.panel5.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.versionsSelector)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
			this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			this.splitContainer1.Panel1MaximumSize = null;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
			this.splitContainer1.Panel2.Controls.Add(this.panel6);
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Panel2MaximumSize = null;
			this.splitContainer1.TabStop = false;
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.txtComments, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.lbl_Comment, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.btn_RecentComment, 1, 1);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// txtComments
			// 
			resources.ApplyResources(this.txtComments, "txtComments");
			this.txtComments.Document = new ActiproSoftware.SyntaxEditor.Document();
			this.txtComments.Name = "txtComments";
			this.txtComments.DoubleClick += new System.EventHandler(this.TxtCommentsDoubleClick);
			this.txtComments.Enter += new System.EventHandler(this.txtComments_Enter);
			this.txtComments.Leave += new System.EventHandler(this.txtComments_Leave);
			this.txtComments.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CommentEditorMouseUp);
			// 
			// lbl_Comment
			// 
			resources.ApplyResources(this.lbl_Comment, "lbl_Comment");
			this.lbl_Comment.Name = "lbl_Comment";
			// 
			// btn_RecentComment
			// 
			resources.ApplyResources(this.btn_RecentComment, "btn_RecentComment");
			this.btn_RecentComment.Name = "btn_RecentComment";
			this.btn_RecentComment.UseVisualStyleBackColor = true;
			this.btn_RecentComment.Click += new System.EventHandler(this.BtnCommentsClick);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.check_ShowFilters);
			this.panel6.Controls.Add(this.btnRefreshCommit);
			this.panel6.Controls.Add(this.panel4);
			this.panel6.Controls.Add(this.panel2);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// check_ShowFilters
			// 
			resources.ApplyResources(this.check_ShowFilters, "check_ShowFilters");
			this.check_ShowFilters.Name = "check_ShowFilters";
			this.check_ShowFilters.UseVisualStyleBackColor = true;
			this.check_ShowFilters.CheckedChanged += new System.EventHandler(this.check_ShowFilters_CheckedChanged);
			// 
			// btnRefreshCommit
			// 
			resources.ApplyResources(this.btnRefreshCommit, "btnRefreshCommit");
			this.btnRefreshCommit.Name = "btnRefreshCommit";
			this.btnRefreshCommit.UseVisualStyleBackColor = true;
			this.btnRefreshCommit.Click += new System.EventHandler(this.BtnRefreshCommitClick);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.ultraCommitTab);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// ultraCommitTab
			// 
			this.ultraCommitTab.AllowTabClosing = false;
			this.ultraCommitTab.Controls.Add(this.ultraTabSharedControlsPage2);
			this.ultraCommitTab.Controls.Add(this.tabReady);
			this.ultraCommitTab.Controls.Add(this.tabIgnore);
			resources.ApplyResources(this.ultraCommitTab, "ultraCommitTab");
			this.ultraCommitTab.Name = "ultraCommitTab";
			this.ultraCommitTab.SharedControlsPage = this.ultraTabSharedControlsPage2;
			this.ultraCommitTab.StyleSetName = "UltraTree and GroupView Correction";
			var ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			ultraTab1.TabPage = this.tabReady;
			resources.ApplyResources(ultraTab1, "ultraTab1");
			var ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			ultraTab2.TabPage = this.tabIgnore;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			this.ultraCommitTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			this.ultraCommitTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.OnSelectedTabChanged);
			// 
			// ultraTabSharedControlsPage2
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			// 
			// tabReady
			// 
			this.tabReady.Controls.Add(this.commitStatus);
			this.tabReady.Controls.Add(this.grdCommit);
			resources.ApplyResources(this.tabReady, "tabReady");
			this.tabReady.Name = "tabReady";
			// 
			// commitStatus
			// 
			resources.ApplyResources(this.commitStatus, "commitStatus");
			this.commitStatus.BackColor = System.Drawing.Color.White;
			this.commitStatus.Name = "commitStatus";
			this.commitStatus.TabStop = false;
			// 
			// grdCommit
			// 
			this.grdCommit.DataSource = this.teamDevCommitHelperBindingSource;
			var appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BorderColor = System.Drawing.Color.LightGray;
			appearance1.ThemedElementAlpha = ((Infragistics.Win.Alpha)(3));
			this.grdCommit.DisplayLayout.Appearance = appearance1;
			this.grdCommit.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.grdCommit.DisplayLayout.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(1));
			this.grdCommit.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			var appearance2 = new Infragistics.Win.Appearance();
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdCommit.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.grdCommit.DisplayLayout.GroupByBox.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(1));
			this.grdCommit.DisplayLayout.GroupByBox.Hidden = true;
			var appearance3 = new Infragistics.Win.Appearance();
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = ((Infragistics.Win.GradientStyle)(3));
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdCommit.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.grdCommit.DisplayLayout.MaxColScrollRegions = 1;
			this.grdCommit.DisplayLayout.MaxRowScrollRegions = 1;
			var appearance4 = new Infragistics.Win.Appearance();
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grdCommit.DisplayLayout.Override.ActiveCellAppearance = appearance4;
			this.grdCommit.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdCommit.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdCommit.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.grdCommit.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
			this.grdCommit.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			this.grdCommit.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdCommit.DisplayLayout.Override.BorderStyleCell = ((Infragistics.Win.UIElementBorderStyle)(1));
			this.grdCommit.DisplayLayout.Override.BorderStyleRow = ((Infragistics.Win.UIElementBorderStyle)(1));
			var appearance5 = new Infragistics.Win.Appearance();
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			this.grdCommit.DisplayLayout.Override.CardAreaAppearance = appearance5;
			var appearance6 = new Infragistics.Win.Appearance();
			appearance6.BorderColor = System.Drawing.Color.Silver;
			appearance6.TextTrimming = ((Infragistics.Win.TextTrimming)(3));
			this.grdCommit.DisplayLayout.Override.CellAppearance = appearance6;
			this.grdCommit.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdCommit.DisplayLayout.Override.CellPadding = 0;
			var appearance7 = new Infragistics.Win.Appearance();
			appearance7.BackColor = System.Drawing.SystemColors.Control;
			appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = ((Infragistics.Win.GradientStyle)(3));
			appearance7.BorderColor = System.Drawing.SystemColors.Window;
			this.grdCommit.DisplayLayout.Override.GroupByRowAppearance = appearance7;
			var appearance8 = new Infragistics.Win.Appearance();
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.White;
			this.grdCommit.DisplayLayout.Override.GroupByRowConnectorAppearance = appearance8;
			var appearance9 = new Infragistics.Win.Appearance();
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.grdCommit.DisplayLayout.Override.RowAppearance = appearance9;
			this.grdCommit.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			var appearance10 = new Infragistics.Win.Appearance();
			appearance10.BackColor = System.Drawing.SystemColors.Highlight;
			appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdCommit.DisplayLayout.Override.SelectedRowAppearance = appearance10;
			this.grdCommit.DisplayLayout.Override.SelectTypeRow = ((Infragistics.Win.UltraWinGrid.SelectType)(3));
			var appearance12 = new Infragistics.Win.Appearance();
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grdCommit.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			var appearance13 = new Infragistics.Win.Appearance();
			appearance13.ThemedElementAlpha = ((Infragistics.Win.Alpha)(2));
			var scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			scrollBarLook1.Appearance = appearance13;
			this.grdCommit.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.grdCommit.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.grdCommit.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdCommit.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.grdCommit, "grdCommit");
			this.grdCommit.Name = "grdCommit";
			this.grdCommit.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdCommit_InitializeRow);
			this.grdCommit.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdCommit_AfterRowUpdate);
			this.grdCommit.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.GrdCommitBeforeSelectChange);
			this.grdCommit.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.GrdCommitDoubleClickCell);
			this.grdCommit.AfterHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventHandler(this.HeaderCheckStateChanged);
			this.grdCommit.Enter += new System.EventHandler(this.grdCommit_Enter);
			this.grdCommit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GrdCommitKeyUp);
			this.grdCommit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdCommitMouseClick);
			this.grdCommit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrdCommitMouseUp);
			// 
			// teamDevCommitHelperBindingSource
			// 
			this.teamDevCommitHelperBindingSource.DataSource = typeof(Jalnora.Packages.TeamDevClient.UI.Helpers.TeamDevCommitHelper);
			// 
			// tabIgnore
			// 
			this.tabIgnore.Controls.Add(this.grdIgnore);
			resources.ApplyResources(this.tabIgnore, "tabIgnore");
			this.tabIgnore.Name = "tabIgnore";
			// 
			// grdIgnore
			// 
			this.grdIgnore.DataSource = this.teamDevCommitHelperBindingSource;
			var appearance18 = new Infragistics.Win.Appearance();
			appearance18.BackColor = System.Drawing.Color.White;
			appearance18.BorderColor = System.Drawing.Color.LightGray;
			appearance18.ThemedElementAlpha = ((Infragistics.Win.Alpha)(3));
			this.grdIgnore.DisplayLayout.Appearance = appearance18;
			this.grdIgnore.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.grdIgnore.DisplayLayout.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(1));
			this.grdIgnore.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			var appearance19 = new Infragistics.Win.Appearance();
			appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdIgnore.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
			this.grdIgnore.DisplayLayout.GroupByBox.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(1));
			this.grdIgnore.DisplayLayout.GroupByBox.Hidden = true;
			var appearance30 = new Infragistics.Win.Appearance();
			appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance30.BackColor2 = System.Drawing.SystemColors.Control;
			appearance30.BackGradientStyle = ((Infragistics.Win.GradientStyle)(3));
			appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdIgnore.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
			this.grdIgnore.DisplayLayout.MaxColScrollRegions = 1;
			this.grdIgnore.DisplayLayout.MaxRowScrollRegions = 1;
			var appearance31 = new Infragistics.Win.Appearance();
			appearance31.BackColor = System.Drawing.SystemColors.Window;
			appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grdIgnore.DisplayLayout.Override.ActiveCellAppearance = appearance31;
			this.grdIgnore.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdIgnore.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdIgnore.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.grdIgnore.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
			this.grdIgnore.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			this.grdIgnore.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdIgnore.DisplayLayout.Override.BorderStyleCell = ((Infragistics.Win.UIElementBorderStyle)(1));
			this.grdIgnore.DisplayLayout.Override.BorderStyleRow = ((Infragistics.Win.UIElementBorderStyle)(1));
			var appearance32 = new Infragistics.Win.Appearance();
			appearance32.BackColor = System.Drawing.SystemColors.Window;
			this.grdIgnore.DisplayLayout.Override.CardAreaAppearance = appearance32;
			var appearance33 = new Infragistics.Win.Appearance();
			appearance33.BorderColor = System.Drawing.Color.Silver;
			appearance33.TextTrimming = ((Infragistics.Win.TextTrimming)(3));
			this.grdIgnore.DisplayLayout.Override.CellAppearance = appearance33;
			this.grdIgnore.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdIgnore.DisplayLayout.Override.CellPadding = 0;
			var appearance34 = new Infragistics.Win.Appearance();
			appearance34.BackColor = System.Drawing.SystemColors.Control;
			appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance34.BackGradientStyle = ((Infragistics.Win.GradientStyle)(3));
			appearance34.BorderColor = System.Drawing.SystemColors.Window;
			this.grdIgnore.DisplayLayout.Override.GroupByRowAppearance = appearance34;
			var appearance35 = new Infragistics.Win.Appearance();
			appearance35.BackColor = System.Drawing.Color.White;
			appearance35.BackColor2 = System.Drawing.Color.White;
			this.grdIgnore.DisplayLayout.Override.GroupByRowConnectorAppearance = appearance35;
			var appearance39 = new Infragistics.Win.Appearance();
			appearance39.BackColor = System.Drawing.SystemColors.Window;
			appearance39.BorderColor = System.Drawing.Color.Silver;
			this.grdIgnore.DisplayLayout.Override.RowAppearance = appearance39;
			this.grdIgnore.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			var appearance40 = new Infragistics.Win.Appearance();
			appearance40.BackColor = System.Drawing.SystemColors.Highlight;
			appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdIgnore.DisplayLayout.Override.SelectedRowAppearance = appearance40;
			this.grdIgnore.DisplayLayout.Override.SelectTypeRow = ((Infragistics.Win.UltraWinGrid.SelectType)(3));
			var appearance41 = new Infragistics.Win.Appearance();
			appearance41.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grdIgnore.DisplayLayout.Override.TemplateAddRowAppearance = appearance41;
			var appearance42 = new Infragistics.Win.Appearance();
			appearance42.ThemedElementAlpha = ((Infragistics.Win.Alpha)(2));
			var scrollBarLook15 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			scrollBarLook15.Appearance = appearance42;
			this.grdIgnore.DisplayLayout.ScrollBarLook = scrollBarLook15;
			this.grdIgnore.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.grdIgnore.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdIgnore.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.grdIgnore, "grdIgnore");
			this.grdIgnore.Name = "grdIgnore";
			this.grdIgnore.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdIgnore_InitializeRow);
			this.grdIgnore.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdIgnore_AfterRowUpdate);
			this.grdIgnore.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.GrdIgnoreDoubleClickCell);
			this.grdIgnore.Enter += new System.EventHandler(this.grdIgnore_Enter);
			this.grdIgnore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GrdIgnoreKeyUp);
			this.grdIgnore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdIgnoreMouseClick);
			this.grdIgnore.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrdIgnoreMouseUp);
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.tableLayoutPanel1);
			this.panel2.Controls.Add(this.panel5);
			this.panel2.Name = "panel2";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.label7, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraComboEditor2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.label6, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraComboEditor1, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.cboFolder, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.label1, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.cboCategory, 3, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Name = "label7";
			// 
			// ultraComboEditor2
			// 
			resources.ApplyResources(this.ultraComboEditor2, "ultraComboEditor2");
			this.ultraComboEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.ultraComboEditor2.DropDownStyle = ((Infragistics.Win.DropDownStyle)(1));
			this.ultraComboEditor2.Name = "ultraComboEditor2";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Name = "label6";
			// 
			// ultraComboEditor1
			// 
			resources.ApplyResources(this.ultraComboEditor1, "ultraComboEditor1");
			this.ultraComboEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.ultraComboEditor1.DropDownStyle = ((Infragistics.Win.DropDownStyle)(1));
			this.ultraComboEditor1.Name = "ultraComboEditor1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Name = "label2";
			// 
			// cboFolder
			// 
			resources.ApplyResources(this.cboFolder, "cboFolder");
			var appearance25 = new Infragistics.Win.Appearance();
			appearance25.Image = resources.GetObject("appearance25.Image");
			this.cboFolder.Appearance = appearance25;
			this.cboFolder.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboFolder.DropDownStyle = ((Infragistics.Win.DropDownStyle)(1));
			this.cboFolder.Name = "cboFolder";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Name = "label1";
			// 
			// cboCategory
			// 
			resources.ApplyResources(this.cboCategory, "cboCategory");
			var appearance26 = new Infragistics.Win.Appearance();
			appearance26.Image = global::Jalnora.Packages.TeamDevClient.UI.Properties.Resources.ObjectCategory_small;
			this.cboCategory.Appearance = appearance26;
			this.cboCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboCategory.DropDownStyle = ((Infragistics.Win.DropDownStyle)(1));
			this.cboCategory.Name = "cboCategory";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label5);
			this.panel5.Controls.Add(this.txtPattern);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// txtPattern
			// 
			resources.ApplyResources(this.txtPattern, "txtPattern");
			this.txtPattern.Name = "txtPattern";
			// 
			// frmOpenFileDialog
			// 
			this.frmOpenFileDialog.DefaultExt = "xpz";
			this.frmOpenFileDialog.OverwritePrompt = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// versionsSelector
			// 
			resources.ApplyResources(this.versionsSelector, "versionsSelector");
			this.versionsSelector.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.versionsSelector.Name = "versionsSelector";
			this.versionsSelector.ReadOnly = true;
			this.versionsSelector.Value = null;
			this.versionsSelector.Paint += new System.Windows.Forms.PaintEventHandler(this.VersionsSelectorValueChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.versionsSelector);
			this.panel1.Controls.Add(this.btnCommit);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// btnCommit
			// 
			resources.ApplyResources(this.btnCommit, "btnCommit");
			this.btnCommit.Name = "btnCommit";
			this.btnCommit.UseVisualStyleBackColor = true;
			this.btnCommit.Click += new System.EventHandler(this.BtnCommitClick);
			// 
			// TeamWorkingCommitTab
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.panel1);
			this.Name = "TeamWorkingCommitTab";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraCommitTab)).EndInit();
			this.tabReady.ResumeLayout(false);
			this.tabReady.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.commitStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCommit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teamDevCommitHelperBindingSource)).EndInit();
			this.tabIgnore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdIgnore)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboFolder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCategory)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.versionsSelector)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
