/*
 * A tool window where the user picks business process diagrams and writes them to a deploy file at
 * a chosen path. Clicking Create saves open documents, locks the controls and runs DeployProcesses
 * on a BackgroundWorker. The worker gets null when everything is selected, or a copied list
 * otherwise; its completion unlocks the controls. DeployProcesses clears the deploy output pane,
 * validates the diagrams into it, then exports through a DeployExportManager. That manager and the
 * cancel flag are shared with the Cancel button under m_Lock, and the options object is reused
 * across runs and edited in the properties view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Common.Diagnostics;
using Jalnora.Aldanix.Common.Resources;
using System.IO;
using Jalnora.Aldanix.Interop.Deploy;
using Jalnora.Architecture.Common.Cache;

namespace Jalnora.Aldanix.UI.ToolWindows
{
	[Guid("270C553E-86F5-4e2e-874F-6EE8DC35C179")]
	public class CreateBPDeployFileToolWindow : AbstractToolWindow
	{
		/// <summary>
		/// Hosted in pnlProcesses; its SelectAll and SelectedProcesses decide which diagrams get
		/// exported.
		/// </summary>
		readonly BusinessProcessesSelector ctrProcessesSelector;

		/// <summary>
		/// True from the Create click until the worker completes; RefreshControls reads it to lock
		/// or unlock the UI.
		/// </summary>
		bool m_Working;
		/// <summary>
		/// Guards m_CancelPending and m_ExportManager, which the worker thread and the UI thread's
		/// Cancel click both touch.
		/// </summary>
		readonly object m_Lock = new object();
		/// <summary>
		/// Set only for the duration of one export and nulled once Export returns, so a later
		/// Cancel click only sets the flag.
		/// </summary>
		DeployExportManager m_ExportManager;
		/// <summary>
		/// One instance for the window's lifetime, so edits made in the properties view carry into
		/// every later export.
		/// </summary>
		readonly DeployExportOptions m_Options;
		bool m_CancelPending = false;

		public CreateBPDeployFileToolWindow()
		{
			InitializeComponent();

			this.Icon = Images.CreateBusinessProcessesDeployFile;

			//Selector
			ctrProcessesSelector = new BusinessProcessesSelector();
			ctrProcessesSelector.Dock = DockStyle.Fill;
			pnlProcesses.SuspendLayout();
			pnlProcesses.Controls.Add(ctrProcessesSelector);
			pnlProcesses.ResumeLayout(true);

			//Start
			m_Working = false;
			m_Options = new DeployExportOptions();
			// Lets the selector turn Create off while it is busy loading.
			ctrProcessesSelector.StateChanged += new StateChangeEvent(ctrProcessesSelector_StateChanged);
			RefreshControls();
		}

		public override void Reset()
		{
			ctrProcessesSelector.Reset();
			// Clears the selector before the window is closed, so a reopened window starts empty.
			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		void DeployProcesses(IEnumerable<BusinessProcessDiagramObject> diagrams)
		{
			// Trimmed, so a name of only spaces counts as empty.
			string fileName = txtFileName.Text.Trim();
			if (fileName != string.Empty)
			{
				// When no platform descriptor is compatible with the target model, nothing is
				// exported and only the cancel check below runs.
				if (AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(UIServices.KB.WorkingEnvironment.TargetModel) != null)
				{
					lock (m_Lock)
					{
						// Cleared so that a Cancel from an earlier run is not reported for this
						// one.
						m_CancelPending = false;
						m_ExportManager = new DeployExportManager();
						// Forced on every run, overriding whatever value was set in the properties
						// view.
						m_Options.CreateFullDeployFile = true;
						m_Options.PlatformDirectory = AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(UIServices.KB.WorkingEnvironment.TargetModel).PlatformDirectory;
					}

					//Mostrar la Consola
					CommonServices.Output.Show(AldanixInfoHelper.DeployOutputId);
					//Activar la solapa de la consola, si ya está abierta la consola (cosas como Search In Files, por ejemplo
					CommonServices.Output.SelectOutput(AldanixInfoHelper.DeployOutputId);
					((IOutputTarget)CommonServices.Output).Clear();

					// Model objects are cached, capped at 500, only while validation and export
					// run; the cache ends with the using block.
					using (new ScopedModelObjectCache(CacheOptions.LimitSize(500)))
					{
						// Validation only writes results to the output pane; the export below runs
						// next whatever the outcome.
						ValidateDiagrams(UIServices.KB.WorkingEnvironment.DesignModel, diagrams);
						// Null stands for all diagrams, so the overload without a list is used.
						if (diagrams == null)
							m_ExportManager.Export(fileName, UIServices.KB.WorkingEnvironment.TargetModel, m_Options, (IOutputTargetPlus)CommonServices.Output);
						else
							m_ExportManager.Export(fileName, UIServices.KB.WorkingEnvironment.TargetModel, diagrams, m_Options, (IOutputTargetPlus)CommonServices.Output);
						// Cleared before leaving so a Cancel clicked after the export no longer
						// reaches this manager.
						m_ExportManager = null;
					}
				}
				// Read after Export returns; a Cancel clicked during the run adds the canceled
				// line to the output.
				if (m_CancelPending)
					((IOutputTarget)CommonServices.Output).AddErrorLine(Messages.OprationCanceledByUser);
			}
			else
				MessageBox.Show(Messages.OperationPlatformNotSupported, Messages.ExportBPDeploy, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		void RefreshControls()
		{
			btnCreate.Enabled = !m_Working;
			btnCancelExport.Enabled = m_Working;
			btnFileName.Enabled = !m_Working;
			txtFileName.Enabled = !m_Working;

			if (m_Working)
			{
				ctrProcessesSelector.DisableControls();
			}
			else
			{
				ctrProcessesSelector.RefreshControls();
			}
		}

		/// <summary>
		/// A null set is replaced by every diagram in the model. The output section opens on the
		/// first diagram, so an empty set writes nothing. success is ANDed per diagram: with three
		/// diagrams where only the second has errors, the section ends as failed.
		/// </summary>
		void ValidateDiagrams(KBModel model, IEnumerable<BusinessProcessDiagramObject> diagrams)
		{
			IAldanixValidationService svc = AldanixBLServices.Validation;

			// Validación inicial: procesos de negocios de él o los modelos principales
			diagrams = diagrams ?? BusinessProcessDiagramObject.GetAll(model);

			bool hasOutput = false;
			bool success = true;
			string caption = Messages.ValidateBusinessProcessDiagrams;

			foreach (BusinessProcessDiagramObject diagram in diagrams)
			{
				if (!hasOutput) { ((IOutputTarget)CommonServices.Output).StartSection(caption); hasOutput = true; }

				((IOutputTarget)CommonServices.Output).AddText(Messages.FormatValidatingBusinessProcessDiagram(diagram.Name));
				ValidationReport report = svc.Validate(diagram, AldanixValidationType.CheckFields);
				((IOutputTarget)CommonServices.Output).AddLine(report.Messages.HasErrors ? Messages.Failed : Messages.Success);
				((IOutputTarget)CommonServices.Output).AddAll(report.Messages, false);
				success &= !report.Messages.HasErrors;
			}

			if (hasOutput) { ((IOutputTarget)CommonServices.Output).EndSection(caption, success); }
		}

		#region Event Handlers

		private void btnFileName_Click(object sender, EventArgs e)
		{			
			// The dialog opens on the current text and appends the bpd extension when the user
			// types none.
			saveFileDialog1.FileName = this.txtFileName.Text;
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.DefaultExt = "bpd";
			if( saveFileDialog1.ShowDialog(this) == DialogResult.OK )
			{
				txtFileName.Text = saveFileDialog1.FileName;
			}
		}

		private void btnCreate_Click(object sender, EventArgs e)
		{
			// If saving the open documents does not succeed, nothing starts.
			if (!UIServices.DocumentManager.SaveAll(false))
				return;

			m_Working = true;
			RefreshControls();

			System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			worker.DoWork += new DoWorkEventHandler(worker_DoWork);
			// Stays null when everything is selected; otherwise the selection is copied on the UI
			// thread so the worker never reads the selector.
			List<BusinessProcessDiagramObject> selected = null;
			if (!ctrProcessesSelector.SelectAll)
				selected = new List<BusinessProcessDiagramObject>(ctrProcessesSelector.SelectedProcesses);
			worker.RunWorkerAsync(selected);
		}

		void ctrProcessesSelector_StateChanged(StateChangeEventArgs args)
		{
			btnCreate.Enabled = !(args.Busy);
		}

		void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs after DoWork ends, even when the export threw, so the controls are always
			// unlocked.
			m_Working = false;
			RefreshControls();
		}

		void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			List<BusinessProcessDiagramObject> selected = (List<BusinessProcessDiagramObject>)e.Argument;
			DeployProcesses(selected);
		}

		private void btnCancelExport_Click(object sender, EventArgs e)
		{
			lock (m_Lock)
			{
				// The flag is set even when no manager exists yet, so a run that has not created
				// one yet still reports the cancel.
				m_CancelPending = true;
				if (m_ExportManager != null)
					m_ExportManager.Cancel();
			}
		}

		void lblOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Sends the shared options object to the properties view and focuses it so the user
			// can edit it.
			UIServices.TrackSelection.OnSelectChange(m_Options, null);
			UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.PropertiesView);
		}
		#endregion

		#region Eventos
		/// <summary>
		/// On opening a KB, the selection is cleared and the file name defaults to the target
		/// model's folder plus its name with .bpd, e.g. a model named Sales gives
		/// &lt;folder&gt;\Sales.bpd.
		/// </summary>
		[EventSubscription("event://UI/AfterOpenKB")]
		public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			ctrProcessesSelector.Reset();
			txtFileName.Text = Path.Combine(
				KBModelHelper.GetFullPath(UIServices.KB.WorkingEnvironment.TargetModel),
				UIServices.KB.WorkingEnvironment.TargetModel.Name + ".bpd");
		}

		#endregion

		#region Component Designer generated code

		private IContainer components;
		private Panel pnlHeader;
		private Panel pnlExportDeploy;
		private Panel pnlHeaderTitle;
		private LineControl lineTitle;
		private Label lblTitleExport;
		private Panel pnlDeploy;
		private Panel pnlProcesses;
		private SaveFileDialog saveFileDialog1;
		private Button btnCancelExport;
		private Button btnCreate;
		private Button btnFileName;
		private TextBox txtFileName;
		private Label lblFileName;
		private LinkLabel lblOptions;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CreateBPDeployFileToolWindow));
			pnlHeader = new Panel();
			pnlExportDeploy = new Panel();
			lblOptions = new LinkLabel();
			btnCancelExport = new Button();
			btnCreate = new Button();
			btnFileName = new Button();
			txtFileName = new TextBox();
			lblFileName = new Label();
			pnlHeaderTitle = new Panel();
			lineTitle = new LineControl();
			lblTitleExport = new Label();
			pnlDeploy = new Panel();
			pnlProcesses = new Panel();
			saveFileDialog1 = new SaveFileDialog();
			pnlHeader.SuspendLayout();
			pnlExportDeploy.SuspendLayout();
			pnlHeaderTitle.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			pnlHeader.Controls.Add(pnlExportDeploy);
			pnlHeader.Controls.Add(pnlHeaderTitle);
			pnlHeader.Controls.Add(pnlDeploy);
			resources.ApplyResources(pnlHeader, "pnlHeader");
			pnlHeader.Name = "pnlHeader";
			// 
			// pnlExportDeploy
			// 
			pnlExportDeploy.Controls.Add(lblOptions);
			pnlExportDeploy.Controls.Add(btnCancelExport);
			pnlExportDeploy.Controls.Add(btnCreate);
			pnlExportDeploy.Controls.Add(btnFileName);
			pnlExportDeploy.Controls.Add(txtFileName);
			pnlExportDeploy.Controls.Add(lblFileName);
			resources.ApplyResources(pnlExportDeploy, "pnlExportDeploy");
			pnlExportDeploy.Name = "pnlExportDeploy";
			// 
			// lblOptions
			// 
			resources.ApplyResources(lblOptions, "lblOptions");
			lblOptions.Name = "lblOptions";
			lblOptions.TabStop = true;
			lblOptions.LinkClicked += new LinkLabelLinkClickedEventHandler(lblOptions_LinkClicked);
			// 
			// btnCancelExport
			// 
			resources.ApplyResources(btnCancelExport, "btnCancelExport");
			btnCancelExport.Name = "btnCancelExport";
			btnCancelExport.UseVisualStyleBackColor = true;
			btnCancelExport.Click += new EventHandler(btnCancelExport_Click);
			// 
			// btnCreate
			// 
			resources.ApplyResources(btnCreate, "btnCreate");
			btnCreate.Name = "btnCreate";
			btnCreate.UseVisualStyleBackColor = true;
			btnCreate.Click += new EventHandler(btnCreate_Click);
			// 
			// btnFileName
			// 
			resources.ApplyResources(btnFileName, "btnFileName");
			btnFileName.Name = "btnFileName";
			btnFileName.UseCompatibleTextRendering = true;
			btnFileName.Click += new EventHandler(btnFileName_Click);
			// 
			// txtFileName
			// 
			resources.ApplyResources(txtFileName, "txtFileName");
			txtFileName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			txtFileName.AutoCompleteSource = AutoCompleteSource.FileSystem;
			txtFileName.Name = "txtFileName";
			// 
			// lblFileName
			// 
			resources.ApplyResources(lblFileName, "lblFileName");
			lblFileName.BackColor = Color.Transparent;
			lblFileName.Name = "lblFileName";
			// 
			// pnlHeaderTitle
			// 
			pnlHeaderTitle.Controls.Add(lineTitle);
			pnlHeaderTitle.Controls.Add(lblTitleExport);
			resources.ApplyResources(pnlHeaderTitle, "pnlHeaderTitle");
			pnlHeaderTitle.Name = "pnlHeaderTitle";
			// 
			// lineTitle
			// 
			resources.ApplyResources(lineTitle, "lineTitle");
			lineTitle.Angle = 90;
			lineTitle.BottomLineColor = SystemColors.ActiveCaption;
			((Control)lineTitle).Name = "lineTitle";
			lineTitle.TopLineColor = SystemColors.ActiveCaption;
			// 
			// lblTitleExport
			// 
			resources.ApplyResources(lblTitleExport, "lblTitleExport");
			lblTitleExport.BackColor = Color.Transparent;
			lblTitleExport.Name = "lblTitleExport";
			// 
			// pnlDeploy
			// 
			resources.ApplyResources(pnlDeploy, "pnlDeploy");
			pnlDeploy.Name = "pnlDeploy";
			// 
			// pnlProcesses
			// 
			resources.ApplyResources(pnlProcesses, "pnlProcesses");
			pnlProcesses.Name = "pnlProcesses";
			// 
			// CreateBPDeployFileToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(pnlProcesses);
			this.Controls.Add(pnlHeader);
			this.Name = "CreateBPDeployFileToolWindow";
			pnlHeader.ResumeLayout(false);
			pnlExportDeploy.ResumeLayout(false);
			pnlExportDeploy.PerformLayout();
			pnlHeaderTitle.ResumeLayout(false);
			pnlHeaderTitle.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
