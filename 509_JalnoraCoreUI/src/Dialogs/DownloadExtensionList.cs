/*
 * Shows a list of items to download and runs their downloads, starting at most three at first and
 * starting the next waiting item as each one ends. Add creates a row per item and puts a Data
 * object in its Tag, and each Data owns one HttpDownload. Data records the item's percent and
 * status and passes each downloader event through UIServices.Environment.Invoke back to the form.
 * The form updates the row's status column and an overall progress bar, and OnDownloadEnded
 * decides whether to start another item, close with OK or Cancel, or offer a Continue button.
 * Window position and list layout are restored in the constructor and stored on closing.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Net;

namespace Jalnora.Core.UI.Dialogs
{
	public class DownloadExtensionList : Form
	{
		#region DATA Class

		/// <summary>
		/// Per-row download state. The row's ListViewItem holds it in Tag, and the form finds rows
		/// again by comparing Tag against it by reference.
		/// </summary>
		public class Data
		{
			public string Type { get; private set; }
			public string Name { get; private set; }
			public string m_Url, m_Destination;
			DownloadExtensionList m_Parent;
			HttpDownload m_Downloader;
			public int Percent;
			public enum StatusType { Initialized, Downloading, Completed, Canceled, Error };
			/// <summary>
			/// Status goes from Initialized to Downloading on StartDownload, then to Completed,
			/// Canceled or Error from the downloader's events.
			/// </summary>
			public StatusType Status;

			public Data(DownloadExtensionList parent, string type, string name, string url, string destination)
			{
				Type = type;
				Name = name;
				m_Url = url;
				m_Destination = destination;
				m_Parent = parent;

				m_Downloader = new HttpDownload();
				m_Downloader.ProgressChanged += ProgressChanged;
				m_Downloader.DownloadCompleted += DownloadCompleted;
				m_Downloader.DownloadCanceled += DownloadCanceled;
				m_Downloader.DownloadError += DownloadError;
				Status = StatusType.Initialized;
			}

			public void StartDownload()
			{
				m_Downloader.StartDownload(m_Url, m_Destination);
				Status = StatusType.Downloading;
			}

			public void CancelDownload()
			{
				// Does nothing for a download that has not started or has already ended, so the
				// form can call it on every row.
				if (m_Downloader.IsRunning())
					m_Downloader.CancelDownload();
			}

			private void ProgressChanged(object sender, DownloadEventArgs e)
			{
				// Percent is stored before the form is called, so GetTotalPercent already counts
				// the new value.
				Percent = e.PercentDone;
				UIServices.Environment.Invoke(new Action<Data, DownloadEventArgs>(m_Parent.ProgressChanged), this, e);
			}

			private void DownloadCompleted(object sender, EventArgs e)
			{
				// Every ended download counts as 100 percent whatever its outcome, so the overall
				// bar reaches full once all rows have ended.
				Percent = 100;
				Status = StatusType.Completed;
				UIServices.Environment.Invoke(new Action<Data>(m_Parent.DownloadCompleted), this);
			}

			private void DownloadCanceled(object sender, EventArgs e)
			{
				Percent = 100;
				Status = StatusType.Canceled;
				UIServices.Environment.Invoke(new Action<Data>(m_Parent.DownloadCanceled), this);
			}

			private void DownloadError(object sender, EventArgs e)
			{
				Percent = 100;
				Status = StatusType.Error;
				UIServices.Environment.Invoke(new Action<Data>(m_Parent.DownloadError), this);
			}
		}

		#endregion

		/// <summary>
		/// Index into SubItems, where index 0 is the item's own text, so 3 is the fourth column:
		/// the status cell that Add creates empty.
		/// </summary>
		const int STATUS_COLUMN = 3;
		/// <summary>
		/// m_IsRunning is set once the first batch starts and decides whether the cancel button
		/// asks for confirmation. m_IsFinished makes the accept button close with OK after a mixed
		/// outcome.
		/// </summary>
		bool m_IsRunning;
		bool m_IsFinished;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label label1;
		private ProgressBar progressBar1;
		private Button button1;
		private ListView listView1;
		private ColumnHeader columnHeaderType;
		private ColumnHeader columnHeaderName;
		private ColumnHeader columnHeaderVersion;
		private ColumnHeader columnHeaderStatus;

		/// <summary>
		/// Settings section under which window position and list layout are both stored and
		/// restored.
		/// </summary>
		const string SECTION_NAME = "DownloadExtensionListDialog";

		#region constructor and destructor
		/// <summary>
		/// Form constructor.
		/// </summary>
		public DownloadExtensionList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Restore position
			//
			RestorePosition();
		}

		#endregion

		#region helpers
		/// <summary>
		/// Unknown type strings are shown as they are.
		/// </summary>
		static string GetTypeDisplayName(string type)
		{
			switch (type)
			{
				case "extension": return Messages.DisplayNameExtension;
				case "usercontrol": return Messages.DisplayNameUserControl;
				case "pattern": return Messages.DisplayNamePattern;
			}

			return type;
		}

		public void Add(string type, string name, string version, string description, string manufacturer, string url, string destination)
		{
			ListViewItem li = listView1.Items.Add(GetTypeDisplayName(type));
			if (li != null)
			{
				li.SubItems.Add(name);
				li.SubItems.Add(version);
				// Empty placeholder for the status cell at STATUS_COLUMN, filled later by
				// SetItemText and OnDownloadEnded.
				li.SubItems.Add("");
				li.ToolTipText = description;

				Data data = new Data(this, type, name, url, destination);
				li.Tag = data;
			}
		}

		/// <summary>
		/// Linear search for the row whose Tag is this data object; a data object that is not in
		/// the list changes nothing.
		/// </summary>
		void SetItemText(Data data, string text)
		{
			foreach (ListViewItem li in listView1.Items)
			{
				if (li.Tag == data)
				{
					li.SubItems[STATUS_COLUMN].Text = text;
					return;
				}
			}
		}

		#endregion

		#region Downloader events

		void ProgressChanged(Data data, DownloadEventArgs e)
		{
			SetItemText(data, String.Format("{0}%    {1} / {2} Kbytes", e.PercentDone, e.Current, e.Target));

			progressBar1.Value = GetTotalPercent();
		}

		/// <summary>
		/// Average of all rows' Percent with integer division: rows at 50, 100 and 0 give 150 / 3 =
		/// 50, and rows at 33, 33 and 34 give 100 / 3 = 33.
		/// </summary>
		int GetTotalPercent()
		{
			int count = 0, total = 0;

			foreach (ListViewItem li in listView1.Items)
			{
				Data data = li.Tag as Data;
				if (data != null)
				{
					total += data.Percent;
					count++;
				}
			}

			return total / count;
		}

		void DownloadCompleted(Data data)
		{
			SetItemText(data, Messages.DownloadCompleted);

			OnDownloadEnded();
		}

		void DownloadCanceled(Data data)
		{
			SetItemText(data, Messages.DownloadCanceled);

			OnDownloadEnded();
		}

		void DownloadError(Data data)
		{
			SetItemText(data, Messages.DownloadErrorStatus);

			OnDownloadEnded();
		}

		void OnDownloadEnded()
		{
			// Runs after each download ends. The loop clears each outcome flag as soon as one row
			// has another status. The first row still Initialized is started and ends the method,
			// so one finished download starts at most one new one.
			bool completed = true;
			bool canceled = true;
			bool error = true;
			bool stillDownloading = true;

			foreach (ListViewItem li in listView1.Items)
			{
				Data data = li.Tag as Data;
				if (data != null)
				{
					if (data.Status != Data.StatusType.Completed)
						completed = false;
					if (data.Status != Data.StatusType.Canceled)
						canceled = false;
					if (data.Status != Data.StatusType.Error)
						error = false;

					if (data.Status == Data.StatusType.Initialized)
					{
						data.StartDownload();
						li.SubItems[STATUS_COLUMN].Text = Messages.Downloading;
						return;
					}
					// stillDownloading becomes false when any row is still Downloading, so it
					// stays true only once every row has ended.
					if (data.Status == Data.StatusType.Downloading)
						stillDownloading = false;
				}
			}

			// When all rows share one outcome the dialog closes: all Completed gives OK, and all
			// Canceled or all Error gives Cancel. A mix, such as two Completed and one Error,
			// leaves the dialog open with a Continue button. While any row still runs, nothing
			// changes here.
			if (completed)
				DialogResult = DialogResult.OK;
			else if (canceled)
				DialogResult = DialogResult.Cancel;
			else if (error)
			{
				StandardMessageBox.Error(Messages.Downloaderror);
				DialogResult = DialogResult.Cancel;
			}
			else if (stillDownloading)
			{
				okButton.Enabled = true;
				okButton.Text = Messages.ButtonContinue;
				m_IsRunning = false;
				m_IsFinished = true;
			}
		}

		/// <summary>
		/// The first row matching both type and name decides the answer, and no matching row gives
		/// false.
		/// </summary>
		public bool DidComplete(string type, string name)
		{
			foreach (ListViewItem li in listView1.Items)
			{
				Data data = li.Tag as Data;
				if (data != null)
				{
					if (data.Type == type && data.Name == name)
						return data.Status == Data.StatusType.Completed;
				}
			}

			return false;
		}

		#endregion

		#region UI events

		private void okButton_Click(object sender, EventArgs e)
		{
			// After a mixed outcome the button reads Continue, and a click simply closes the
			// dialog with OK.
			if (m_IsFinished)
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				// Only the first three rows start here. The others stay Initialized and are
				// started one at a time by OnDownloadEnded as downloads end.
				const int MAX_DOWNLOADS = 3; int count = MAX_DOWNLOADS;
				okButton.Enabled = false;
				m_IsRunning = true;
				foreach (ListViewItem li in listView1.Items)
				{
					Data data = li.Tag as Data;
					if (data != null)
					{
						data.StartDownload();
						li.SubItems[STATUS_COLUMN].Text = Messages.Downloading;
						if (--count <= 0)
							break;
					}
				}
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Once downloads have started, closing needs confirmation and then cancels every row;
			// declining leaves the downloads running.
			if (m_IsRunning)
			{
				if (StandardMessageBox.Confirm(Messages.Canceldownload))
				{
					foreach (ListViewItem li in listView1.Items)
					{
						Data data = li.Tag as Data;
						if (data != null)
						{
							data.CancelDownload();
						}
					}

					DialogResult = DialogResult.Cancel;
				}
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		#endregion

		#region Position

		protected override void OnClosing(CancelEventArgs e)
		{
			// Position and list layout are saved under SECTION_NAME before the form closes, for
			// RestorePosition to read next time.
			StorePosition();
			base.OnClosing(e);
		}

		private void StorePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SECTION_NAME, this);
			ConfigurationHelper.SetUserSettingListView(SECTION_NAME, listView1);
		}

		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SECTION_NAME, this);
			ConfigurationHelper.GetUserSettingListView(SECTION_NAME, listView1);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadExtensionList));
			this.okButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.button1 = new System.Windows.Forms.Button();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderVersion = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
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
			// progressBar1
			// 
			resources.ApplyResources(this.progressBar1, "progressBar1");
			this.progressBar1.Name = "progressBar1";
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// listView1
			// 
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderType,
            this.columnHeaderName,
            this.columnHeaderVersion,
            this.columnHeaderStatus});
			this.listView1.FullRowSelect = true;
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderType
			// 
			resources.ApplyResources(this.columnHeaderType, "columnHeaderType");
			// 
			// columnHeaderName
			// 
			resources.ApplyResources(this.columnHeaderName, "columnHeaderName");
			// 
			// columnHeaderVersion
			// 
			resources.ApplyResources(this.columnHeaderVersion, "columnHeaderVersion");
			// 
			// columnHeaderStatus
			// 
			resources.ApplyResources(this.columnHeaderStatus, "columnHeaderStatus");
			// 
			// DownloadExtensionList
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.progressBar1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DownloadExtensionList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
