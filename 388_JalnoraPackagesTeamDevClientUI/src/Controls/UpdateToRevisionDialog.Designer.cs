namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	partial class UpdateToRevisionDialog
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateToRevisionDialog));
			this.btnConfirm = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.radioRevision = new System.Windows.Forms.RadioButton();
			this.txtRevisionId = new System.Windows.Forms.TextBox();
			this.radioLatestRevision = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// btnConfirm
			// 
			resources.ApplyResources(this.btnConfirm, "btnConfirm");
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.UseVisualStyleBackColor = true;
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// radioRevision
			// 
			resources.ApplyResources(this.radioRevision, "radioRevision");
			this.radioRevision.Name = "radioRevision";
			this.radioRevision.TabStop = true;
			this.radioRevision.UseVisualStyleBackColor = true;
			// 
			// txtRevisionId
			// 
			resources.ApplyResources(this.txtRevisionId, "txtRevisionId");
			this.txtRevisionId.Name = "txtRevisionId";
			// 
			// radioLatestRevision
			// 
			resources.ApplyResources(this.radioLatestRevision, "radioLatestRevision");
			this.radioLatestRevision.Name = "radioLatestRevision";
			this.radioLatestRevision.TabStop = true;
			this.radioLatestRevision.UseVisualStyleBackColor = true;
			// 
			// UpdateToRevisionDialog
			// 
			this.AcceptButton = this.btnConfirm;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.radioRevision);
			this.Controls.Add(this.radioLatestRevision);
			this.Controls.Add(this.txtRevisionId);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnConfirm);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateToRevisionDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btnConfirm;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.RadioButton radioRevision;
		private System.Windows.Forms.TextBox txtRevisionId;
		private System.Windows.Forms.RadioButton radioLatestRevision;
	}
}
