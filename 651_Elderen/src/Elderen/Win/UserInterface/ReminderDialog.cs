/*
 * A dialog lists products whose day-limited licenses have ten or fewer days left and closes itself
 * with OK after a countdown. LoadLicensesAboutToExpire must run before the dialog is shown. It
 * reads the permanently ignored product list from a user setting, fills the list view, and writes
 * the pruned list back. Activation starts a one-second timer, and focus leaving a button stops it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Helpers.Protection;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers;

namespace Elderen.Win.UserInterface
{
	internal class ReminderDialog : Form
	{
		private Timer countdownTimer;
		private int secondsLeft;
		private List<string> ignoredProducts;
		private System.ComponentModel.IContainer components;
		private ListView productsList;
		private Label lblProductsAboutToExpire;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private Button btnPermanentlyIgnore;
		private Button btnIgnore;
		private Label lblFinalMessage;
		private Button btnRemindMeLater;

		public ReminderDialog()
		{
			secondsLeft = 60;
			ignoredProducts = new List<string>();
			InitializeComponent();
			// This button stays hidden, so its Yes result cannot be chosen by the user.
			btnRemindMeLater.Visible = false;
		}

		public bool LoadLicensesAboutToExpire(LicenseInfo[] licensesInfo)
		{
			if (licensesInfo == null) return false;
			try
			{
				LoadIgnoredProducts();
				var licensesByProduct = new Dictionary<string, LicenseInfo>();
				foreach (var licenseInfo in licensesInfo)
				{
					// Only licenses that are authorized, not legacy and not renewable are
					// considered.
					if (licenseInfo.IsAuthorized && 
						!licenseInfo.IsLegacy &&
						!licenseInfo.IsRenewable)
					{
						LicenseInfo originalLicenseInfo;
						if(!licensesByProduct.TryGetValue(licenseInfo.ProductName, out originalLicenseInfo))
							licensesByProduct.Add(licenseInfo.ProductName, licenseInfo);
						else 
						{
							// For duplicate products, the license giving the most time wins. An
							// unlimited license replaces a day-limited one, and a stored unlimited
							// license is never replaced. For example, licenses with 3 and then 20
							// days keep the 20-day one, so that product is not listed.
							if(originalLicenseInfo.IsLimitedByDays)
							{
								if(!licenseInfo.IsLimitedByDays || licenseInfo.RemainDays > originalLicenseInfo.RemainDays)
									licensesByProduct[licenseInfo.ProductName] = licenseInfo;
							}
						}
					}
				}
				foreach (var info in licensesByProduct.Values)
				{
					if (info.IsLimitedByDays && info.RemainDays <= 10)
					{
						if (!IsIgnored(info.ProductName))
						{
							var item = productsList.Items.Add(info.ProductName);
							item.SubItems.Add((info.RemainDays == 1) ? Elderen.Win.Resources.Messages.OneDay : Elderen.Win.Resources.Messages.FormatNDays(info.RemainDays));
						}
					}
					else
					{
						// A product that is no longer near expiry leaves the ignored list, so it
						// is shown again if it later nears expiry.
						RemoveIgnored(info.ProductName);
					}
				}
				SaveIgnoredProducts();
				// The result is true only when at least one product row was added; the caller can
				// skip showing the dialog otherwise.
				return productsList.Items.Count > 0;
			}
			catch (Exception e) { ExceptionManager.LogException(e); }
			return false;
		}

		/// <summary>
		/// Every listed row is ignored permanently. The button's OK DialogResult then closes the
		/// dialog.
		/// </summary>
		private void btnPermanentlyIgnore_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in productsList.Items)
			{
				AddIgnored(item.Text); 
			}
			SaveIgnoredProducts();
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			if (countdownTimer != null)
				countdownTimer.Stop();
			// A fresh timer is created on each activation. secondsLeft is not reset, so the
			// countdown resumes where it stopped.
			countdownTimer = new Timer();
			countdownTimer.Interval = 1000;
			countdownTimer.Tick += new EventHandler(countdownTimer_Tick);
			countdownTimer.Start();
			lblFinalMessage.Visible = true;
			// The immediate tick shows the first count without a one-second wait. Because of the
			// post-decrement, 60 is shown first, and the tick after 1 closes the dialog.
			countdownTimer_Tick(this, EventArgs.Empty);
		}

		private void countdownTimer_Tick(object sender, EventArgs e)
		{
			if (secondsLeft <= 0)
			{
				DialogResult = DialogResult.OK;
				Close();
				return;
			}
			lblFinalMessage.Text = string.Format(DlogStrings.getA63(), secondsLeft--);
		}

		private void button_Leave(object sender, EventArgs e)
		{
			// Moving focus off a button counts as user interaction, which cancels the automatic
			// close.
			if (countdownTimer.Enabled)
			{
				countdownTimer.Stop();
				lblFinalMessage.Visible = false;
			}
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);
			countdownTimer.Stop();
		}

		private void LoadIgnoredProducts()
		{
			ignoredProducts.Clear();
			string data;
			// The setting holds product names separated by semicolons.
			if(ConfigurationHelper.TryGetUserSetting(DlogStrings.getA126(), out data))
				ignoredProducts.AddRange(data.Split(';'));
		}

		private void SaveIgnoredProducts()
		{
			// An empty list removes the setting instead of storing an empty value.
			if (ignoredProducts.Count > 0)
			{
				string permanentlyIgnored = System.Convert.ToString(string.Join(DlogStrings.getA178(), ignoredProducts));
				ConfigurationHelper.SetUserSetting(DlogStrings.getA126(), permanentlyIgnored);
			}
			else
				ConfigurationHelper.RemoveUserSetting(DlogStrings.getA126());
		}

		private bool IsIgnored(string product)
		{
			return ignoredProducts.Contains(product);
		}

		private void RemoveIgnored(string product)
		{
			ignoredProducts.Remove(product);
		}

		private void AddIgnored(string product)
		{
			if (!ignoredProducts.Contains(product))
				ignoredProducts.Add(product);
		}

		private void ReminderDialog_Load(object sender, EventArgs e)
		{
			Icon = Images.StatusWarning;
		}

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
			productsList = new System.Windows.Forms.ListView();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			lblProductsAboutToExpire = new System.Windows.Forms.Label();
			btnPermanentlyIgnore = new System.Windows.Forms.Button();
			btnIgnore = new System.Windows.Forms.Button();
			lblFinalMessage = new System.Windows.Forms.Label();
			btnRemindMeLater = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// productsList
			// 
			productsList.Columns.AddRange(new ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			productsList.Location = new System.Drawing.Point(12, 34);
			productsList.Name = DlogStrings.getA184();
			productsList.Size = new System.Drawing.Size(382, 180);
			productsList.TabIndex = 2;
			productsList.UseCompatibleStateImageBehavior = false;
			productsList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			columnHeader1.Text = DlogStrings.getA160();
			columnHeader1.Width = 293;
			// 
			// columnHeader2
			// 
			columnHeader2.Text = DlogStrings.getA218();
			columnHeader2.Width = 85;
			// 
			// lblProductsAboutToExpire
			// 
			lblProductsAboutToExpire.AutoSize = true;
			lblProductsAboutToExpire.Location = new System.Drawing.Point(12, 9);
			lblProductsAboutToExpire.Name = DlogStrings.getA242();
			lblProductsAboutToExpire.Size = new System.Drawing.Size(282, 13);
			lblProductsAboutToExpire.TabIndex = 1;
			lblProductsAboutToExpire.Text = DlogStrings.getA258();
			// 
			// btnPermanentlyIgnore
			// 
			btnPermanentlyIgnore.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnPermanentlyIgnore.Location = new System.Drawing.Point(169, 230);
			btnPermanentlyIgnore.Name = DlogStrings.getA382();
			btnPermanentlyIgnore.Size = new System.Drawing.Size(107, 23);
			btnPermanentlyIgnore.TabIndex = 3;
			btnPermanentlyIgnore.Text = DlogStrings.getA412();
			btnPermanentlyIgnore.UseVisualStyleBackColor = true;
			btnPermanentlyIgnore.Click += new System.EventHandler(btnPermanentlyIgnore_Click);
			// 
			// btnIgnore
			// 
			btnIgnore.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnIgnore.Location = new System.Drawing.Point(282, 230);
			btnIgnore.Name = DlogStrings.getA440();
			btnIgnore.Size = new System.Drawing.Size(112, 23);
			btnIgnore.TabIndex = 0;
			btnIgnore.Text = DlogStrings.getA466();
			btnIgnore.UseVisualStyleBackColor = true;
			btnIgnore.Leave += new EventHandler(button_Leave);
			// 
			// lblFinalMessage
			// 
			lblFinalMessage.AutoSize = true;
			lblFinalMessage.Location = new System.Drawing.Point(256, 211);
			lblFinalMessage.Name = DlogStrings.getA502();
			lblFinalMessage.Size = new System.Drawing.Size(132, 13);
			lblFinalMessage.TabIndex = 4;
			lblFinalMessage.Text = DlogStrings.getA534();
			// 
			// btnRemindMeLater
			// 
			btnRemindMeLater.DialogResult = System.Windows.Forms.DialogResult.Yes;
			btnRemindMeLater.Location = new System.Drawing.Point(12, 230);
			btnRemindMeLater.Name = DlogStrings.getA590();
			btnRemindMeLater.Size = new System.Drawing.Size(151, 23);
			btnRemindMeLater.TabIndex = 0;
			btnRemindMeLater.Text = DlogStrings.getA624();
			btnRemindMeLater.UseVisualStyleBackColor = true;
			btnRemindMeLater.Leave += new EventHandler(button_Leave);
			// 
			// ReminderDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(406, 264);
			this.Controls.Add(lblFinalMessage);
			this.Controls.Add(btnRemindMeLater);
			this.Controls.Add(btnIgnore);
			this.Controls.Add(btnPermanentlyIgnore);
			this.Controls.Add(lblProductsAboutToExpire);
			this.Controls.Add(productsList);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = DlogStrings.getA680();
			this.Text = DlogStrings.getA712();
			this.Load += new EventHandler(ReminderDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
