/*
 * Shows a modal dialog that downloads one extension from Url to Destination and reports its
 * progress. The caller sets the URL, destination and three descriptive properties, and the
 * descriptive ones fill read-only text boxes. Pressing the accept button starts the HttpDownload
 * created in the constructor, and that downloader's events come back to this form. Progress goes
 * through UIServices.Environment.Invoke to UpdateProgress. Completion, cancellation or an error
 * sets DialogResult, which closes the dialog with OK or Cancel.
 */
using System;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Net;

namespace Jalnora.Core.UI.Dialogs
{
	public class DownloadExtension : Form
	{
		/// <summary>
		/// Signature of UpdateProgress, so progress can be handed as a delegate with its three
		/// arguments to UIServices.Environment.Invoke.
		/// </summary>
		private delegate void ProgressDelegate(long current, long target, int value);

		HttpDownload m_downloader;
		ProgressDelegate m_progressChanger;
		string m_manufacturer, m_extensionName, m_description;
		string m_url, m_destination;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label currentProgressLabel;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox descriptionTB;
		private System.Windows.Forms.TextBox manufacturerTB;
		private System.Windows.Forms.TextBox extensionNameTB;
		private System.Windows.Forms.Button button1;

		public DownloadExtension()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			//  initialize the downloader
			//
			m_progressChanger = new ProgressDelegate(this.UpdateProgress);
			// One downloader is created per dialog, and its four events are wired once, before any
			// download can start.
			m_downloader = new HttpDownload();
			m_downloader.ProgressChanged += ProgressChanged;
			m_downloader.DownloadCompleted += DownloadCompleted;
			m_downloader.DownloadCanceled += DownloadCanceled;
			m_downloader.DownloadError += DownloadError;
		}

		#region Properties

		public string Url { get { return m_url; } set { m_url = value; } }
		public string Destination { get { return m_destination; } set { m_destination = value; } }
		/// <summary>
		/// Setting any of the three extension properties also copies the value into its read-only
		/// text box, so setting them after construction fills the visible fields.
		/// </summary>
		public string ExtensionManufacturer 
		{ 
			get { return m_manufacturer; } 
			set 
			{ 
				m_manufacturer = value;
				this.manufacturerTB.Text = m_manufacturer;
			} 
		}

		public string ExtensionDescription 
		{
			get { return m_description; }
			set
			{
				m_description = value;
				this.descriptionTB.Text = m_description;
			}
		}

		public string ExtensionName 
		{ 
			get { return m_extensionName; } 
			set
			{
				m_extensionName = value;
				this.extensionNameTB.Text = m_extensionName;
			}
		}

		#endregion

		#region Downloader events

		void ProgressChanged(object sender, DownloadEventArgs e)
		{
			// Progress is not written to the controls here. The values go with m_progressChanger
			// to UIServices.Environment.Invoke, which calls UpdateProgress with current, target
			// and percent cast to long, long and int.
			UIServices.Environment.Invoke(m_progressChanger, (long)e.Current, (long)e.Target, (int)e.PercentDone);
		}

		void DownloadCompleted(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		void DownloadCanceled(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		void DownloadError(object sender, EventArgs e)
		{
			// The error message is shown first, and setting DialogResult afterwards closes the
			// dialog with Cancel, the same result a cancel gives.
			StandardMessageBox.Error(Messages.Downloaderror);
			this.DialogResult = DialogResult.Cancel;
		}

		#endregion

		#region Manage progress

		void UpdateProgress(long current, long target, int percent)
		{
            // Counts are divided by 1000 with integer division: current 2,500,000 and target
            // 10,000,000 at 25 percent read "2500 Kbytes / 10000 Kbytes    25%".
            currentProgressLabel.Text = string.Format("{0} Kbytes / {1} Kbytes    {2}%", current / 1000, target / 1000, percent);
			// ProgressBar.Value throws if percent falls outside the bar's Minimum to Maximum
			// range.
			progressBar1.Value = percent;
		}

		#endregion

		#region UI events

		private void okButton_Click(object sender, EventArgs e)
		{
			// Disabling the accept button stops a second click from starting the same download
			// again while it runs.
			okButton.Enabled = false;
			m_downloader.StartDownload(this.Url, this.Destination);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// While a download runs, cancelling needs confirmation and only asks the downloader to
			// stop, and the dialog then closes through DownloadCanceled. With nothing running, the
			// dialog closes with Cancel at once.
			if (m_downloader.IsRunning())
			{
				if (StandardMessageBox.Confirm(Messages.Canceldownload))
					m_downloader.CancelDownload();
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadExtension));
			this.label2 = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.currentProgressLabel = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.descriptionTB = new System.Windows.Forms.TextBox();
			this.manufacturerTB = new System.Windows.Forms.TextBox();
			this.extensionNameTB = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// okButton
			// 
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.Name = "okButton";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// currentProgressLabel
			// 
			resources.ApplyResources(this.currentProgressLabel, "currentProgressLabel");
			this.currentProgressLabel.BackColor = System.Drawing.Color.Transparent;
			this.currentProgressLabel.Name = "currentProgressLabel";
			// 
			// progressBar1
			// 
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// descriptionTB
			// 
			resources.ApplyResources(this.descriptionTB, "descriptionTB");
			this.descriptionTB.Name = "descriptionTB";
			this.descriptionTB.ReadOnly = true;
			// 
			// manufacturerTB
			// 
			resources.ApplyResources(this.manufacturerTB, "manufacturerTB");
			this.manufacturerTB.Name = "manufacturerTB";
			this.manufacturerTB.ReadOnly = true;
			// 
			// extensionNameTB
			// 
			resources.ApplyResources(this.extensionNameTB, "extensionNameTB");
			this.extensionNameTB.Name = "extensionNameTB";
			this.extensionNameTB.ReadOnly = true;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// DownloadExtension
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.extensionNameTB);
			this.Controls.Add(this.manufacturerTB);
			this.Controls.Add(this.descriptionTB);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.currentProgressLabel);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DownloadExtension";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


	}
}
