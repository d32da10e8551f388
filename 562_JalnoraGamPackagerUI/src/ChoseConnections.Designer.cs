namespace Jalnora.Gam.Packager.UI
{
    partial class ChoseConnections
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
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnConfirm = new System.Windows.Forms.Button();
            this.GBoxCredentials = new System.Windows.Forms.GroupBox();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.TxtUser = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PnlTitle = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PnlSeparator1 = new System.Windows.Forms.Panel();
            this.PnlPage = new System.Windows.Forms.Panel();
            this.PnlSeparator2 = new System.Windows.Forms.Panel();
            this.BtnSelectAll = new System.Windows.Forms.Button();
            this.LblStepDsc = new System.Windows.Forms.Label();
            this.LblStep = new System.Windows.Forms.Label();
            this.GBoxCredentials.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PnlPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(390, 465);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "&Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnConfirm
            // 
            this.BtnConfirm.Location = new System.Drawing.Point(309, 465);
            this.BtnConfirm.Name = "BtnConfirm";
            this.BtnConfirm.Size = new System.Drawing.Size(75, 23);
            this.BtnConfirm.TabIndex = 2;
            this.BtnConfirm.Text = "&Generate";
            this.BtnConfirm.UseVisualStyleBackColor = true;
            this.BtnConfirm.Click += new System.EventHandler(this.BtnConfirm_Click);
            // 
            // GBoxCredentials
            // 
            this.GBoxCredentials.Controls.Add(this.TxtPassword);
            this.GBoxCredentials.Controls.Add(this.TxtUser);
            this.GBoxCredentials.Controls.Add(this.label6);
            this.GBoxCredentials.Controls.Add(this.label5);
            this.GBoxCredentials.Location = new System.Drawing.Point(45, 135);
            this.GBoxCredentials.Name = "GBoxCredentials";
            this.GBoxCredentials.Size = new System.Drawing.Size(360, 81);
            this.GBoxCredentials.TabIndex = 3;
            this.GBoxCredentials.TabStop = false;
            this.GBoxCredentials.Text = "GAM Administrator Credentials";
            // 
            // TxtPassword
            // 
            this.TxtPassword.Location = new System.Drawing.Point(77, 45);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.Size = new System.Drawing.Size(258, 20);
            this.TxtPassword.TabIndex = 17;
            this.TxtPassword.UseSystemPasswordChar = true;
            this.TxtPassword.TextChanged += new System.EventHandler(this.TxtCredentials_TextChanged);
            // 
            // TxtUser
            // 
            this.TxtUser.Location = new System.Drawing.Point(77, 19);
            this.TxtUser.Name = "TxtUser";
            this.TxtUser.Size = new System.Drawing.Size(258, 20);
            this.TxtUser.TabIndex = 16;
            this.TxtUser.TextChanged += new System.EventHandler(this.TxtCredentials_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Password:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "User:";
            // 
            // PnlTitle
            // 
            this.PnlTitle.BackColor = System.Drawing.Color.White;
            this.PnlTitle.Controls.Add(this.LblStepDsc);
            this.PnlTitle.Controls.Add(this.LblStep);
            this.PnlTitle.Controls.Add(this.pictureBox1);
            this.PnlTitle.Location = new System.Drawing.Point(0, 0);
            this.PnlTitle.Name = "PnlTitle";
            this.PnlTitle.Size = new System.Drawing.Size(478, 65);
            this.PnlTitle.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Jalnora.Gam.Packager.UI.Properties.Resources.gam;
            this.pictureBox1.InitialImage = global::Jalnora.Gam.Packager.UI.Properties.Resources.gam;
            this.pictureBox1.Location = new System.Drawing.Point(410, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // PnlSeparator1
            // 
            this.PnlSeparator1.Location = new System.Drawing.Point(0, 74);
            this.PnlSeparator1.Name = "PnlSeparator1";
            this.PnlSeparator1.Size = new System.Drawing.Size(478, 10);
            this.PnlSeparator1.TabIndex = 8;
            // 
            // PnlPage
            // 
            this.PnlPage.Controls.Add(this.GBoxCredentials);
            this.PnlPage.Location = new System.Drawing.Point(12, 90);
            this.PnlPage.Name = "PnlPage";
            this.PnlPage.Size = new System.Drawing.Size(453, 352);
            this.PnlPage.TabIndex = 9;
            // 
            // PnlSeparator2
            // 
            this.PnlSeparator2.Location = new System.Drawing.Point(0, 448);
            this.PnlSeparator2.Name = "PnlSeparator2";
            this.PnlSeparator2.Size = new System.Drawing.Size(478, 10);
            this.PnlSeparator2.TabIndex = 10;
            // 
            // BtnSelectAll
            // 
            this.BtnSelectAll.Location = new System.Drawing.Point(12, 465);
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.BtnSelectAll.TabIndex = 4;
            this.BtnSelectAll.Text = "&Select All";
            this.BtnSelectAll.UseVisualStyleBackColor = true;
            this.BtnSelectAll.Visible = false;
            this.BtnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // LblStepDsc
            // 
            this.LblStepDsc.AutoSize = true;
            this.LblStepDsc.Location = new System.Drawing.Point(32, 33);
            this.LblStepDsc.Name = "LblStepDsc";
            this.LblStepDsc.Size = new System.Drawing.Size(97, 13);
            this.LblStepDsc.TabIndex = 2;
            this.LblStepDsc.Text = "Select file to export";
            // 
            // LblStep
            // 
            this.LblStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.LblStep.Location = new System.Drawing.Point(13, 13);
            this.LblStep.Name = "LblStep";
            this.LblStep.Size = new System.Drawing.Size(391, 23);
            this.LblStep.TabIndex = 1;
            this.LblStep.Text = "Step 1: Select file to export";
            // 
            // ChoseConnections
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 500);
            this.Controls.Add(this.BtnSelectAll);
            this.Controls.Add(this.PnlSeparator2);
            this.Controls.Add(this.PnlPage);
            this.Controls.Add(this.PnlSeparator1);
            this.Controls.Add(this.PnlTitle);
            this.Controls.Add(this.BtnConfirm);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ChoseConnections";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EldeRen Access Manager";
            this.GBoxCredentials.ResumeLayout(false);
            this.GBoxCredentials.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PnlPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnConfirm;
        private System.Windows.Forms.GroupBox GBoxCredentials;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.TextBox TxtUser;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel PnlTitle;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel PnlSeparator1;
		private System.Windows.Forms.Panel PnlPage;
		private System.Windows.Forms.Panel PnlSeparator2;
		private System.Windows.Forms.Button BtnSelectAll;
		private System.Windows.Forms.Label LblStepDsc;
		private System.Windows.Forms.Label LblStep;
    }
}
