namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    partial class ResponsiveSizesSelectControl
    {
        /// <summary> 
        /// Designer variable.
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

        #region Component designer code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Patterns.WorkWithDevices.Custom.ResponsiveSizesSelectControl));
			this.labelSize = new System.Windows.Forms.Label();
			this.comboBoxSize = new System.Windows.Forms.ComboBox();
			this.groupBoxSelection = new System.Windows.Forms.GroupBox();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.lblCtrlInfo = new System.Windows.Forms.Label();
			this.groupBoxSelection.SuspendLayout();
			this.tblLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelSize
			// 
			resources.ApplyResources(this.labelSize, "labelSize");
			this.labelSize.Name = "labelSize";
			// 
			// comboBoxSize
			// 
			resources.ApplyResources(this.comboBoxSize, "comboBoxSize");
			this.comboBoxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSize.FormattingEnabled = true;
			this.comboBoxSize.Name = "comboBoxSize";
			this.comboBoxSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxSize_SelectedIndexChanged);
			// 
			// groupBoxSelection
			// 
			resources.ApplyResources(this.groupBoxSelection, "groupBoxSelection");
			this.groupBoxSelection.Controls.Add(this.tblLayout);
			this.groupBoxSelection.Name = "groupBoxSelection";
			this.groupBoxSelection.TabStop = false;
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.labelSize, 0, 1);
			this.tblLayout.Controls.Add(this.comboBoxSize, 1, 1);
			this.tblLayout.Controls.Add(this.lblCtrlInfo, 0, 0);
			this.tblLayout.Name = "tblLayout";
			// 
			// lblCtrlInfo
			// 
			resources.ApplyResources(this.lblCtrlInfo, "lblCtrlInfo");
			this.tblLayout.SetColumnSpan(this.lblCtrlInfo, 2);
			this.lblCtrlInfo.Name = "lblCtrlInfo";
			// 
			// ResponsiveSizesSelectControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxSelection);
			this.Name = "ResponsiveSizesSelectControl";
			this.groupBoxSelection.ResumeLayout(false);
			this.groupBoxSelection.PerformLayout();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.ComboBox comboBoxSize;
        private System.Windows.Forms.GroupBox groupBoxSelection;
        private System.Windows.Forms.TableLayoutPanel tblLayout;
        private System.Windows.Forms.Label lblCtrlInfo;
    }
}
