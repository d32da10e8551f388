namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.FrameworkDE.Controls;

    partial class BringChangesPreviewTab
    {
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Button btnStartMerge;
		private System.Windows.Forms.Label lblOutput;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnCancel;
		private Jalnora.FrameworkDE.Controls.GxUltraGrid grdPreview;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BringChangesPreviewTab));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MergeChangesPreviewHelper", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Include");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enabled");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescriptorIcon");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseItem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceMessages");

			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ReferenceMessages", 0);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(699);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(577);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(577);
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnStartMerge = new System.Windows.Forms.Button();
			this.lblOutput = new System.Windows.Forms.Label();
			this.grdPreview = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPreview)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.grdPreview, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.btnStartMerge, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblOutput, 1, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// btnStartMerge
			// 
			resources.ApplyResources(this.btnStartMerge, "btnStartMerge");
			this.btnStartMerge.Name = "btnStartMerge";
			this.btnStartMerge.UseVisualStyleBackColor = true;
			this.btnStartMerge.Click += new System.EventHandler(this.BtnStartMergeClick1);
			// 
			// lblOutput
			// 
			resources.ApplyResources(this.lblOutput, "lblOutput");
			this.lblOutput.Name = "lblOutput";
			// 
			// grdPreview
			// 
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
			resources.ApplyResources(appearance3, "appearance3");
			appearance3.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Appearance = appearance3;
			this.grdPreview.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn21.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn21.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			ultraGridColumn21.Header.Caption = resources.GetString("resource.Caption");
			ultraGridColumn21.Header.VisiblePosition = 0;
			ultraGridColumn21.MaxWidth = 21;
			ultraGridColumn21.MinWidth = 21;
			ultraGridColumn21.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.Band;
			ultraGridColumn21.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
			ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridColumn21.Width = 21;
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn22.Header.VisiblePosition = 7;
			ultraGridColumn22.Width = 147;
			ultraGridColumn23.Header.VisiblePosition = 1;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn23.Width = 51;
			ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn24.Header.VisiblePosition = 4;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn24.Width = 55;
			ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn25.Header.Caption = resources.GetString("resource.Caption1");
			ultraGridColumn25.Header.VisiblePosition = 2;
			ultraGridColumn25.MaxWidth = 21;
			ultraGridColumn25.MinWidth = 21;
			ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn25.Width = 21;
			ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn26.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn26.Header.VisiblePosition = 5;
			ultraGridColumn26.Width = 279;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn27.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn27.Header.VisiblePosition = 3;
			ultraGridColumn27.Width = 82;
			ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn28.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn28.Header.VisiblePosition = 6;
			ultraGridColumn28.Width = 149;
			ultraGridColumn29.Header.VisiblePosition = 9;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn29.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn29.Width = 51;
			ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn1.Header.VisiblePosition = 8;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn1});
			ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance5.BackColor = System.Drawing.SystemColors.Highlight;
			appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
			resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
			resources.ApplyResources(appearance5, "appearance5");
			appearance5.ForceApplyResources = "FontData|";
			ultraGridBand1.Override.SelectedRowAppearance = appearance5;
			ultraGridBand1.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			ultraGridBand1.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridBand2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridBand2.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridBand2.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			ultraGridBand2.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.None;
			ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridBand2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			this.grdPreview.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdPreview.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdPreview.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdPreview.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.grdPreview.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
			this.grdPreview.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
			this.grdPreview.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
			appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance13.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
			resources.ApplyResources(appearance13, "appearance13");
			appearance13.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.GroupByBox.Appearance = appearance13;
			appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
			resources.ApplyResources(appearance14, "appearance14");
			appearance14.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
			this.grdPreview.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance15.BackColor2 = System.Drawing.SystemColors.Control;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
			resources.ApplyResources(appearance15, "appearance15");
			appearance15.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
			this.grdPreview.DisplayLayout.MaxColScrollRegions = 1;
			this.grdPreview.DisplayLayout.MaxRowScrollRegions = 1;
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
			resources.ApplyResources(appearance16, "appearance16");
			appearance16.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.ActiveCellAppearance = appearance16;
			this.grdPreview.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdPreview.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdPreview.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.grdPreview.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.WithinBand;
			this.grdPreview.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			this.grdPreview.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdPreview.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.grdPreview.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
			resources.ApplyResources(appearance18, "appearance18");
			appearance18.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.CardAreaAppearance = appearance18;
			appearance19.BorderColor = System.Drawing.Color.Silver;
			appearance19.TextTrimming = Infragistics.Win.TextTrimming.Word;
			resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
			resources.ApplyResources(appearance19, "appearance19");
			appearance19.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.CellAppearance = appearance19;
			this.grdPreview.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdPreview.DisplayLayout.Override.CellPadding = 0;
			appearance20.BackColor = System.Drawing.SystemColors.Control;
			appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance20.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
			resources.ApplyResources(appearance20, "appearance20");
			appearance20.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.GroupByRowAppearance = appearance20;
			resources.ApplyResources(appearance21, "appearance21");
			resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
			appearance21.ForceApplyResources = "|FontData";
			this.grdPreview.DisplayLayout.Override.HeaderAppearance = appearance21;
			this.grdPreview.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
			appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
			resources.ApplyResources(appearance22, "appearance22");
			appearance22.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.RowAlternateAppearance = appearance22;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
			resources.ApplyResources(appearance23, "appearance23");
			appearance23.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.RowAppearance = appearance23;
			this.grdPreview.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.Highlight;
			appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
			resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
			resources.ApplyResources(appearance24, "appearance24");
			appearance24.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.SelectedRowAppearance = appearance24;
			this.grdPreview.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
			resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
			resources.ApplyResources(appearance26, "appearance26");
			appearance26.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
			scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
			this.grdPreview.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.grdPreview.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.grdPreview.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grdPreview.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.grdPreview, "grdPreview");
			this.grdPreview.Name = "grdPreview";
			this.grdPreview.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.grdPreview.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.grdPreview.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GrdResultsDoubleClickRow);
			this.grdPreview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrdPreviewMouseUp);
			this.grdPreview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdPreview_MouseClick);
			this.grdPreview.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GrdPreviewKeyUp);
			this.grdPreview.AfterHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventHandler(this.HeaderCheckStateChanged);
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.btnUpdate, 3, 0);
			this.tableLayoutPanel3.Controls.Add(this.btnCancel, 2, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// btnUpdate
			// 
			resources.ApplyResources(this.btnUpdate, "btnUpdate");
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "BringChangesPreviewTab";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPreview)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}
