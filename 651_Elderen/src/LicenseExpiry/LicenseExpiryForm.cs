using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Protection;
using Jalnora.Elderen.UI.Resources;
using Elderen.Win.Resources;
using Messages = Elderen.Win.Resources.Messages;

namespace LicenseExpiry
{
	/// <summary>
	/// This is the Form to be shown to the end-user. Its show the list of
	/// licences that are about to expire.
	/// </summary>
	internal partial class LicenseExpiryForm : Form
	{
		private System.Windows.Forms.Timer m_timer;
		private int m_timeToExpire;
		private List<string> m_userConfiguration;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LicenseExpiryForm(bool option) 
		{
			InitializeComponent();
			m_timeToExpire = 60; // One minute
			m_userConfiguration = new List<string>();

			// The form always hides this button, so only Close and the ignore button are offered.
			btKeepReminding.Visible = false;
		}
		/// <summary>
		/// Validates the user licenses, check if any licence is 
		/// about to expire (10 days or less). And only licences with 
		/// day limitations are considered.
		/// </summary>
		/// <param name="licenseInfos"></param>
		/// <returns>True if any licence is about to expire.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool PopulateLicenseWarnings(LicenseInfo[] licenseInfos)
		{
			// A null array returns before the saved settings are loaded or written.
			if (licenseInfos == null)
				return false;


			try
			{
				LoadUserConfiguration();

				Dictionary<string, LicenseInfo> licenses = new Dictionary<string, LicenseInfo>();
				LicenseInfo license;
				foreach (LicenseInfo licenseInfo in licenseInfos)
				{
					// Legacy licenses are skipped so they are not mixed with
					// normal product licenses.
				    if (licenseInfo.IsLegacy)
				        continue;

					// The first licence seen for a product is kept. A later one replaces it only
					// while the kept one is limited by days, and only if the new one is unlimited
					// or has more days left. For example, 3 days then 20 days keeps 20, so the
					// product is not listed.
					if (!licenses.TryGetValue(licenseInfo.ProductName, out license))
					{
						licenses.Add(licenseInfo.ProductName, licenseInfo);
                    }
					else
					{
						// Once an unlimited licence is kept for a product, no later licence
						// replaces it.
						if (license.IsLimitedByDays)
						{
							if (!licenseInfo.IsLimitedByDays
								|| licenseInfo.RemainDays > license.RemainDays)
							{
								licenses[licenseInfo.ProductName] = licenseInfo;
							}
						}
					}
				}
				// Check which ones are about to expire. 
				foreach (LicenseInfo license1 in licenses.Values)
				{
					if (license1.IsLimitedByDays && license1.RemainDays <= 10
						&& !license1.IsLegacy)
					{
						// Products the user chose not to be reminded about are left out of the
						// list but stay in the closed list.
						if (!IsProductClosed(license1.ProductName))
						{
							lvExpired.Items.Add(license1.ProductName).SubItems.Add(license1.RemainDays == 1 ? Messages.OneDay : Messages.FormatNDays(license1.RemainDays));
						}
					}
					else
					{
						// A product that is no longer near expiry leaves the closed list, so
						// reminders start again when a later licence for it nears its end.
						RemoveFromClosedProducts(license1.ProductName);
					}
				}
				// Save user choice configuration
				SaveUserConfiguration();

				// The caller shows the dialog only when this is true.
				return lvExpired.Items.Count > 0;
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
				// Any failure is logged and reported as nothing to show, so the dialog is not
				// displayed.
				return false;
			}
		}

		/// <summary>
		/// User won't be prompt again for the product license.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btIgnore_Click(object sender, EventArgs e)
		{
			// Save the user configuration
			foreach (ListViewItem lvi in lvExpired.Items)
			{
				// This button's DialogResult is OK, so the form closes after the click.
				AddToClosedProducts(lvi.Text);
			}

			SaveUserConfiguration();
		}

		/// <summary>
		/// Sets a timer to close this form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			// Activation can happen many times. Disposing the previous timer keeps a single timer
			// ticking.
			if (m_timer != null)
			{
				m_timer.Stop();
				m_timer.Dispose();
			}
			// The count in m_timeToExpire is not reset here, so reactivating the form resumes the
			// countdown instead of restarting it.
			m_timer = new System.Windows.Forms.Timer();
			m_timer.Interval = 1000;
			m_timer.Tick += new System.EventHandler(Timer_Tick);
			m_timer.Start();
			lblTimerMsg.Visible = true;
			// This first call shows the countdown at once instead of one second later.
			Timer_Tick(this, EventArgs.Empty);
		}

		/// <summary>
		/// When ticks decrements the timer. When the time for this 
		/// windows reaches 0 closes it automatically.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Timer_Tick(object sender, EventArgs e)
		{
			if (m_timeToExpire <= 0)
			{
				DialogResult = DialogResult.OK;
				Close();
				return;
			}

			// The post-decrement shows 60 down to 1, and the tick after 1 closes the form, so it
			// closes about one minute after the first activation.
			lblTimerMsg.Text = string.Format(Messages.TimerText, m_timeToExpire--);
		}

		/// <summary>
		/// The focus left a button, so the timer stops and its message is hidden.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StopTimer(object sender, EventArgs e)
		{
			// Leaving either wired button stops the countdown. A later activation starts it again.
			if (m_timer.Enabled)
			{
				m_timer.Stop();
				lblTimerMsg.Visible = false;
			}
		}

		/// <summary>
		/// Cancels the timer when closed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			// Make sure the timer is stopped.
			m_timer.Stop();
		}

		/// <summary>
		/// Loads user configuration from the current platform.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadUserConfiguration()
		{
			m_userConfiguration.Clear();
			string configuration;

			// The stored value is a list of closed product names separated by ';'.
			if (ConfigurationHelper.TryGetUserSetting(@"xS85aCPeycZ5pRFudv", out configuration))
			{
				m_userConfiguration.AddRange(configuration.Split(';'));
			}
		}

		/// <summary>
		/// Saves the user configuration in the current platform.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveUserConfiguration()
		{
			// An empty list removes the setting instead of storing an empty string.
			if (m_userConfiguration.Count > 0)
			{
				string configuration = string.Join(@";", m_userConfiguration);
				ConfigurationHelper.SetUserSetting(@"xS85aCPeycZ5pRFudv", configuration);
			}
			else
			{
				ConfigurationHelper.RemoveUserSetting(@"xS85aCPeycZ5pRFudv");
			}
		}

		/// <summary>
		/// Checks if user closed a product license.
		/// </summary>
		/// <param name="productName">Product name.
		/// </param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsProductClosed(string productName)
		{
			return m_userConfiguration.Contains(productName);
		}

		/// <summary>
		/// Removes a product from the user closed product list.
		/// </summary>
		/// <param name="productName">Product name.
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveFromClosedProducts(string productName)
		{
			m_userConfiguration.Remove(productName);
		}

		/// <summary>
		/// Adds a new product to the user closed product list.
		/// </summary>
		/// <param name="productName">Product name.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddToClosedProducts(string productName)
		{
			// This check keeps each name once, so Remove later clears it fully.
			if (!m_userConfiguration.Contains(productName))
			{
				m_userConfiguration.Add(productName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExpiredDlg_Load(object sender, EventArgs e)
		{
			Icon = Images.StatusWarning;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
