namespace Jalnora.Core.UI.Dialogs {
  partial class SelectObjectDialog {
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
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectObjectDialog));
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.UltraWinToolbars.PopupMenuTool datePopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DatePopupMenuTool1");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Today");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Yesterday");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("This Week");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("This Month");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A Week ago");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A Month ago");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A Year ago");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Today");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Yesterday");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("This Week");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("This Month");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A Week ago");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A Month ago");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("A Year ago");
      this.Cancel = new System.Windows.Forms.Button();
      this.OK = new System.Windows.Forms.Button();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.cboType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cboCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
      this.objectSelectorControl1 = new Jalnora.Core.UI.ToolWindows.ObjectSelectorControl();
      this.panel5 = new System.Windows.Forms.Panel();
      this.labelSelected = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.grpFilters = new System.Windows.Forms.GroupBox();
      this.tblFilters = new System.Windows.Forms.TableLayoutPanel();
      this.editParent = new Jalnora.Core.UI.Controls.ModuleFolderEdit();
      this.tblFilters2 = new System.Windows.Forms.TableLayoutPanel();
      this.chkModified = new System.Windows.Forms.CheckBox();
      this.cboDatePattern = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.label9 = new System.Windows.Forms.Label();
      this.textBoxUserName = new System.Windows.Forms.TextBox();
      this.lblDate = new System.Windows.Forms.Label();
      this.DateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.chkCardsLayout = new System.Windows.Forms.CheckBox();
      this.chkRowsLayout = new System.Windows.Forms.CheckBox();
      this.DateDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
      this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this.panel1 = new System.Windows.Forms.Panel();
      this.btnSelectAll = new System.Windows.Forms.Button();
      this.btnNewObject = new System.Windows.Forms.Button();
      this._SelectObjectDialog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SelectObjectDialog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SelectObjectDialog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SelectObjectDialog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      ((System.ComponentModel.ISupportInitialize)(this.cboType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).BeginInit();
      this.tblLayout.SuspendLayout();
      this.panel5.SuspendLayout();
      this.grpFilters.SuspendLayout();
      this.tblFilters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.editParent)).BeginInit();
      this.tblFilters2.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboDatePattern)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DateTimeEditor1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // Cancel
      // 
      resources.ApplyResources(this.Cancel, "Cancel");
      this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel.Name = "Cancel";
      this.Cancel.UseVisualStyleBackColor = true;
      // 
      // OK
      // 
      resources.ApplyResources(this.OK, "OK");
      this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OK.Name = "OK";
      this.OK.UseVisualStyleBackColor = true;
      // 
      // textBox1
      // 
      resources.ApplyResources(this.textBox1, "textBox1");
      this.textBox1.Name = "textBox1";
      this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
      this.textBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox1_PreviewKeyDown);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // cboType
      // 
      resources.ApplyResources(this.cboType, "cboType");
      this.cboType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      valueListItem1.DataValue = "ValueListItem0";
      resources.ApplyResources(valueListItem1, "valueListItem1");
      this.cboType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
      this.cboType.Name = "cboType";
      // 
      // cboCategory
      // 
      this.cboCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cboCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      valueListItem2.DataValue = "ValueListItem0";
      resources.ApplyResources(valueListItem2, "valueListItem2");
      this.cboCategory.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2});
      resources.ApplyResources(this.cboCategory, "cboCategory");
      this.cboCategory.Name = "cboCategory";
      // 
      // tblLayout
      // 
      resources.ApplyResources(this.tblLayout, "tblLayout");
      this.tblLayout.Controls.Add(this.grpFilters, 0, 0);
      this.tblLayout.Controls.Add(this.flowLayoutPanel1, 0, 1);
      this.tblLayout.Controls.Add(this.objectSelectorControl1, 0, 2);
      this.tblLayout.Controls.Add(this.panel5, 0, 3);
      this.tblLayout.Name = "tblLayout";
      // 
      // objectSelectorControl1
      // 
      resources.ApplyResources(this.objectSelectorControl1, "objectSelectorControl1");
      this.objectSelectorControl1.ForeColor = System.Drawing.SystemColors.Window;
      this.objectSelectorControl1.Name = "objectSelectorControl1";
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.labelSelected);
      this.panel5.Controls.Add(this.label8);
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.Name = "panel5";
      // 
      // labelSelected
      // 
      resources.ApplyResources(this.labelSelected, "labelSelected");
      this.labelSelected.Name = "labelSelected";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // grpFilters
      // 
      resources.ApplyResources(this.grpFilters, "grpFilters");
      this.grpFilters.Controls.Add(this.tblFilters);
      this.grpFilters.Name = "grpFilters";
      this.grpFilters.TabStop = false;
      // 
      // tblFilters
      // 
      resources.ApplyResources(this.tblFilters, "tblFilters");
      this.tblFilters.Controls.Add(this.label1, 0, 0);
      this.tblFilters.Controls.Add(this.textBox1, 1, 0);
      this.tblFilters.Controls.Add(this.label2, 2, 0);
      this.tblFilters.Controls.Add(this.cboType, 3, 0);
      this.tblFilters.Controls.Add(this.label5, 0, 1);
      this.tblFilters.Controls.Add(this.cboCategory, 1, 1);
      this.tblFilters.Controls.Add(this.label3, 2, 1);
      this.tblFilters.Controls.Add(this.editParent, 3, 1);
      this.tblFilters.Controls.Add(this.tblFilters2, 0, 2);
      this.tblFilters.Name = "tblFilters";
      // 
      // editParent
      // 
      resources.ApplyResources(this.editParent, "editParent");
      this.editParent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.editParent.IncludeNone = true;
      this.editParent.Name = "editParent";
      this.editParent.NoneText = global::Jalnora.Core.UI.Resources.General.CategoryAll;
      this.editParent.ReadOnly = true;
      this.editParent.Value = null;
      // 
      // tblFilters2
      // 
      resources.ApplyResources(this.tblFilters2, "tblFilters2");
      this.tblFilters.SetColumnSpan(this.tblFilters2, 4);
      this.tblFilters2.Controls.Add(this.chkModified, 0, 0);
      this.tblFilters2.Controls.Add(this.label9, 2, 0);
      this.tblFilters2.Controls.Add(this.textBoxUserName, 3, 0);
      this.tblFilters2.Controls.Add(this.lblDate, 4, 0);
      this.tblFilters2.Controls.Add(this.cboDatePattern, 1, 0);
      this.tblFilters2.Controls.Add(this.DateTimeEditor1, 5, 0);
      this.tblFilters2.Controls.Add(this.DateDropDownButton1, 6, 0);
      this.tblFilters2.Name = "tblFilters2";
      // 
      // chkModified
      // 
      resources.ApplyResources(this.chkModified, "chkModified");
      this.chkModified.Name = "chkModified";
      this.chkModified.UseVisualStyleBackColor = true;
      this.chkModified.CheckedChanged += new System.EventHandler(this.chkModified_CheckedChanged);
      this.chkModified.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.chkModified_PreviewKeyDown);
      // 
      // cboDatePattern
      // 
      this.cboDatePattern.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cboDatePattern.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      valueListItem3.DataValue = "1";
      resources.ApplyResources(valueListItem3, "valueListItem3");
      valueListItem4.DataValue = "2";
      resources.ApplyResources(valueListItem4, "valueListItem4");
      valueListItem5.DataValue = "3";
      resources.ApplyResources(valueListItem5, "valueListItem5");
      this.cboDatePattern.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
      resources.ApplyResources(this.cboDatePattern, "cboDatePattern");
      this.cboDatePattern.Name = "cboDatePattern";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // textBoxUserName
      // 
      resources.ApplyResources(this.textBoxUserName, "textBoxUserName");
      this.textBoxUserName.Name = "textBoxUserName";
      this.textBoxUserName.TextChanged += new System.EventHandler(this.Filter_ValueChanged);
      this.textBoxUserName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBoxUserName_PreviewKeyDown);
      // 
      // lblDate
      // 
      resources.ApplyResources(this.lblDate, "lblDate");
      this.lblDate.Name = "lblDate";
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.chkCardsLayout);
      this.flowLayoutPanel1.Controls.Add(this.chkRowsLayout);
      resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      // 
      // DateTimeEditor1
      // 
      this.DateTimeEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.DateTimeEditor1.MaskInput = "{date} {time}";
      this.DateTimeEditor1.Name = "DateTimeEditor1";
      resources.ApplyResources(this.DateTimeEditor1, "DateTimeEditor1");
      this.DateTimeEditor1.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
      // 
      // chkCardsLayout
      // 
      resources.ApplyResources(this.chkCardsLayout, "chkCardsLayout");
      this.chkCardsLayout.Name = "chkCardsLayout";
      this.chkCardsLayout.UseVisualStyleBackColor = true;
      this.chkCardsLayout.Image = global::Jalnora.Core.UI.Properties.Resources.CardsLayoutDisabled.ToBitmap();
      this.chkCardsLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkCardsLayout.FlatAppearance.BorderSize = 0;
      this.chkCardsLayout.CheckedChanged += new System.EventHandler(this.chkCardsLayout_CheckedChanged);
      this.chkCardsLayout.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.chkCardsLayout_PreviewKeyDown);
      this.chkCardsLayout.TabStop = false;
      // 
      // chkRowsLayout
      // 
      resources.ApplyResources(this.chkRowsLayout, "chkRowsLayout");
      this.chkRowsLayout.Name = "chkRowsLayout";
      this.chkRowsLayout.Checked = true;
      this.chkRowsLayout.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkRowsLayout.Image = global::Jalnora.Core.UI.Properties.Resources.DetailLayoutEnabled.ToBitmap();
      this.chkRowsLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkRowsLayout.FlatAppearance.BorderSize = 0;
      this.chkRowsLayout.CheckedChanged += new System.EventHandler(this.chkRowsLayout_CheckedChanged);
      this.chkRowsLayout.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.chkRowsLayout_PreviewKeyDown);
      this.chkRowsLayout.TabStop = false;
      // 
      // DateDropDownButton1
      // 
      resources.ApplyResources(this.DateDropDownButton1, "DateDropDownButton1");
      this.DateDropDownButton1.Name = "DateDropDownButton1";
      this.DateDropDownButton1.PopupItemKey = "DatePopupMenuTool1";
      this.DateDropDownButton1.PopupItemProvider = this.ultraToolbarsManager1;
      this.DateDropDownButton1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDown;
      this.DateDropDownButton1.TabStop = false;
      // 
      // ultraToolbarsManager1
      // 
      this.ultraToolbarsManager1.DesignerFlags = 1;
      this.ultraToolbarsManager1.DockWithinContainer = this;
      this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
      this.ultraToolbarsManager1.SettingsKey = "SelectObjectDialog.ultraToolbarsManager1";
      this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
      datePopupMenuTool1.SharedProps.Caption = resources.GetString("resource.Caption");
      datePopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15});
      buttonTool16.SharedProps.Caption = resources.GetString("resource.Caption1");
      buttonTool17.SharedProps.Caption = resources.GetString("resource.Caption2");
      buttonTool18.SharedProps.Caption = resources.GetString("resource.Caption3");
      buttonTool19.SharedProps.Caption = resources.GetString("resource.Caption4");
      buttonTool20.SharedProps.Caption = resources.GetString("resource.Caption5");
      buttonTool21.SharedProps.Caption = resources.GetString("resource.Caption6");
      buttonTool22.SharedProps.Caption = resources.GetString("resource.Caption7");
      this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            datePopupMenuTool1,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22});
      this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.tblLayout);
      this.panel1.Controls.Add(this.btnSelectAll);
      this.panel1.Controls.Add(this.btnNewObject);
      this.panel1.Controls.Add(this.OK);
      this.panel1.Controls.Add(this.Cancel);
      this.panel1.Name = "panel1";
      // 
      // btnSelectAll
      // 
      resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
      this.btnSelectAll.Name = "btnSelectAll";
      this.btnSelectAll.UseVisualStyleBackColor = true;
      this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
      // 
      // btnNewObject
      // 
      resources.ApplyResources(this.btnNewObject, "btnNewObject");
      this.btnNewObject.Name = "btnNewObject";
      this.btnNewObject.UseVisualStyleBackColor = true;
      this.btnNewObject.Click += new System.EventHandler(this.btnNewObject_Click);
      // 
      // _SelectObjectDialog_Toolbars_Dock_Area_Left
      // 
      this._SelectObjectDialog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SelectObjectDialog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
      this._SelectObjectDialog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._SelectObjectDialog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this._SelectObjectDialog_Toolbars_Dock_Area_Left, "_SelectObjectDialog_Toolbars_Dock_Area_Left");
      this._SelectObjectDialog_Toolbars_Dock_Area_Left.Name = "_SelectObjectDialog_Toolbars_Dock_Area_Left";
      this._SelectObjectDialog_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _SelectObjectDialog_Toolbars_Dock_Area_Right
      // 
      this._SelectObjectDialog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SelectObjectDialog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
      this._SelectObjectDialog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._SelectObjectDialog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this._SelectObjectDialog_Toolbars_Dock_Area_Right, "_SelectObjectDialog_Toolbars_Dock_Area_Right");
      this._SelectObjectDialog_Toolbars_Dock_Area_Right.Name = "_SelectObjectDialog_Toolbars_Dock_Area_Right";
      this._SelectObjectDialog_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _SelectObjectDialog_Toolbars_Dock_Area_Top
      // 
      this._SelectObjectDialog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SelectObjectDialog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
      this._SelectObjectDialog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._SelectObjectDialog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this._SelectObjectDialog_Toolbars_Dock_Area_Top, "_SelectObjectDialog_Toolbars_Dock_Area_Top");
      this._SelectObjectDialog_Toolbars_Dock_Area_Top.Name = "_SelectObjectDialog_Toolbars_Dock_Area_Top";
      this._SelectObjectDialog_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _SelectObjectDialog_Toolbars_Dock_Area_Bottom
      // 
      this._SelectObjectDialog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SelectObjectDialog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
      this._SelectObjectDialog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._SelectObjectDialog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this._SelectObjectDialog_Toolbars_Dock_Area_Bottom, "_SelectObjectDialog_Toolbars_Dock_Area_Bottom");
      this._SelectObjectDialog_Toolbars_Dock_Area_Bottom.Name = "_SelectObjectDialog_Toolbars_Dock_Area_Bottom";
      this._SelectObjectDialog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // SelectObjectDialog
      // 
      this.AcceptButton = this.OK;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Cancel;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this._SelectObjectDialog_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._SelectObjectDialog_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._SelectObjectDialog_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._SelectObjectDialog_Toolbars_Dock_Area_Top);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectObjectDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Activated += new System.EventHandler(this.SelectObjectDialog_Activated);
      this.Load += new System.EventHandler(this.SelectObjectDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.cboType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).EndInit();
      this.tblLayout.ResumeLayout(false);
      this.tblLayout.PerformLayout();
      this.panel5.ResumeLayout(false);
      this.panel5.PerformLayout();
      this.grpFilters.ResumeLayout(false);
      this.grpFilters.PerformLayout();
      this.tblFilters.ResumeLayout(false);
      this.tblFilters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.editParent)).EndInit();
      this.tblFilters2.ResumeLayout(false);
      this.tblFilters2.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cboDatePattern)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DateTimeEditor1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Jalnora.Core.UI.ToolWindows.ObjectSelectorControl objectSelectorControl1;
    private System.Windows.Forms.Button Cancel;
    private System.Windows.Forms.Button OK;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label5;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboType;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCategory;
    private System.Windows.Forms.TableLayoutPanel tblLayout;
    private System.Windows.Forms.Panel panel1;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDatePattern;
    private System.Windows.Forms.Label lblDate;
    private System.Windows.Forms.Button btnSelectAll;
    private System.Windows.Forms.CheckBox chkModified;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateTimeEditor1;
    private Infragistics.Win.Misc.UltraDropDownButton DateDropDownButton1;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelectObjectDialog_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelectObjectDialog_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelectObjectDialog_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelectObjectDialog_Toolbars_Dock_Area_Bottom;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox textBoxUserName;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label labelSelected;
    private Jalnora.Core.UI.Controls.ModuleFolderEdit editParent;
    private System.Windows.Forms.Button btnNewObject;
    private System.Windows.Forms.GroupBox grpFilters;
    private System.Windows.Forms.TableLayoutPanel tblFilters;
    private System.Windows.Forms.TableLayoutPanel tblFilters2;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.CheckBox chkCardsLayout;
    private System.Windows.Forms.CheckBox chkRowsLayout;
  }
}
