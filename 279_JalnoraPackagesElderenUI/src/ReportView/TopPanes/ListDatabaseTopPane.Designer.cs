namespace Jalnora.Packages.Elderen.UI.ReportView.TopPanes
{
	partial class ListDatabaseTopPane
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListDatabaseTopPane));
			this.cboxShowDetail = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// cboxShowDetail
			// 
			this.cboxShowDetail.AccessibleDescription = null;
			this.cboxShowDetail.AccessibleName = null;
			resources.ApplyResources(this.cboxShowDetail, "cboxShowDetail");
			this.cboxShowDetail.BackgroundImage = null;
			this.cboxShowDetail.Font = null;
			this.cboxShowDetail.Name = "cboxShowDetail";
			this.cboxShowDetail.UseVisualStyleBackColor = true;
			this.cboxShowDetail.CheckedChanged += new System.EventHandler(this.cboxShowDetail_CheckedChanged);
			// 
			// ListDatabaseTopPane
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = null;
			this.Controls.Add(this.cboxShowDetail);
			this.Font = null;
			this.Name = "ListDatabaseTopPane";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.CheckBox cboxShowDetail;
	}
}
