namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    partial class ResponsiveSizesDefaults
    {
        /// <summary> 
        /// Variable del diseÃ±ador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estÃ©n usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region CÃ³digo generado por el DiseÃ±ador de componentes

        /// <summary> 
        /// MÃ©todo necesario para admitir el DiseÃ±ador. No se puede modificar
        /// el contenido de este mÃ©todo con el editor de cÃ³digo.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResponsiveSizesDefaults));
			this.groupBoxTableDefault = new System.Windows.Forms.GroupBox();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.labelDefaultLabelWidth = new System.Windows.Forms.Label();
			this.comboBoxDefaultLabelWidth = new System.Windows.Forms.ComboBox();
			this.groupBoxTableDefault.SuspendLayout();
			this.tblLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxTableDefault
			// 
			resources.ApplyResources(this.groupBoxTableDefault, "groupBoxTableDefault");
			this.groupBoxTableDefault.Controls.Add(this.tblLayout);
			this.groupBoxTableDefault.Name = "groupBoxTableDefault";
			this.groupBoxTableDefault.TabStop = false;
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.labelDefaultLabelWidth, 0, 0);
			this.tblLayout.Controls.Add(this.comboBoxDefaultLabelWidth, 1, 0);
			this.tblLayout.Name = "tblLayout";
			// 
			// labelDefaultLabelWidth
			// 
			resources.ApplyResources(this.labelDefaultLabelWidth, "labelDefaultLabelWidth");
			this.labelDefaultLabelWidth.Name = "labelDefaultLabelWidth";
			// 
			// comboBoxDefaultLabelWidth
			// 
			resources.ApplyResources(this.comboBoxDefaultLabelWidth, "comboBoxDefaultLabelWidth");
			this.comboBoxDefaultLabelWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDefaultLabelWidth.FormattingEnabled = true;
			this.comboBoxDefaultLabelWidth.Items.AddRange(new object[] {
            resources.GetString("comboBoxDefaultLabelWidth.Items"),
            resources.GetString("comboBoxDefaultLabelWidth.Items1"),
            resources.GetString("comboBoxDefaultLabelWidth.Items2"),
            resources.GetString("comboBoxDefaultLabelWidth.Items3"),
            resources.GetString("comboBoxDefaultLabelWidth.Items4"),
            resources.GetString("comboBoxDefaultLabelWidth.Items5"),
            resources.GetString("comboBoxDefaultLabelWidth.Items6"),
            resources.GetString("comboBoxDefaultLabelWidth.Items7"),
            resources.GetString("comboBoxDefaultLabelWidth.Items8"),
            resources.GetString("comboBoxDefaultLabelWidth.Items9"),
            resources.GetString("comboBoxDefaultLabelWidth.Items10"),
            resources.GetString("comboBoxDefaultLabelWidth.Items11")});
			this.comboBoxDefaultLabelWidth.Name = "comboBoxDefaultLabelWidth";
			this.comboBoxDefaultLabelWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxDefaultLabelWidth_SelectedIndexChanged);
			// 
			// ResponsiveSizesDefaults
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxTableDefault);
			this.Name = "ResponsiveSizesDefaults";
			this.groupBoxTableDefault.ResumeLayout(false);
			this.groupBoxTableDefault.PerformLayout();
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDefaultLabelWidth;
        private System.Windows.Forms.ComboBox comboBoxDefaultLabelWidth;
		private System.Windows.Forms.GroupBox groupBoxTableDefault;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
	}
}
