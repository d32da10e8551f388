/*
 * Tool window with two tabs: one generates application help, the other imports help from a .gxl
 * file. Both actions run on one shared BackgroundWorker, which is started from the button click
 * and gets its DoWork and completion handlers attached per run. Before each run, options are
 * loaded lazily from user settings, saved back, and copied for the worker. Progress events from
 * the worker thread are marshalled to the UI through UIServices.Environment.Invoke. Cancel works
 * through the generator's KBObjectRequest event, which reads the worker's CancellationPending
 * flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Helpers;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.Common.Events;
using Jalnora.FrameworkDE;
using Jalnora.Common.Properties;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.Elderen.UI.Resources;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	[Guid("76338C55-4C1A-456c-8787-8FA07ECD68B4")]
	public class HelpGeneratorToolWindow : AbstractToolWindow
	{
		/// <summary>
		/// Output pane name that both runs select, clear and show, so an import clears the log of
		/// an earlier generation.
		/// </summary>
		private const string OUTPUTNAME = "Application Help";
		/// <summary>
		/// Property key under which the import options carry the .gxl path from BtnImportClick to
		/// ImportHelpDoWork.
		/// </summary>
		private const string GXLFILENAMEPROP = "GxlFileName";
		/// <summary>
		/// Shared by generate and import; the click handlers attach their own
		/// DoWork/RunWorkerCompleted pair and the matching completion handler detaches it again.
		/// </summary>
		private readonly System.ComponentModel.BackgroundWorker m_GeneratorWorker;

		/// <summary>
		/// One listener for the window's lifetime; it is handed to every Generate/Import call and
		/// its events drive the progress controls.
		/// </summary>
		private readonly ProgressListener m_ProgressListener;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel pnlProgress;
		private System.Windows.Forms.GroupBox grpProgress;
		private System.Windows.Forms.Panel pnlActions;
		private System.Windows.Forms.LinkLabel linkImportOptions;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Label lblAction;
		private System.Windows.Forms.Label lblProgress;
		private FlatProgressBar progressBar1;
		private System.Windows.Forms.Button btnGxlBrowse;
		private System.Windows.Forms.TextBox txtGxlFileName;
		private System.Windows.Forms.OpenFileDialog gxlOpenFileDialog;
		private System.Windows.Forms.TabControl tabActions;
		private System.Windows.Forms.TabPage tpagHelpGen;
		private System.Windows.Forms.TabPage tpagImportHelp;
		private System.Windows.Forms.Button btnGenerate;
		private System.Windows.Forms.LinkLabel linkGenerationOptions;

		public HelpGeneratorToolWindow()
		{
			InitializeComponent();
			m_GeneratorWorker = new System.ComponentModel.BackgroundWorker();

			m_ProgressListener = new ProgressListener();
			m_ProgressListener.ProgressRangeHandler += ProgressListener_ProgressRangeHandler;
			m_ProgressListener.IncrementProgressHandler += ProgressListener_IncrementProgressHandler;
			m_ProgressListener.NotifyMessageHandler += ProgressListener_NotifyMessageHandler;
			m_ProgressListener.NotifyMessageExHandler += ProgressListener_NotifyMessageExHandler;
		}

		void ProgressListener_NotifyMessageHandler(string data)
		{
			// Listener events are raised on the worker thread, so the label is only touched inside
			// Invoke.
			UIServices.Environment.Invoke<string>(() => 	lblProgress.Text = data );
		}

		void ProgressListener_NotifyMessageExHandler(int code, string data)
		{
			UIServices.Environment.Invoke(() => 
			{	
				// Only code 1 has an effect: it puts the bar back into marquee mode. Other codes
				// are ignored.
				if (code == 1)
				{ InitializeProgress();
				}
			});
		}

		void ProgressListener_IncrementProgressHandler(object sender, EventArgs e)
		{            	
			UIServices.Environment.Invoke<int>(() => progressBar1.Value++ );			
		}

		void ProgressListener_ProgressRangeHandler(int max)
		{
			UIServices.Environment.Invoke(() =>
			{
				// Switches from marquee to a determinate bar; with max = 50, fifty
				// IncrementProgress events fill it.
				progressBar1.Style = ProgressBarStyle.Continuous;
				progressBar1.Value = 0;
				progressBar1.Maximum = max;
			});
		}
        
        public override string ToolName
        {
            get { return Messages.HelpGeneration; }
        }

		public override Icon Icon
		{
			get { return global::Jalnora.Elderen.UI.Resources.Images.ObjectPartHelp; }
		}

		private void GeneratorWorkerRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			EnableGenerationControls(true);
			// Detaching here matters because the next click attaches handlers again; if they
			// stayed, a later import would also run generation.
			m_GeneratorWorker.DoWork -= GeneratorWorkerDoWork;
			m_GeneratorWorker.RunWorkerCompleted -= GeneratorWorkerRunWorkerCompleted;
		}

		private void GeneratorWorkerDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			bool success = true;
			IHelpGeneratorService generator = null;

			try
			{
				CommonServices.Output.SelectOutput(OUTPUTNAME);
				CommonServices.Output.Clear();
				CommonServices.Output.Show();
				CommonServices.Output.StartSection(OUTPUTNAME, Messages.HelpGeneration);

				generator = BLServices.HelpGenerator;
				// This is the separate copy built in BtnGenerateClick, not the instance the
				// properties view edits.
				ApplicationHelpGeneratorOptions options = e.Argument as ApplicationHelpGeneratorOptions;
				// Lets the generator ask, per object, whether the user has cancelled.
				generator.KBObjectRequest += HelpGeneratorKBObjectRequest;
				success = generator.Generate(options, m_ProgressListener);
			}
			catch
			{
				// Any exception counts as a failed run and is reported only through the success
				// flag of the output section.
				success = false;
			}
			finally
			{
				// The generator can still be null if the output calls threw before it was
				// assigned.
				if (generator != null)
				{
					generator.KBObjectRequest -= HelpGeneratorKBObjectRequest;
				}

				CommonServices.Output.EndSection(OUTPUTNAME, Messages.HelpGeneration, success);
				CommonServices.Output.UnselectOutput(OUTPUTNAME);
			}

			e.Result = success;
		}

		private void HelpGeneratorKBObjectRequest(object sender, KBObjectStatusArgs e)
		{
			// CancelAsync only sets CancellationPending; the run stops only when the generator
			// raises this event and honours e.Cancel.
			e.Cancel = m_GeneratorWorker.CancellationPending;
		}

		private ApplicationHelpGeneratorOptions m_GeneratorOptions;
		private ApplicationHelpGeneratorOptions GeneratorOptions
        {
            get
            {
				// Loaded once per KB environment; if the saved XML fails to deserialize, the error
				// is swallowed and the defaults of a fresh object are kept.
				if (m_GeneratorOptions == null)
				{
					m_GeneratorOptions = new ApplicationHelpGeneratorOptions(UIServices.KB.CurrentKB);
					string options = ConfigurationHelper.GetUserSetting("ApplicationHelpGenerationSettings", string.Empty);
					if (!String.IsNullOrEmpty(options))
					{
						try
						{
							m_GeneratorOptions.DeserializeFromXml(options);
						}
						catch
						{
						}
					}
				}
                return m_GeneratorOptions;
            }
            // Assigning null makes the next read rebuild the options from user settings for the
            // current KB.
            set { m_GeneratorOptions = value; }
        }

        private ApplicationHelpImportOptions m_ImportOptions;
		private ApplicationHelpImportOptions ImportOptions
		{
			get
			{
				if (m_ImportOptions == null)
				{
					m_ImportOptions = new ApplicationHelpImportOptions(UIServices.KB.CurrentKB);
					string options = ConfigurationHelper.GetUserSetting("ApplicationHelpImportSettings", string.Empty);
					if (!String.IsNullOrEmpty(options))
					{
						try
						{
							m_ImportOptions.DeserializeFromXml(options);
						}
						catch
						{
						}
					}
				}
				return m_ImportOptions;
			}
			set { m_ImportOptions = value; }
		}

		private static void ShowOptions(PropertiesObject options)
		{
			// Makes the options the current selection so the properties view edits them in place.
			UIServices.TrackSelection.OnSelectChange(options, null);
			UIServices.ToolWindows.ShowToolWindow(ToolWindowsGuid.PropertiesView);
		}

		private void LinkOptionsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ShowOptions(GeneratorOptions);
		}

		private void BtnGenerateClick(object sender, EventArgs e)
		{
			lblAction.Text = Messages.HelpGeneration;
			EnableGenerationControls(false);
			// Round-trips the options through XML: saving them persists the user's edits, and
			// deserializing gives the worker its own copy, so edits made in the properties view
			// during a run cannot reach it.
			string options = GeneratorOptions.SerializeToXml();
			ConfigurationHelper.SetUserSetting("ApplicationHelpGenerationSettings", options);
			ApplicationHelpGeneratorOptions generatorOptions = new ApplicationHelpGeneratorOptions(UIServices.KB.CurrentKB);
			generatorOptions.DeserializeFromXml(options);
			m_GeneratorWorker.DoWork += GeneratorWorkerDoWork;
			m_GeneratorWorker.RunWorkerCompleted += GeneratorWorkerRunWorkerCompleted;
			// Must be true before CancelAsync is called; otherwise BackgroundWorker throws
			// InvalidOperationException.
			m_GeneratorWorker.WorkerSupportsCancellation = true;						
			m_GeneratorWorker.RunWorkerAsync(generatorOptions);
		}

		private void BtnCancelClick(object sender, EventArgs e)
		{
			m_GeneratorWorker.CancelAsync();
		}


		private void HelpGeneratorToolWindowLoad(object sender, EventArgs e)
		{
			EnableGenerationControls(true);
		}

		private void InitializeProgress()
		{
			progressBar1.Style = ProgressBarStyle.Marquee;
			progressBar1.Value = 0;
			progressBar1.Maximum = 0;
		}

		/// <summary>
		/// Switches between idle mode (action controls enabled, progress hidden) and running mode
		/// (actions disabled, progress panel shown). Disabling the buttons keeps RunWorkerAsync
		/// from being called while the worker is busy.
		/// </summary>
		private void EnableGenerationControls(bool enable)
		{
			SuspendLayout();
			btnGenerate.Enabled = enable;
			btnImport.Enabled = enable;
			txtGxlFileName.Enabled = enable;
			btnGxlBrowse.Enabled = enable;
			pnlProgress.Visible = !enable;
			// Each run starts with an indeterminate bar until the listener reports a range.
			if (pnlProgress.Visible)
				InitializeProgress();
			ResumeLayout(true);
		}

		public override void Reset()
		{
			// Drops the cached options just as a KB switch does, then closes the window.
			KBEnvChanged(null, null);
			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		[EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
		private void KBEnvChanged(object sender, KBEnvironmentEventArgs args)
		{
			// Cleared so the next access reloads the settings against the new CurrentKB.
			GeneratorOptions = null;
			ImportOptions = null;
		}

		private void BtnGxlBrowseClick(object sender, EventArgs e)
		{
            try
            {
                if (System.IO.File.Exists(txtGxlFileName.Text))
                {
                    gxlOpenFileDialog.FileName = txtGxlFileName.Text;               
                }

                // If the text names an existing folder, the dialog opens in it instead.
                if (!String.IsNullOrEmpty(txtGxlFileName.Text) &&  System.IO.Directory.Exists(System.IO.Path.GetFullPath(txtGxlFileName.Text)))
                {
                    gxlOpenFileDialog.InitialDirectory = txtGxlFileName.Text;
                }

                gxlOpenFileDialog.Filter = "Gxl (*.gxl)|*.gxl";
                if (gxlOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
					txtGxlFileName.Text = gxlOpenFileDialog.FileName;                	
                }
            }
            finally
            {
                gxlOpenFileDialog.Dispose();
            }
		}

		private void LinkImportOptionsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ShowOptions(ImportOptions);		
		}

		private void BtnImportClick(object sender, EventArgs e)
		{
            lblAction.Text = Messages.ImportApplicationHelp;
			EnableGenerationControls(false);
			string options = ImportOptions.SerializeToXml();
			ConfigurationHelper.SetUserSetting("ApplicationHelpImportSettings", options);
			ApplicationHelpImportOptions importOptions = new ApplicationHelpImportOptions(UIServices.KB.CurrentKB);
			importOptions.DeserializeFromXml(options);
			// The path comes from the text box, not from the saved settings, so each import uses
			// whatever is typed at click time.
			importOptions.SilentSetPropertyValue(GXLFILENAMEPROP, txtGxlFileName.Text);
			m_GeneratorWorker.DoWork += ImportHelpDoWork;
			m_GeneratorWorker.RunWorkerCompleted += ImportHelpRunWorkerCompleted;
			m_GeneratorWorker.WorkerSupportsCancellation = true;
			m_GeneratorWorker.RunWorkerAsync(importOptions);
		}

		private void ImportHelpRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			EnableGenerationControls(true);
			m_GeneratorWorker.DoWork -= ImportHelpDoWork;
			m_GeneratorWorker.RunWorkerCompleted -= ImportHelpRunWorkerCompleted;		
		}

		private void ImportHelpDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			bool success = true;
			IHelpGeneratorService generator = null;

			try
			{
				CommonServices.Output.SelectOutput(OUTPUTNAME);
				CommonServices.Output.Clear();
				CommonServices.Output.Show();
				// The section title differs from OUTPUTNAME, but the log still goes to the same
				// output pane.
				CommonServices.Output.StartSection("Import Application Help", Messages.ImportApplicationHelp);

				generator = BLServices.HelpGenerator;
				ApplicationHelpImportOptions options = e.Argument as ApplicationHelpImportOptions;
				generator.KBObjectRequest += HelpGeneratorKBObjectRequest;
				// Reads back the path stored by BtnImportClick under GXLFILENAMEPROP.
				success = generator.Import(options.GetPropertyValue<string>(GXLFILENAMEPROP), options, m_ProgressListener);
			}
			catch
			{
				success = false;
			}
			finally
			{
				if (generator != null)
				{
					generator.KBObjectRequest -= HelpGeneratorKBObjectRequest;
				}

				CommonServices.Output.EndSection("Import Application Help", Messages.ImportApplicationHelp, success);
				CommonServices.Output.UnselectOutput(OUTPUTNAME);
			}

			e.Result = success;
		}

		private void TabActionsSelected(object sender, TabControlEventArgs e)
		{
			// Tab 0 is help generation, and every other index is import; switching tabs shows the
			// matching options in the properties view.
			if (tabActions.SelectedIndex == 0)
			{
				ShowOptions(GeneratorOptions);
			}
			else
			{
				ShowOptions(ImportOptions);
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpGeneratorToolWindow));
			this.btnCancel = new System.Windows.Forms.Button();
			this.pnlProgress = new System.Windows.Forms.Panel();
			this.grpProgress = new System.Windows.Forms.GroupBox();
			this.lblAction = new System.Windows.Forms.Label();
			this.lblProgress = new System.Windows.Forms.Label();
			this.progressBar1 = new FlatProgressBar();
			this.pnlActions = new System.Windows.Forms.Panel();
			this.tabActions = new System.Windows.Forms.TabControl();
			this.tpagHelpGen = new System.Windows.Forms.TabPage();
			this.btnGenerate = new System.Windows.Forms.Button();
			this.linkGenerationOptions = new System.Windows.Forms.LinkLabel();
			this.tpagImportHelp = new System.Windows.Forms.TabPage();
			this.btnGxlBrowse = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.linkImportOptions = new System.Windows.Forms.LinkLabel();
			this.txtGxlFileName = new System.Windows.Forms.TextBox();
			this.gxlOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.pnlProgress.SuspendLayout();
			this.grpProgress.SuspendLayout();
			this.pnlActions.SuspendLayout();
			this.tabActions.SuspendLayout();
			this.tpagHelpGen.SuspendLayout();
			this.tpagImportHelp.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseCompatibleTextRendering = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			// 
			// pnlProgress
			// 
			this.pnlProgress.Controls.Add(this.grpProgress);
			resources.ApplyResources(this.pnlProgress, "pnlProgress");
			this.pnlProgress.Name = "pnlProgress";
			// 
			// grpProgress
			// 
			resources.ApplyResources(this.grpProgress, "grpProgress");
			this.grpProgress.Controls.Add(this.lblAction);
			this.grpProgress.Controls.Add(this.lblProgress);
			this.grpProgress.Controls.Add(this.progressBar1);
			this.grpProgress.Controls.Add(this.btnCancel);
			this.grpProgress.Name = "grpProgress";
			this.grpProgress.TabStop = false;
			// 
			// lblAction
			// 
			resources.ApplyResources(this.lblAction, "lblAction");
			this.lblAction.Name = "lblAction";
			// 
			// lblProgress
			// 
			resources.ApplyResources(this.lblProgress, "lblProgress");
			this.lblProgress.AutoEllipsis = true;
			this.lblProgress.Name = "lblProgress";
			// 
			// progressBar1
			// 
			resources.ApplyResources(this.progressBar1, "progressBar1");
			((System.Windows.Forms.Control)this.progressBar1).BackColor = System.Drawing.SystemColors.Window;
			this.progressBar1.Hidden = false;
			this.progressBar1.Maximum = 0;
			((System.Windows.Forms.Control)this.progressBar1).Name = "progressBar1";
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar1.Value = 0;
			// 
			// pnlActions
			// 
			this.pnlActions.Controls.Add(this.tabActions);
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.pnlActions.Name = "pnlActions";
			// 
			// tabActions
			// 
			this.tabActions.Controls.Add(this.tpagHelpGen);
			this.tabActions.Controls.Add(this.tpagImportHelp);
			resources.ApplyResources(this.tabActions, "tabActions");
			this.tabActions.Name = "tabActions";
			this.tabActions.SelectedIndex = 0;
			this.tabActions.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabActionsSelected);
			// 
			// tpagHelpGen
			// 
			this.tpagHelpGen.Controls.Add(this.btnGenerate);
			this.tpagHelpGen.Controls.Add(this.linkGenerationOptions);
			resources.ApplyResources(this.tpagHelpGen, "tpagHelpGen");
			this.tpagHelpGen.Name = "tpagHelpGen";
			this.tpagHelpGen.UseVisualStyleBackColor = true;
			// 
			// btnGenerate
			// 
			resources.ApplyResources(this.btnGenerate, "btnGenerate");
			this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.UseCompatibleTextRendering = true;
			this.btnGenerate.Click += new System.EventHandler(this.BtnGenerateClick);
			// 
			// linkGenerationOptions
			// 
			resources.ApplyResources(this.linkGenerationOptions, "linkGenerationOptions");
			this.linkGenerationOptions.Name = "linkGenerationOptions";
			this.linkGenerationOptions.TabStop = true;
			this.linkGenerationOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkOptionsLinkClicked);
			// 
			// tpagImportHelp
			// 
			this.tpagImportHelp.Controls.Add(this.btnGxlBrowse);
			this.tpagImportHelp.Controls.Add(this.btnImport);
			this.tpagImportHelp.Controls.Add(this.linkImportOptions);
			this.tpagImportHelp.Controls.Add(this.txtGxlFileName);
			resources.ApplyResources(this.tpagImportHelp, "tpagImportHelp");
			this.tpagImportHelp.Name = "tpagImportHelp";
			this.tpagImportHelp.UseVisualStyleBackColor = true;
			// 
			// btnGxlBrowse
			// 
			resources.ApplyResources(this.btnGxlBrowse, "btnGxlBrowse");
			this.btnGxlBrowse.Name = "btnGxlBrowse";
			this.btnGxlBrowse.UseVisualStyleBackColor = true;
			this.btnGxlBrowse.Click += new System.EventHandler(this.BtnGxlBrowseClick);
			// 
			// btnImport
			// 
			resources.ApplyResources(this.btnImport, "btnImport");
			this.btnImport.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnImport.Name = "btnImport";
			this.btnImport.UseCompatibleTextRendering = true;
			this.btnImport.Click += new System.EventHandler(this.BtnImportClick);
			// 
			// linkImportOptions
			// 
			resources.ApplyResources(this.linkImportOptions, "linkImportOptions");
			this.linkImportOptions.Name = "linkImportOptions";
			this.linkImportOptions.TabStop = true;
			this.linkImportOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkImportOptionsLinkClicked);
			// 
			// txtGxlFileName
			// 
			resources.ApplyResources(this.txtGxlFileName, "txtGxlFileName");
			this.txtGxlFileName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtGxlFileName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.txtGxlFileName.Name = "txtGxlFileName";
			// 
			// gxlOpenFileDialog
			// 
			this.gxlOpenFileDialog.FileName = "openFileDialog1";
			// 
			// HelpGeneratorToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pnlProgress);
			this.Controls.Add(this.pnlActions);
			this.Name = "HelpGeneratorToolWindow";
			this.Load += new System.EventHandler(this.HelpGeneratorToolWindowLoad);
			this.pnlProgress.ResumeLayout(false);
			this.grpProgress.ResumeLayout(false);
			this.grpProgress.PerformLayout();
			this.pnlActions.ResumeLayout(false);
			this.tabActions.ResumeLayout(false);
			this.tpagHelpGen.ResumeLayout(false);
			this.tpagHelpGen.PerformLayout();
			this.tpagImportHelp.ResumeLayout(false);
			this.tpagImportHelp.PerformLayout();
			this.ResumeLayout(false);
		}

	}
}
