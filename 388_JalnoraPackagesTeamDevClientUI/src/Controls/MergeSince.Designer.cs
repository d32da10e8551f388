namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	partial class MergeSince
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeSince));
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radioDate = new System.Windows.Forms.RadioButton();
            this.radioRevision = new System.Windows.Forms.RadioButton();
            this.txtRevisionId = new System.Windows.Forms.TextBox();
            this.commitDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblRevisionId = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.commitDate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleDescription = null;
            this.btnConfirm.AccessibleName = null;
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.BackgroundImage = null;
            this.btnConfirm.Font = null;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioDate
            // 
            this.radioDate.AccessibleDescription = null;
            this.radioDate.AccessibleName = null;
            resources.ApplyResources(this.radioDate, "radioDate");
            this.radioDate.BackgroundImage = null;
            this.radioDate.Font = null;
            this.radioDate.Name = "radioDate";
            this.radioDate.TabStop = true;
            this.radioDate.UseVisualStyleBackColor = true;
            this.radioDate.CheckedChanged += new System.EventHandler(this.radioDate_CheckedChanged);
            // 
            // radioRevision
            // 
            this.radioRevision.AccessibleDescription = null;
            this.radioRevision.AccessibleName = null;
            resources.ApplyResources(this.radioRevision, "radioRevision");
            this.radioRevision.BackgroundImage = null;
            this.radioRevision.Font = null;
            this.radioRevision.Name = "radioRevision";
            this.radioRevision.TabStop = true;
            this.radioRevision.UseVisualStyleBackColor = true;
            this.radioRevision.CheckedChanged += new System.EventHandler(this.radioRevision_CheckedChanged);
            // 
            // txtRevisionId
            // 
            this.txtRevisionId.AccessibleDescription = null;
            this.txtRevisionId.AccessibleName = null;
            resources.ApplyResources(this.txtRevisionId, "txtRevisionId");
            this.txtRevisionId.BackgroundImage = null;
            this.txtRevisionId.Font = null;
            this.txtRevisionId.Name = "txtRevisionId";
            this.txtRevisionId.TextChanged += new System.EventHandler(this.txtRevisionId_TextChanged);
            // 
            // commitDate
            // 
            this.commitDate.AccessibleDescription = null;
            this.commitDate.AccessibleName = null;
            resources.ApplyResources(this.commitDate, "commitDate");
            this.commitDate.BackgroundImage = null;
            this.commitDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.commitDate.Font = null;
            this.commitDate.MaskInput = "{date} hh:mm:ss";
            this.commitDate.Name = "commitDate";
            this.commitDate.Value = null;
            this.commitDate.ValueChanged += new System.EventHandler(this.commitDate_ValueChanged);
            // 
            // lblRevisionId
            // 
            this.lblRevisionId.AccessibleDescription = null;
            this.lblRevisionId.AccessibleName = null;
            resources.ApplyResources(this.lblRevisionId, "lblRevisionId");
            this.lblRevisionId.Font = null;
            this.lblRevisionId.Name = "lblRevisionId";
            // 
            // lblDate
            // 
            this.lblDate.AccessibleDescription = null;
            this.lblDate.AccessibleName = null;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Font = null;
            this.lblDate.Name = "lblDate";
            // 
            // MergeSince
            // 
            this.AcceptButton = this.btnConfirm;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.radioDate);
            this.Controls.Add(this.radioRevision);
            this.Controls.Add(this.txtRevisionId);
            this.Controls.Add(this.commitDate);
            this.Controls.Add(this.lblRevisionId);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MergeSince";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.commitDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.RadioButton radioDate;
		private System.Windows.Forms.RadioButton radioRevision;
		private System.Windows.Forms.TextBox txtRevisionId;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor commitDate;
		private System.Windows.Forms.Label lblRevisionId;
		private System.Windows.Forms.Label lblDate;
		
	}
}
