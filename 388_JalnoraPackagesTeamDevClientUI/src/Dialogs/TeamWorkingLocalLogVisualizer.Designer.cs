namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	partial class TeamWorkingLocalLogVisualizer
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingLocalLogVisualizer));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LocalLogHelper", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RevisionGuid");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommitId", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationDate");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ActionHelper", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Guid");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActionIcon");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescriptorIcon");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Action");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.grdRevisions = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.grdObjects = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.UpdateLogHelperBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdRevisions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdObjects)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpdateLogHelperBindingSource)).BeginInit();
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
			this.splitContainer1.Panel1.Controls.Add(this.grdRevisions);
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
			this.splitContainer1.Panel2.Controls.Add(this.grdObjects);
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
			// 
			// grdRevisions
			// 
			this.grdRevisions.DataSource = this.UpdateLogHelperBindingSource;
			this.grdRevisions.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BorderColor = System.Drawing.Color.LightGray;
			appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.grdRevisions.DisplayLayout.Appearance = appearance1;
			this.grdRevisions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			resources.ApplyResources(appearance2, "appearance2");
			ultraGridColumn7.CellAppearance = appearance2;
			ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.Width = 84;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.BorderColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(appearance3, "appearance3");
			ultraGridColumn8.CellAppearance = appearance3;
			ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn8.Width = 63;
			resources.ApplyResources(ultraGridColumn8, "ultraGridColumn8");
			ultraGridColumn8.ForceApplyResources = "";
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(appearance4, "appearance4");
			ultraGridColumn11.CellAppearance = appearance4;
			ultraGridColumn11.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn11.GroupByMode = Infragistics.Win.UltraWinGrid.GroupByMode.OutlookDate;
			ultraGridColumn11.Header.VisiblePosition = 2;
			ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
			ultraGridColumn11.Width = 170;
			resources.ApplyResources(ultraGridColumn11, "ultraGridColumn11");
			ultraGridColumn11.ForceApplyResources = "";
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn7,
			ultraGridColumn8,
			ultraGridColumn11});
			ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			ultraGridBand1.Override.CellPadding = 2;
			appearance5.BackColor = System.Drawing.SystemColors.Highlight;
			appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
			ultraGridBand1.Override.SelectedRowAppearance = appearance5;
			ultraGridBand1.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.grdRevisions.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdRevisions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdRevisions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdRevisions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
			this.grdRevisions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdRevisions.DisplayLayout.GroupByBox.Hidden = true;
			appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance7.BackColor2 = System.Drawing.SystemColors.Control;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdRevisions.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
			this.grdRevisions.DisplayLayout.MaxColScrollRegions = 1;
			this.grdRevisions.DisplayLayout.MaxRowScrollRegions = 1;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grdRevisions.DisplayLayout.Override.ActiveCellAppearance = appearance8;
			this.grdRevisions.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdRevisions.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdRevisions.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.grdRevisions.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
			this.grdRevisions.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			this.grdRevisions.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdRevisions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.grdRevisions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.grdRevisions.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grdRevisions.DisplayLayout.Override.CellAppearance = appearance10;
			this.grdRevisions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdRevisions.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.grdRevisions.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			this.grdRevisions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdRevisions.DisplayLayout.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
			this.grdRevisions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			this.grdRevisions.DisplayLayout.Override.RowAppearance = appearance12;
			this.grdRevisions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = System.Drawing.SystemColors.Highlight;
			appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdRevisions.DisplayLayout.Override.SelectedRowAppearance = appearance13;
			this.grdRevisions.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grdRevisions.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.grdRevisions.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
			appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			scrollBarLook1.Appearance = appearance15;
			scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
			this.grdRevisions.DisplayLayout.ScrollBarLook = scrollBarLook1;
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
			this.grdRevisions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrdRevisionsMouseUp);
			// 
			// grdObjects
			// 
			this.grdObjects.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.Color.White;
			appearance16.BorderColor = System.Drawing.Color.LightGray;
			appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.grdObjects.DisplayLayout.Appearance = appearance16;
			this.grdObjects.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			resources.ApplyResources(appearance17, "appearance17");
			ultraGridColumn44.CellAppearance = appearance17;
			ultraGridColumn44.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn44.Header.VisiblePosition = 0;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn44.Width = 29;
			resources.ApplyResources(appearance18, "appearance18");
			ultraGridColumn45.CellAppearance = appearance18;
			ultraGridColumn45.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn45.Header.VisiblePosition = 3;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn45.Width = 183;
			appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
			resources.ApplyResources(appearance19, "appearance19");
			ultraGridColumn46.CellAppearance = appearance19;
			ultraGridColumn46.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn46.Header, "ultraGridColumn46.Header");
			ultraGridColumn46.Header.VisiblePosition = 1;
			ultraGridColumn46.LockedWidth = true;
			ultraGridColumn46.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn46.Width = 18;
			resources.ApplyResources(ultraGridColumn46, "ultraGridColumn46");
			ultraGridColumn46.ForceApplyResources = "|Header";
			appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
			resources.ApplyResources(appearance20, "appearance20");
			ultraGridColumn47.CellAppearance = appearance20;
			ultraGridColumn47.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn47.Header.VisiblePosition = 2;
			ultraGridColumn47.LockedWidth = true;
			ultraGridColumn47.MaxWidth = 25;
			ultraGridColumn47.MinWidth = 25;
			ultraGridColumn47.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn47.Width = 25;
			resources.ApplyResources(ultraGridColumn47, "ultraGridColumn47");
			resources.ApplyResources(ultraGridColumn47.Header, "ultraGridColumn47.Header");
			ultraGridColumn47.ForceApplyResources = "|Header";
			resources.ApplyResources(appearance21, "appearance21");
			ultraGridColumn48.CellAppearance = appearance21;
			ultraGridColumn48.Header.VisiblePosition = 7;
			ultraGridColumn48.Width = 131;
			resources.ApplyResources(appearance22, "appearance22");
			ultraGridColumn49.CellAppearance = appearance22;
			ultraGridColumn49.Header.VisiblePosition = 5;
			ultraGridColumn49.Width = 108;
			resources.ApplyResources(appearance23, "appearance23");
			ultraGridColumn50.CellAppearance = appearance23;
			ultraGridColumn50.Header.VisiblePosition = 4;
			ultraGridColumn50.Width = 153;
			resources.ApplyResources(appearance24, "appearance24");
			ultraGridColumn51.CellAppearance = appearance24;
			ultraGridColumn51.Header.VisiblePosition = 6;
			ultraGridColumn51.Width = 188;
			ultraGridBand2.Columns.AddRange(new object[] {
			ultraGridColumn44,
			ultraGridColumn45,
			ultraGridColumn46,
			ultraGridColumn47,
			ultraGridColumn48,
			ultraGridColumn49,
			ultraGridColumn50,
			ultraGridColumn51});
			ultraGridBand2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			ultraGridBand2.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand2.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			ultraGridBand2.Override.CellPadding = 2;
			appearance25.BackColor = System.Drawing.SystemColors.Highlight;
			appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
			ultraGridBand2.Override.SelectedRowAppearance = appearance25;
			ultraGridBand2.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.grdObjects.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdObjects.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdObjects.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdObjects.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
			this.grdObjects.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdObjects.DisplayLayout.GroupByBox.Hidden = true;
			appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance27.BackColor2 = System.Drawing.SystemColors.Control;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdObjects.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
			this.grdObjects.DisplayLayout.MaxColScrollRegions = 1;
			this.grdObjects.DisplayLayout.MaxRowScrollRegions = 1;
			appearance28.BackColor = System.Drawing.SystemColors.Window;
			appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grdObjects.DisplayLayout.Override.ActiveCellAppearance = appearance28;
			this.grdObjects.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdObjects.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdObjects.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.grdObjects.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
			this.grdObjects.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			this.grdObjects.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdObjects.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.grdObjects.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			appearance29.BackColor = System.Drawing.SystemColors.Window;
			this.grdObjects.DisplayLayout.Override.CardAreaAppearance = appearance29;
			appearance30.BorderColor = System.Drawing.Color.Silver;
			appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grdObjects.DisplayLayout.Override.CellAppearance = appearance30;
			this.grdObjects.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdObjects.DisplayLayout.Override.CellPadding = 0;
			appearance31.BackColor = System.Drawing.SystemColors.Control;
			appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance31.BorderColor = System.Drawing.SystemColors.Window;
			this.grdObjects.DisplayLayout.Override.GroupByRowAppearance = appearance31;
			this.grdObjects.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdObjects.DisplayLayout.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
			this.grdObjects.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
			appearance32.BackColor = System.Drawing.SystemColors.Window;
			appearance32.BorderColor = System.Drawing.Color.Silver;
			this.grdObjects.DisplayLayout.Override.RowAppearance = appearance32;
			this.grdObjects.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance33.BackColor = System.Drawing.SystemColors.Highlight;
			appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdObjects.DisplayLayout.Override.SelectedRowAppearance = appearance33;
			this.grdObjects.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grdObjects.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
			this.grdObjects.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
			appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			scrollBarLook2.Appearance = appearance35;
			scrollBarLook2.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
			this.grdObjects.DisplayLayout.ScrollBarLook = scrollBarLook2;
			this.grdObjects.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.grdObjects.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grdObjects.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdObjects.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.grdObjects, "grdObjects");
			this.grdObjects.Name = "grdObjects";
			// 
			// UpdateLogHelperBindingSource
			// 
			this.UpdateLogHelperBindingSource.DataSource = typeof(Jalnora.Packages.TeamDevClient.UI.Helpers.LocalLogHelper);
			// 
			// TeamWorkingLocalLogVisualizer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.splitContainer1);
			this.Name = "TeamWorkingLocalLogVisualizer";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdRevisions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdObjects)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpdateLogHelperBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Jalnora.FrameworkDE.Controls.GxUltraGrid grdRevisions;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.BindingSource UpdateLogHelperBindingSource;
		private Jalnora.FrameworkDE.Controls.GxUltraGrid grdObjects;
	}
}
