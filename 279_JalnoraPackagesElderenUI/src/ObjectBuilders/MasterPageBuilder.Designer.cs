namespace Jalnora.Packages.Elderen.UI.ObjectBuilders
{
	public partial class MasterPageBuilder 
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterPageBuilder));
            this.availablesTemplates = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tblLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // availablesTemplates
            // 
            resources.ApplyResources(this.availablesTemplates, "availablesTemplates");
            this.availablesTemplates.Name = "availablesTemplates";
            this.availablesTemplates.UseCompatibleStateImageBehavior = false;
            this.availablesTemplates.View = System.Windows.Forms.View.Tile;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // tblLayout
            // 
            resources.ApplyResources(this.tblLayout, "tblLayout");
            this.tblLayout.Controls.Add(this.label1, 0, 0);
            this.tblLayout.Controls.Add(this.availablesTemplates, 0, 1);
            this.tblLayout.Name = "tblLayout";
            // 
            // MasterPageBuilder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblLayout);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasterPageBuilder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.MasterPageBuilder_Load);
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            this.ResumeLayout(false);
		}

		#endregion
        private System.Windows.Forms.ListView availablesTemplates;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TableLayoutPanel tblLayout;
	}
}
