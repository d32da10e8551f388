namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	partial class ImportConversionSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportConversionSettings));
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.lblCheckSettings = new System.Windows.Forms.Label();
			this.pnlActions = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnContinue = new System.Windows.Forms.Button();
			this.grpSettings = new System.Windows.Forms.GroupBox();
			this.tblChangeModule = new System.Windows.Forms.TableLayoutPanel();
			this.lblChangeModule = new System.Windows.Forms.Label();
			this.btnSelectParent = new System.Windows.Forms.Button();
			this.lblInformation = new System.Windows.Forms.Label();
			this.lblIdGeneratorDsc = new System.Windows.Forms.Label();
			this.txtIdGeneratorText = new System.Windows.Forms.TextBox();
			this.tblLayout.SuspendLayout();
			this.pnlActions.SuspendLayout();
			this.grpSettings.SuspendLayout();
			this.tblChangeModule.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.lblCheckSettings, 0, 1);
			this.tblLayout.Controls.Add(this.pnlActions, 0, 3);
			this.tblLayout.Controls.Add(this.grpSettings, 0, 2);
			this.tblLayout.Controls.Add(this.lblInformation, 0, 0);
			this.tblLayout.Name = "tblLayout";
			// 
			// lblCheckSettings
			// 
			resources.ApplyResources(this.lblCheckSettings, "lblCheckSettings");
			this.lblCheckSettings.Name = "lblCheckSettings";
			// 
			// pnlActions
			// 
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.pnlActions.Controls.Add(this.btnCancel);
			this.pnlActions.Controls.Add(this.btnContinue);
			this.pnlActions.Name = "pnlActions";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnContinue
			// 
			resources.ApplyResources(this.btnContinue, "btnContinue");
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.UseVisualStyleBackColor = true;
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// grpSettings
			// 
			resources.ApplyResources(this.grpSettings, "grpSettings");
			this.grpSettings.Controls.Add(this.tblChangeModule);
			this.grpSettings.Name = "grpSettings";
			this.grpSettings.TabStop = false;
			// 
			// tblChangeModule
			// 
			resources.ApplyResources(this.tblChangeModule, "tblChangeModule");
			this.tblChangeModule.Controls.Add(this.lblIdGeneratorDsc, 0, 1);
			this.tblChangeModule.Controls.Add(this.lblChangeModule, 0, 0);
			this.tblChangeModule.Controls.Add(this.btnSelectParent, 2, 0);
			this.tblChangeModule.Controls.Add(this.txtIdGeneratorText, 1, 1);
			this.tblChangeModule.Name = "tblChangeModule";
			// 
			// lblChangeModule
			// 
			resources.ApplyResources(this.lblChangeModule, "lblChangeModule");
			this.tblChangeModule.SetColumnSpan(this.lblChangeModule, 2);
			this.lblChangeModule.Name = "lblChangeModule";
			// 
			// btnSelectParent
			// 
			resources.ApplyResources(this.btnSelectParent, "btnSelectParent");
			this.btnSelectParent.Name = "btnSelectParent";
			this.btnSelectParent.UseVisualStyleBackColor = true;
			this.btnSelectParent.Click += new System.EventHandler(this.btnSelectParent_Click);
			// 
			// lblInformation
			// 
			resources.ApplyResources(this.lblInformation, "lblInformation");
			this.lblInformation.Name = "lblInformation";
			// 
			// lblIdGeneratorDsc
			// 
			resources.ApplyResources(this.lblIdGeneratorDsc, "lblIdGeneratorDsc");
			this.lblIdGeneratorDsc.Name = "lblIdGeneratorDsc";
			// 
			// txtIdGeneratorText
			// 
			resources.ApplyResources(this.txtIdGeneratorText, "txtIdGeneratorText");
			this.tblChangeModule.SetColumnSpan(this.txtIdGeneratorText, 2);
			this.txtIdGeneratorText.Name = "txtIdGeneratorText";
			// 
			// ImportConversionSettings
			// 
			this.AcceptButton = this.btnContinue;
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tblLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportConversionSettings";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ImportConversionSettings_Load);
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.pnlActions.ResumeLayout(false);
			this.grpSettings.ResumeLayout(false);
			this.tblChangeModule.ResumeLayout(false);
			this.tblChangeModule.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TableLayoutPanel tblLayout;
		private System.Windows.Forms.Label lblInformation;
		private System.Windows.Forms.Panel pnlActions;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.TableLayoutPanel tblChangeModule;
		private System.Windows.Forms.Label lblChangeModule;
		private System.Windows.Forms.Button btnSelectParent;
		private System.Windows.Forms.GroupBox grpSettings;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblCheckSettings;
		private System.Windows.Forms.TextBox txtIdGeneratorText;
		private System.Windows.Forms.Label lblIdGeneratorDsc;
	}
}
