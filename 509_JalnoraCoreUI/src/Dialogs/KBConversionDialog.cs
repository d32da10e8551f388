/*
 * Runs a knowledge base conversion on a background worker and shows one list row per conversion
 * task, with a status icon in column 0 and a progress bar in column 2. Convert resets the view and
 * starts the worker, which disables query state, subscribes to the conversion service's NewTask
 * and Step events and then calls the service's Convert. When these handlers are raised off the UI
 * thread, they re-invoke themselves through UIServices.Environment.Invoke. The bar and icon
 * dictionaries are keyed by task ID, and steps find their row by that ID. When the worker
 * finishes, the handlers are detached and query state is restored. On success the knowledge base
 * is opened and the window is marked for closing; otherwise a failure message is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.Common.Services;
using System.IO;
using System.Diagnostics;
namespace Jalnora.Core.UI.Dialogs
{	
	/// <summary>
	/// dlg to convert a knowledge base
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("381EA7AD-80E3-4906-9EA9-EFC33EC4E085")]
	public class KBConversionDialog : Jalnora.FrameworkDE.AbstractToolWindow
	{

		/// <summary>
		/// Set by the cancel button and read by srv_Step. Once it is true, every step that is not
		/// Failed gets its Cancel flag set and no longer updates the display.
		/// </summary>
		private bool m_canceled;

		private System.ComponentModel.IContainer components;
		private Jalnora.Common.Controls.CustomListView.ListViewWithControls listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Button btn_Cancel;

		/// <summary>
		/// Filled by srv_NewTask together with m_icons under the same task ID, so srv_Step only
		/// checks this dictionary before indexing both.
		/// </summary>
		private Dictionary<int, FlatProgressBar> m_progressBars = new Dictionary<int, FlatProgressBar>();
		private Dictionary<int, AnimatedWaitCursor> m_icons = new Dictionary<int, AnimatedWaitCursor>();
        private System.Windows.Forms.Panel cancelingPanel;
        private System.Windows.Forms.Label lblCanceling;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel viewLogLink;

		private SourceKBVersion m_sourceVersion;
		private Jalnora.Udm.Layers.Common.KBConnectionInfo m_connectionInfo;
		/// <summary>
		/// Written on every step, even cancelled ones. Starting at Running means a run that reports
		/// no step is never treated as a success.
		/// </summary>
		private KBConversionTaskState m_lastState = KBConversionTaskState.Running;
		private bool m_convertedOK = false;
        /// <summary>
        /// Set only after OpenKb succeeds; Reset does nothing until it is true.
        /// </summary>
        private bool m_shouldClose = false;


		public KBConversionDialog()
		{
			InitializeComponent();
		}

        public override System.Drawing.Icon Icon
		{
			get 
			{
				return Core.UI.Resources.Images.FolderKB;
			}
		}

		public override string ToolName
		{
			get 
			{
				return Core.UI.Resources.Messages.KnowledgeBaseConversion;
			}
		}

        /// <summary>
        /// Clears the rows left from a previous run before starting a new worker for this source
        /// and connection.
        /// </summary>
        public void Convert(SourceKBVersion source, Jalnora.Udm.Layers.Common.KBConnectionInfo info)
		{
			this.m_connectionInfo = info;
			this.m_sourceVersion = source;
			m_progressBars.Clear();
			m_icons.Clear();
			listView1.Items.Clear();
			btn_Cancel.Enabled = true;
			m_canceled = false;
            cancelingPanel.Visible = false;
            viewLogLink.Visible = false;
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
			worker.DoWork += new System.ComponentModel.DoWorkEventHandler(work_DoWork);
			worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(work_RunWorkerCompleted);
			worker.RunWorkerAsync();
		}

		private void work_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Re-enabled in work_RunWorkerCompleted after the service returns.
			Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.DisableQueryState();
			IKBConversionService srv = Jalnora.Architecture.Common.Services.Services.GetService<IKBConversionService>();
			// These subscriptions are removed on completion, so each run attaches them exactly
			// once.
			srv.NewTask += new KBConversionNewTaskHandler(srv_NewTask);
			srv.Step += new KBConversionTaskStepHandler(srv_Step);
			// Blocks the worker until the service finishes; the result is one of the three
			// conditions for success.
			m_convertedOK = srv.Convert(m_sourceVersion, m_connectionInfo);
		}

		private void srv_Step(IKBConversionStep step)
		{
			// Recorded before the cancel check and before marshalling, so the completion check
			// sees the state of the very last step reported.
			m_lastState = step.State;
			// Failed steps skip cancellation so their error icon still appears.
			if (m_canceled && step.State != KBConversionTaskState.Failed)
			{
				step.Cancel = true;
				return;
			}
            if (UIServices.Environment.InvokeRequired)
			{
                UIServices.Environment.Invoke(new srv_StepDelegate(srv_Step), new object[] { step });
				return;
			}
			if (m_progressBars.ContainsKey(step.ID))
			{
				FlatProgressBar bar = m_progressBars[step.ID];
				
				bar.Maximum = step.Total;
                // Caps the value at the maximum: with Total 50 and Current 60, Value becomes 50.
                bar.Value = step.Total > step.Current ? step.Current : step.Total;
				bar.Hidden = false;
                // With no totals reported yet, the bar shows an indeterminate marquee.
                if (step.Total == 0 && step.Current == 0)
                    bar.Style = ProgressBarStyle.Marquee;
                else
                    bar.Style = ProgressBarStyle.Continuous;
                // Running, Failed and Paused leave the bar visible; Success and Canceled hide it
                // again.
                if (step.State == KBConversionTaskState.Running)
                {
					m_icons[step.ID].CursorState = AnimatedWaitCursor.State.ACTIVE;
				}
				else if (step.State == KBConversionTaskState.Failed)
				{
					m_icons[step.ID].CursorState = AnimatedWaitCursor.State.ERROR;
				}
				else if (step.State == KBConversionTaskState.Paused)
				{
					m_icons[step.ID].CursorState = AnimatedWaitCursor.State.WAITING;
                }
                else if (step.State == KBConversionTaskState.Success)
                {
                    m_icons[step.ID].CursorState = AnimatedWaitCursor.State.OK;
                    bar.Hidden = true;
				}
				else if (step.State == KBConversionTaskState.Canceled)
				{
					m_icons[step.ID].CursorState = AnimatedWaitCursor.State.CANCELED;
					bar.Hidden = true;
				}
			}
		}

		private void srv_NewTask(IKBConversionTask task)
		{
            if (UIServices.Environment.InvokeRequired)
			{
                UIServices.Environment.Invoke(new srv_NewTaskDelegate(srv_NewTask), new object[] { task });
				return;
			}
			// The bar stays hidden until the first step for this task arrives.
			m_progressBars[task.ID] = new FlatProgressBar() { Hidden = true };
			m_icons[task.ID] = new AnimatedWaitCursor();
			// The first and third texts are empty because the icon and the bar are embedded over
			// columns 0 and 2 of this row.
			ListViewItem item = new ListViewItem(new string[] { "", task.Description, "" });
			listView1.Items.Add(item);
			listView1.AddEmbeddedControl(m_progressBars[task.ID], 2, item.Index);
			listView1.AddEmbeddedControl(m_icons[task.ID], 0, item.Index);
		}

		private void work_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
            HideCancelingPanelShowLogLink();
			IKBConversionService srv = Jalnora.Architecture.Common.Services.Services.GetService<IKBConversionService>();
			// Removing with a new delegate works because delegates with the same target and method
			// compare equal.
			srv.NewTask -= new KBConversionNewTaskHandler(srv_NewTask);
            srv.Step -= new KBConversionTaskStepHandler(srv_Step);
            Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.EnableQueryState();
			btn_Cancel.Enabled = false;
			
			// All three conditions must hold. For example, if the service returns true but the
			// last step was Failed, the failure message is shown.
			if (!m_canceled && m_lastState == KBConversionTaskState.Success && m_convertedOK)
			{
                ShowSuccess();
                OpenKb();  
			}
			else
			{
				ShowFailed();
			}

		}

        private void HideCancelingPanelShowLogLink()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new MethodInvoker(HideCancelingPanelShowLogLink));
                return;
            }
            cancelingPanel.Visible = false;
            viewLogLink.Visible = true;
        }

        /// <summary>
        /// Marshals to the UI thread, opens the converted knowledge base from its directory, then
        /// marks the window for closing on the next Reset.
        /// </summary>
        private void OpenKb()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new MethodInvoker(OpenKb));
                return;
            }
            Core.UI.Managers.KnowledgeBaseManager.Open("gx://" + m_connectionInfo.Directory);
            m_shouldClose = true;
        }

        /// <summary>
        /// Only after a successful open does this clear the rows and controls and close the tool
        /// window by its Id.
        /// </summary>
        public override void Reset()
        {
            if (m_shouldClose)
            {
                m_progressBars.Clear();
                m_icons.Clear();
                listView1.Items.Clear();
                btn_Cancel.Enabled = false;
                m_canceled = false;
                cancelingPanel.Visible = false;
                viewLogLink.Visible = false;
                UIServices.ToolWindows.CloseToolWindow(Id);
                
            }
        }

        private void ShowSuccess()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new MethodInvoker(ShowSuccess));
                return;
            }
            StandardMessageBox.Information("Conversion success.", "Knowledge Base Conversion");
        }

        private void ShowFailed()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new MethodInvoker(ShowFailed));
                return;
            }
            StandardMessageBox.Error("Conversion failed.\nSee conversion log for details.", "Knowledge Base Conversion");
        }


        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Confirming only raises the flag and shows the canceling panel; the conversion stops
            // when the service reacts to the Cancel flags set in srv_Step.
            if (StandardMessageBox.Confirm(Core.UI.Resources.Messages.CancelConversion))
            {
                cancelingPanel.Visible = true;
                m_canceled = true;
                btn_Cancel.Enabled = false;
            }
        }

        private void viewLogLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens conversion.txt from the knowledge base directory with its associated program;
            // nothing happens if the file is absent.
            if (File.Exists(Path.Combine(m_connectionInfo.Directory, "conversion.txt")))
                Process.Start(Path.Combine(m_connectionInfo.Directory, "conversion.txt"));
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing && this.components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KBConversionDialog));
            this.listView1 = new Jalnora.Common.Controls.CustomListView.ListViewWithControls();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.cancelingPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCanceling = new System.Windows.Forms.Label();
            this.viewLogLink = new System.Windows.Forms.LinkLabel();
            this.cancelingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // cancelingPanel
            // 
            this.cancelingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cancelingPanel.Controls.Add(this.pictureBox1);
            this.cancelingPanel.Controls.Add(this.lblCanceling);
            resources.ApplyResources(this.cancelingPanel, "cancelingPanel");
            this.cancelingPanel.Name = "cancelingPanel";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = global::Jalnora.Core.UI.Properties.Resources.ErrorUnknownItem;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblCanceling
            // 
            resources.ApplyResources(this.lblCanceling, "lblCanceling");
            this.lblCanceling.BackColor = System.Drawing.Color.Transparent;
            this.lblCanceling.Name = "lblCanceling";
            // 
            // viewLogLink
            // 
            resources.ApplyResources(this.viewLogLink, "viewLogLink");
            this.viewLogLink.Name = "viewLogLink";
            this.viewLogLink.TabStop = true;
            this.viewLogLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.viewLogLink_LinkClicked);
            // 
            // KBConversionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.viewLogLink);
            this.Controls.Add(this.cancelingPanel);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn_Cancel);
            this.Name = "KBConversionDialog";
            this.Load += new System.EventHandler(this.attachDisposableResources);
            this.Disposed += new System.EventHandler(this.detachDisposableResources);
            this.cancelingPanel.ResumeLayout(false);
            this.cancelingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Holds -1 until Load fetches the loader bitmap; the value is passed back when the window
        /// is disposed.
        /// </summary>
        private int resId = -1;

        /// <summary>
        /// Releases the loader bitmap through the id stored when it was loaded.
        /// </summary>
        private void detachDisposableResources(object sender, System.EventArgs e)
        {
            Jalnora.Common.Helpers.GDI.GdiHelper.freeLoaderBitmap(resId);
        }

        private void attachDisposableResources(object sender, System.EventArgs e)
        {
            // The tuple holds the bitmap and its id; the bitmap is used as both the initial and
            // the current image of the canceling panel's picture.
            var result = Jalnora.Common.Helpers.GDI.GdiHelper.getLoaderBitmap();
            this.pictureBox1.InitialImage = this.pictureBox1.Image = result.Item1;
            this.resId = result.Item2;
        }

        /// <summary>
        /// Used with Invoke so that the event handlers can call themselves again on the UI thread
        /// with their original argument.
        /// </summary>
        private delegate void srv_NewTaskDelegate(IKBConversionTask task);
        private delegate void srv_StepDelegate(IKBConversionStep step);
        		

	}
}
