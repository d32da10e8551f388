/*
 * Shows a borderless About dialog drawn over a stretched background bitmap. A color is sampled
 * from the bitmap and applied to the form and its controls, so they blend with the image. The
 * title and version text are filled in on Load. Ctrl+C copies the version text, and Escape closes
 * the dialog with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Jalnora.Common;


using Jalnora.Core.UI;
using Jalnora.ReportEditor.Resources;

namespace Jalnora.ReportEditor.UserInterface
{
	/// <summary>
	/// Dialog about.
	/// </summary>
	public class HelpAbout : Form
	{
		private System.ComponentModel.IContainer components;
		private Label lblInfo;
		private Button btnOk;
		private Label lblCopyright;
		private TableLayoutPanel tblLayout;
		private string m_VersionInfo = string.Empty;

		/// <summary>
		/// Constructor.
		/// </summary>
		public HelpAbout()
		{
			// Right-to-left settings are applied before InitializeComponent, so the controls are
			// created with the mirrored layout.
			if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
			{
				RightToLeft = RightToLeft.Yes;
				RightToLeftLayout = true;
			}

			InitializeComponent();

            Bitmap bmpAbout = Properties.Resources.About;
			try
			{
				// Samples pixel (10,10) as the background color. If sampling throws, for example
				// on a smaller bitmap, the colors set in the designer are kept.
				Color clrAbout = bmpAbout.GetPixel(10, 10);
				Color clrBackground = Color.FromArgb(clrAbout.ToArgb());
				this.BackColor = lblCopyright.BackColor = lblInfo.BackColor = btnOk.BackColor = clrBackground;
			}
			catch
			{}
			this.BackgroundImage = bmpAbout;
			this.BackgroundImageLayout = ImageLayout.Stretch;

			Load += new EventHandler(HelpAbout_Load);
		}

		#region Overrides

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// CTRL+C
			if (keyData == (Keys.C | Keys.Control))
			{
				Clipboard.SetText(m_VersionInfo);
				return true;
			}
			else if ((keyData & (Keys.Control | Keys.Alt)) == 0 && ((keyData & Keys.KeyCode) == Keys.Escape))
			{
				DialogResult = DialogResult.Cancel;
				Close();
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		#endregion

		private void HelpAbout_Load(object sender, System.EventArgs e)
		{
			this.Text = Core.UI.Resources.Messages.FormatAboutProduct(ProductVersionHelper.Info.ProductName);
			// Builds the full version name, a newline and the formatted friendly version. Ctrl+C
			// copies this text, which is empty until Load has run.
			m_VersionInfo = string.Format("{0}{2}{1}", ProductVersionHelper.Info.FullVersionName, Core.UI.Resources.Messages.FormatVersion(global::Elderen.Win.UserInterface.InfoHelper.GetFriendlyVersion()), System.Environment.NewLine);
			lblCopyright.Text = Core.UI.Resources.Messages.FormatCopyrightWithVersion(m_VersionInfo, "2025");
		}

		private void ok_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpAbout));
			this.lblInfo = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.tblLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			resources.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.BackColor = System.Drawing.Color.Transparent;
			this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(108, 106, 111);
			this.lblInfo.Name = "lblInfo";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.ForeColor = System.Drawing.Color.FromArgb(108, 106, 111);
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.ok_Click);
			// 
			// lblCopyright
			// 
			resources.ApplyResources(this.lblCopyright, "lblCopyright");
			this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
			this.lblCopyright.ForeColor = System.Drawing.Color.FromArgb(108, 106, 111);
			this.lblCopyright.Name = "lblCopyright";
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.BackColor = System.Drawing.Color.Transparent;
			this.tblLayout.Controls.Add(this.lblCopyright, 0, 2);
			this.tblLayout.Controls.Add(this.btnOk, 0, 6);
			this.tblLayout.Controls.Add(this.lblInfo, 0, 4);
			this.tblLayout.ForeColor = System.Drawing.Color.White;
			this.tblLayout.Name = "tblLayout";
			// 
			// HelpAbout
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tblLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HelpAbout";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
