namespace URLHandler
{
    partial class ValmeTo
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn fIcon1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Icon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fPath = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Path");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.instancesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.instancesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // instancesGrid
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.instancesGrid.DisplayLayout.Appearance = appearance4;
            this.instancesGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            fIcon1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            fIcon1.Header.Caption = "";
            fIcon1.Header.VisiblePosition = 0;
            fIcon1.Width = 50;
            fPath.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            fPath.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            fIcon1,
            fPath});
            appearance13.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridBand1.Header.Appearance = appearance13;
            appearance12.TextHAlignAsString = "Left";
            ultraGridBand1.Override.TemplateAddRowCellAppearance = appearance12;
            this.instancesGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.instancesGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.instancesGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.instancesGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.instancesGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.instancesGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.instancesGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.instancesGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.instancesGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.instancesGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.instancesGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            this.instancesGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.instancesGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.instancesGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.instancesGrid.DisplayLayout.Override.CardAreaAppearance = appearance1;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance5.TextVAlignAsString = "Middle";
            this.instancesGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.instancesGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.instancesGrid.DisplayLayout.Override.CellPadding = 0;
            this.instancesGrid.DisplayLayout.Override.DefaultRowHeight = 50;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.instancesGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance11.TextHAlignAsString = "Left";
            this.instancesGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.instancesGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.instancesGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.instancesGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.instancesGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.instancesGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.instancesGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.instancesGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.instancesGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.instancesGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.instancesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.instancesGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instancesGrid.Location = new System.Drawing.Point(0, 0);
            this.instancesGrid.Name = "instancesGrid";
            this.instancesGrid.Size = new System.Drawing.Size(512, 413);
            this.instancesGrid.TabIndex = 0;
            this.instancesGrid.Text = "ultraGrid1";
            this.instancesGrid.DoubleClick += new System.EventHandler(this.instancesGrid_DoubleClick);
            // 
            // ValmeTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 413);
            this.Controls.Add(this.instancesGrid);
            this.Name = "ValmeTo";
            this.ShowIcon = false;
            this.Text = "ValmeTo";
            ((System.ComponentModel.ISupportInitialize)(this.instancesGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid instancesGrid;
        private System.Windows.Forms.BindingSource instanceBindingSource;
    }
}
