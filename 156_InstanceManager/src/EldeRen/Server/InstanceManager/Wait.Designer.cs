namespace EldeRen.Server.InstanceManager
{
    partial class Wait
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wait));
            this.picProgress = new System.Windows.Forms.PictureBox();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.LBL_Status = new System.Windows.Forms.Label();
            this.cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // LBL_Status
            // 
            resources.ApplyResources(this.LBL_Status, "LBL_Status");
            this.LBL_Status.Name = "LBL_Status";
            // 
            // cancel
            // 
            resources.ApplyResources(this.cancel, "cancel");
            this.cancel.Name = "cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // picTitle
            // 
            resources.ApplyResources(this.picTitle, "picTitle");
            this.picTitle.ErrorImage = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
            this.picTitle.Image = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
            this.picTitle.InitialImage = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLiaHeader;
            this.picTitle.Name = "picTitle";
            this.picTitle.TabStop = false;
            // 
            // picProgress
            // 
            resources.ApplyResources(this.picProgress, "picProgress");
            this.picProgress.BackColor = System.Drawing.Color.White;
            this.picProgress.ErrorImage = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLia_2x;
            this.picProgress.Image = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLia_2x;
            this.picProgress.InitialImage = global::EldeRen.Server.InstanceManager.Properties.Resources.DorveLia_2x;
            this.picProgress.Name = "picProgress";
            this.picProgress.TabStop = false;
            // 
            // Wait
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.picProgress);
            this.Controls.Add(this.LBL_Status);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Wait";
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label LBL_Status;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.PictureBox picProgress;
    }
}
