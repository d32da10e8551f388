namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs
{
	partial class QueryParametersDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryParametersDialog));
			this.pnlLine = new Infragistics.Win.Misc.UltraPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.pnlFields = new System.Windows.Forms.TableLayoutPanel();
			this.pnlLine.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlLine
			// 
			resources.ApplyResources(this.pnlLine, "pnlLine");
			this.pnlLine.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
			this.pnlLine.Name = "pnlLine";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pnlFields
			// 
			resources.ApplyResources(this.pnlFields, "pnlFields");
			this.pnlFields.Name = "pnlFields";
			// 
			// QueryParametersDialog
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pnlFields);
			this.Controls.Add(this.pnlLine);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QueryParametersDialog";
			this.ShowInTaskbar = false;
			this.pnlLine.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Infragistics.Win.Misc.UltraPanel pnlLine;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TableLayoutPanel pnlFields;
	}
}
