/*
 * Shows a fixed-size, non-resizable dialog with a title, a body text, a warning icon and an OK
 * button that closes it with DialogResult.OK. Its link opens the default browser at the product
 * site, with a query carrying the site identifier, the current cloud-session token and the product
 * version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using System.Diagnostics;
using System.Drawing;

using Jalnora.Common.Configuration;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;

using Jalnora.Common;

namespace Elderen.Win.UserInterface
{
  public class AuthorizeDialog : Form
  {
    private System.ComponentModel.IContainer components = null;
    LinkLabel linkLabelDetails;

    Button button_OK;
    PictureBox pictureBoxDetails;
    Label labelTitle;
    Label labelBody;

		public AuthorizeDialog()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Opens the default browser with the correct URL and then returns.
		/// </summary>
		void linkLabelDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            string site;
            // Uses the user setting when one is stored; otherwise it falls back to the built-in
            // default site.
            if (!ConfigurationHelper.TryGetUserSetting(WebServicesHelper.ProductSite, out site))
				site = WebServicesHelper.DefaultProductSite;
            UriBuilder builder = new UriBuilder(site);

			string id;
            // The return value is ignored, so the link still opens when no token is available.
            GeneXusAuthentication.GeneXusCloudSession.GetInstance().TryGetToken(out id);
            List<string> toUrlEncode = new List<string>();
			toUrlEncode.Add(WebServicesHelper.GXtech_IDE_Site.ToString());
			toUrlEncode.Add(id);
            toUrlEncode.Add(ProductVersionHelper.Info.VersionNumber);

			// Each value is URL-encoded on its own and then joined with '&', so the query holds
			// three bare values in a fixed order with no parameter names.
			builder.Query = string.Join("&", toUrlEncode.Select(value => HttpUtility.UrlEncode(value)));
			
            // Hands the URL to the shell, which opens it in the default browser, and returns at
            // once without waiting.
            Process.Start(builder.ToString());
			return;
		}

		private void load(object sender, EventArgs e)
		{
			// The icon is converted to a bitmap on Load, so it is set only after
			// InitializeComponent has created the picture box.
			pictureBoxDetails.Image = (Image)GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.StatusWarning);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthorizeDialog));
			this.labelTitle = new System.Windows.Forms.Label();
			this.linkLabelDetails = new System.Windows.Forms.LinkLabel();
			this.button_OK = new System.Windows.Forms.Button();
			this.pictureBoxDetails = new System.Windows.Forms.PictureBox();
			this.labelBody = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetails)).BeginInit();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.AccessibleDescription = null;
			this.labelTitle.AccessibleName = null;
			resources.ApplyResources(this.labelTitle, "labelTitle");
			this.labelTitle.Font = null;
			this.labelTitle.Name = "labelTitle";
			// 
			// linkLabelDetails
			// 
			this.linkLabelDetails.AccessibleDescription = null;
			this.linkLabelDetails.AccessibleName = null;
			resources.ApplyResources(this.linkLabelDetails, "linkLabelDetails");
			this.linkLabelDetails.Font = null;
			this.linkLabelDetails.Name = "linkLabelDetails";
			this.linkLabelDetails.TabStop = true;
			this.linkLabelDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDetails_LinkClicked);
			// 
			// button_OK
			// 
			this.button_OK.AccessibleDescription = null;
			this.button_OK.AccessibleName = null;
			resources.ApplyResources(this.button_OK, "button_OK");
			this.button_OK.BackgroundImage = null;
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Font = null;
			this.button_OK.Name = "button_OK";
			this.button_OK.UseVisualStyleBackColor = true;
			// 
			// pictureBoxDetails
			// 
			this.pictureBoxDetails.AccessibleDescription = null;
			this.pictureBoxDetails.AccessibleName = null;
			resources.ApplyResources(this.pictureBoxDetails, "pictureBoxDetails");
			this.pictureBoxDetails.BackgroundImage = null;
			this.pictureBoxDetails.Font = null;
			this.pictureBoxDetails.ImageLocation = null;
			this.pictureBoxDetails.Name = "pictureBoxDetails";
			this.pictureBoxDetails.TabStop = false;
			// 
			// labelBody
			// 
			this.labelBody.AccessibleDescription = null;
			this.labelBody.AccessibleName = null;
			resources.ApplyResources(this.labelBody, "labelBody");
			this.labelBody.Font = null;
			this.labelBody.Name = "labelBody";
			// 
			// AuthorizeDialog
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = null;
			this.Controls.Add(this.labelBody);
			this.Controls.Add(this.pictureBoxDetails);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.linkLabelDetails);
			this.Controls.Add(this.labelTitle);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AuthorizeDialog";
			this.Load += new System.EventHandler(this.load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetails)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
