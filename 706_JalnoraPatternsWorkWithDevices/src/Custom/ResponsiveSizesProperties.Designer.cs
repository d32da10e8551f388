namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    partial class ResponsiveSizesProperties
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Patterns.WorkWithDevices.Custom.ResponsiveSizesProperties));
			this.buttonMoveRight = new System.Windows.Forms.Button();
			this.comboBoxOffset = new System.Windows.Forms.ComboBox();
			this.comboBoxWidth = new System.Windows.Forms.ComboBox();
			this.comboBoxLabelWidth = new System.Windows.Forms.ComboBox();
			this.comboBoxVisible = new System.Windows.Forms.ComboBox();
			this.labelOffset = new System.Windows.Forms.Label();
			this.labelWidth = new System.Windows.Forms.Label();
			this.labelLabelWidth = new System.Windows.Forms.Label();
			this.labelMove = new System.Windows.Forms.Label();
			this.labelVisible = new System.Windows.Forms.Label();
			this.groupBoxValues = new System.Windows.Forms.GroupBox();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelMove = new System.Windows.Forms.TableLayoutPanel();
			this.buttonMoveLeft = new System.Windows.Forms.Button();
			this.checkBoxDefault = new System.Windows.Forms.CheckBox();
			this.groupBoxValues.SuspendLayout();
			this.tblLayout.SuspendLayout();
			this.tableLayoutPanelMove.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonMoveRight
			// 
			resources.ApplyResources(this.buttonMoveRight, "buttonMoveRight");
			this.buttonMoveRight.Name = "buttonMoveRight";
			this.buttonMoveRight.UseVisualStyleBackColor = true;
			this.buttonMoveRight.Click += new System.EventHandler(this.buttonMoveRight_Click);
			// 
			// comboBoxOffset
			// 
			resources.ApplyResources(this.comboBoxOffset, "comboBoxOffset");
			this.comboBoxOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOffset.FormattingEnabled = true;
			this.comboBoxOffset.Items.AddRange(new object[] {
            resources.GetString("comboBoxOffset.Items"),
            resources.GetString("comboBoxOffset.Items1"),
            resources.GetString("comboBoxOffset.Items2"),
            resources.GetString("comboBoxOffset.Items3"),
            resources.GetString("comboBoxOffset.Items4"),
            resources.GetString("comboBoxOffset.Items5"),
            resources.GetString("comboBoxOffset.Items6"),
            resources.GetString("comboBoxOffset.Items7"),
            resources.GetString("comboBoxOffset.Items8"),
            resources.GetString("comboBoxOffset.Items9"),
            resources.GetString("comboBoxOffset.Items10"),
            resources.GetString("comboBoxOffset.Items11")});
			this.comboBoxOffset.Name = "comboBoxOffset";
			this.comboBoxOffset.SelectedIndexChanged += new System.EventHandler(this.comboBoxOffset_SelectedIndexChanged);
			// 
			// comboBoxWidth
			// 
			resources.ApplyResources(this.comboBoxWidth, "comboBoxWidth");
			this.comboBoxWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWidth.FormattingEnabled = true;
			this.comboBoxWidth.Items.AddRange(new object[] {
            resources.GetString("comboBoxWidth.Items"),
            resources.GetString("comboBoxWidth.Items1"),
            resources.GetString("comboBoxWidth.Items2"),
            resources.GetString("comboBoxWidth.Items3"),
            resources.GetString("comboBoxWidth.Items4"),
            resources.GetString("comboBoxWidth.Items5"),
            resources.GetString("comboBoxWidth.Items6"),
            resources.GetString("comboBoxWidth.Items7"),
            resources.GetString("comboBoxWidth.Items8"),
            resources.GetString("comboBoxWidth.Items9"),
            resources.GetString("comboBoxWidth.Items10"),
            resources.GetString("comboBoxWidth.Items11")});
			this.comboBoxWidth.Name = "comboBoxWidth";
			this.comboBoxWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxWidth_SelectedIndexChanged);
			// 
			// comboBoxLabelWidth
			// 
			resources.ApplyResources(this.comboBoxLabelWidth, "comboBoxLabelWidth");
			this.comboBoxLabelWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLabelWidth.FormattingEnabled = true;
			this.comboBoxLabelWidth.Items.AddRange(new object[] {
            resources.GetString("comboBoxLabelWidth.Items"),
            resources.GetString("comboBoxLabelWidth.Items1"),
            resources.GetString("comboBoxLabelWidth.Items2"),
            resources.GetString("comboBoxLabelWidth.Items3"),
            resources.GetString("comboBoxLabelWidth.Items4"),
            resources.GetString("comboBoxLabelWidth.Items5"),
            resources.GetString("comboBoxLabelWidth.Items6"),
            resources.GetString("comboBoxLabelWidth.Items7"),
            resources.GetString("comboBoxLabelWidth.Items8"),
            resources.GetString("comboBoxLabelWidth.Items9"),
            resources.GetString("comboBoxLabelWidth.Items10"),
            resources.GetString("comboBoxLabelWidth.Items11")});
			this.comboBoxLabelWidth.Name = "comboBoxLabelWidth";
			this.comboBoxLabelWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxLabelWidth_SelectedIndexChanged);
			// 
			// comboBoxVisible
			// 
			resources.ApplyResources(this.comboBoxVisible, "comboBoxVisible");
			this.comboBoxVisible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxVisible.FormattingEnabled = true;
			this.comboBoxVisible.Items.AddRange(new object[] {
            resources.GetString("comboBoxVisible.Items"),
            resources.GetString("comboBoxVisible.Items1")});
			this.comboBoxVisible.Name = "comboBoxVisible";
			this.comboBoxVisible.SelectedIndexChanged += new System.EventHandler(this.comboBoxVisible_SelectedIndexChanged);
			// 
			// labelOffset
			// 
			resources.ApplyResources(this.labelOffset, "labelOffset");
			this.labelOffset.Name = "labelOffset";
			// 
			// labelWidth
			// 
			resources.ApplyResources(this.labelWidth, "labelWidth");
			this.labelWidth.Name = "labelWidth";
			// 
			// labelLabelWidth
			// 
			resources.ApplyResources(this.labelLabelWidth, "labelLabelWidth");
			this.labelLabelWidth.Name = "labelLabelWidth";
			// 
			// labelMove
			// 
			resources.ApplyResources(this.labelMove, "labelMove");
			this.labelMove.Name = "labelMove";
			// 
			// labelVisible
			// 
			resources.ApplyResources(this.labelVisible, "labelVisible");
			this.labelVisible.Name = "labelVisible";
			// 
			// groupBoxValues
			// 
			resources.ApplyResources(this.groupBoxValues, "groupBoxValues");
			this.groupBoxValues.Controls.Add(this.tblLayout);
			this.groupBoxValues.Name = "groupBoxValues";
			this.groupBoxValues.TabStop = false;
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.labelWidth, 0, 0);
			this.tblLayout.Controls.Add(this.labelLabelWidth, 0, 1);
			this.tblLayout.Controls.Add(this.comboBoxOffset, 1, 2);
			this.tblLayout.Controls.Add(this.labelOffset, 0, 2);
			this.tblLayout.Controls.Add(this.comboBoxLabelWidth, 1, 1);
			this.tblLayout.Controls.Add(this.comboBoxWidth, 1, 0);
			this.tblLayout.Controls.Add(this.comboBoxVisible, 1, 3);
			this.tblLayout.Controls.Add(this.labelVisible, 0, 3);
			this.tblLayout.Controls.Add(this.labelMove, 0, 4);
			this.tblLayout.Controls.Add(this.tableLayoutPanelMove, 1, 4);
			this.tblLayout.Controls.Add(this.checkBoxDefault, 1, 5);
			this.tblLayout.Name = "tblLayout";
			// 
			// tableLayoutPanelMove
			// 
			resources.ApplyResources(this.tableLayoutPanelMove, "tableLayoutPanelMove");
			this.tableLayoutPanelMove.Controls.Add(this.buttonMoveLeft, 0, 0);
			this.tableLayoutPanelMove.Controls.Add(this.buttonMoveRight, 1, 0);
			this.tableLayoutPanelMove.Name = "tableLayoutPanelMove";
			// 
			// buttonMoveLeft
			// 
			resources.ApplyResources(this.buttonMoveLeft, "buttonMoveLeft");
			this.buttonMoveLeft.Name = "buttonMoveLeft";
			this.buttonMoveLeft.UseVisualStyleBackColor = true;
			this.buttonMoveLeft.Click += new System.EventHandler(this.buttonMoveLeft_Click);
			// 
			// checkBoxDefault
			// 
			resources.ApplyResources(this.checkBoxDefault, "checkBoxDefault");
			this.checkBoxDefault.Name = "checkBoxDefault";
			this.checkBoxDefault.UseVisualStyleBackColor = true;
			this.checkBoxDefault.CheckedChanged += new System.EventHandler(this.checkBoxDefault_CheckedChanged);
			// 
			// ResponsiveSizesProperties
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxValues);
			this.Name = "ResponsiveSizesProperties";
			this.groupBoxValues.ResumeLayout(false);
			this.groupBoxValues.PerformLayout();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.tableLayoutPanelMove.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonMoveRight;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.Label labelLabelWidth;
        private System.Windows.Forms.Label labelMove;
        private System.Windows.Forms.Label labelVisible;
        private System.Windows.Forms.ComboBox comboBoxVisible;
        private System.Windows.Forms.ComboBox comboBoxOffset;
        private System.Windows.Forms.ComboBox comboBoxWidth;
        private System.Windows.Forms.ComboBox comboBoxLabelWidth;
        private System.Windows.Forms.GroupBox groupBoxValues;
        private System.Windows.Forms.Button buttonMoveLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMove;
        private System.Windows.Forms.TableLayoutPanel tblLayout;
        private System.Windows.Forms.CheckBox checkBoxDefault;
    }
}
