using System.Windows.Forms;
namespace Jalnora.Core.UI.Dialogs
{
	partial class FeedbackControl
	{
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private System.Windows.Forms.RichTextBox txtDetails;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.PictureBox feedbackSpin;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
		private System.Windows.Forms.Timer timer1;

		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de componentes

		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedbackControl));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.feedbackSpin = new System.Windows.Forms.PictureBox();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.txtDetails = new System.Windows.Forms.RichTextBox();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblDescription = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.feedbackSpin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			this.tblLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.feedbackSpin, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraExpandableGroupBox1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tblLayout, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// feedbackSpin
			// 
			resources.ApplyResources(this.feedbackSpin, "feedbackSpin");
			this.feedbackSpin.ErrorImage = global::Jalnora.Core.UI.Properties.Resources.ErrorUnknownItem;
			this.feedbackSpin.Name = "feedbackSpin";
			this.feedbackSpin.TabStop = false;
			// 
			// ultraExpandableGroupBox1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraExpandableGroupBox1, 2);
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			resources.ApplyResources(this.ultraExpandableGroupBox1, "ultraExpandableGroupBox1");
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(550, 200);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Plain;
			this.ultraExpandableGroupBox1.ExpandedStateChanged += new System.EventHandler(this.UltraExpandableGroupBox1ExpandedStateChanged);
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtDetails);
			resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			// 
			// txtDetails
			// 
			this.txtDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txtDetails, "txtDetails");
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ReadOnly = true;
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.progressBar1, 0, 1);
			this.tblLayout.Controls.Add(this.lblDescription, 0, 0);
			this.tblLayout.Name = "tblLayout";
			// 
			// progressBar1
			// 
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblDescription.Name = "lblDescription";
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// FeedbackControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "FeedbackControl";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.feedbackSpin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
