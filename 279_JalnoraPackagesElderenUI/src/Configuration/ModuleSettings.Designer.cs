namespace Jalnora.Packages.Elderen.UI.Configuration
{
    partial class ModuleSettings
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleSettings));
            this.txtCacheLocation = new System.Windows.Forms.TextBox();
            this.btnCacheClean = new System.Windows.Forms.Button();
            this.lblCacheLocation = new System.Windows.Forms.Label();
            this.moduleManagmentBox = new System.Windows.Forms.GroupBox();
            this.moduleManagmentBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCacheLocation
            // 
            resources.ApplyResources(this.txtCacheLocation, "txtCacheLocation");
            this.txtCacheLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtCacheLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtCacheLocation.Name = "txtCacheLocation";
            // 
            // btnCacheClean
            // 
            resources.ApplyResources(this.btnCacheClean, "btnCacheClean");
            this.btnCacheClean.Name = "btnCacheClean";
            this.btnCacheClean.UseVisualStyleBackColor = true;
            this.btnCacheClean.Click += new System.EventHandler(this.btnCacheClean_Click);
            // 
            // lblCacheLocation
            // 
            resources.ApplyResources(this.lblCacheLocation, "lblCacheLocation");
            this.lblCacheLocation.Name = "lblCacheLocation";
            // 
            // moduleManagmentBox
            // 
            resources.ApplyResources(this.moduleManagmentBox, "moduleManagmentBox");
            this.moduleManagmentBox.Controls.Add(this.lblCacheLocation);
            this.moduleManagmentBox.Controls.Add(this.txtCacheLocation);
            this.moduleManagmentBox.Controls.Add(this.btnCacheClean);
            this.moduleManagmentBox.Name = "moduleManagmentBox";
            this.moduleManagmentBox.TabStop = false;
            // 
            // ModuleSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moduleManagmentBox);
            this.Name = "ModuleSettings";
            this.moduleManagmentBox.ResumeLayout(false);
            this.moduleManagmentBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtCacheLocation;
        private System.Windows.Forms.Button btnCacheClean;
        private System.Windows.Forms.Label lblCacheLocation;
        private System.Windows.Forms.GroupBox moduleManagmentBox;
    }
}
