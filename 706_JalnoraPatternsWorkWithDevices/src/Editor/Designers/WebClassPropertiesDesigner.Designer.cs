namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{
	partial class WebClassPropertiesDesigner
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebClassPropertiesDesigner));
			this.cboClasses = new ThemeClassesCombobox();
			this.label29 = new System.Windows.Forms.Label();
			this.cboThemes = new ThemeComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboClasses
			// 
			resources.ApplyResources(this.cboClasses, "cboClasses");
			this.cboClasses.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboClasses.DropDownHeight = 500;
			this.cboClasses.DropDownWidth = 200;
			this.cboClasses.FormattingEnabled = true;
			this.cboClasses.Name = "cboClasses";
			this.cboClasses.Theme = null;
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// cboThemes
			// 
			resources.ApplyResources(this.cboThemes, "cboThemes");
			this.cboThemes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboThemes.FormattingEnabled = true;
			this.cboThemes.Name = "cboThemes";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.label29, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.cboThemes, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.cboClasses, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// WebClassPropertiesDesigner
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.panel1);
			this.Name = "WebClassPropertiesDesigner";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	}
}
