/*
 * A tool window that deploys business processes of the target model through the build service.
 * Clicking Deploy saves open documents, asks for the model's required properties, then runs the
 * deployment on a BackgroundWorker with either a copied selection or null for all processes.
 * Controls stay locked until the worker completes, Cancel is passed straight to the build service,
 * and the options object is edited in the properties view and reused on every run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Microsoft.Practices.CompositeUI.EventBroker;
using System.Runtime.InteropServices;

using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Aldanix.Common.Resources;

namespace Jalnora.Aldanix.UI.ToolWindows
{
	[Guid("83B4EA2E-420C-4d14-91AF-A25216493FD0")]
	public class DeployProcessesToolWindow : AbstractToolWindow
	{
		readonly BusinessProcessesSelector ctrProcessesSelector;
		/// <summary>
		/// One instance for the window's lifetime, shared with the properties view so edits apply
		/// to the next deploy.
		/// </summary>
		readonly BusinessProcessDeployOptions m_Options;
		/// <summary>
		/// True while the worker runs; RefreshControls swaps Deploy and Cancel based on it.
		/// </summary>
		bool m_Working;

		public DeployProcessesToolWindow()
		{
			InitializeComponent();

			this.Icon = Images.DeployBusinessProcesses;

			//Selector
			ctrProcessesSelector = new BusinessProcessesSelector();
			ctrProcessesSelector.Dock = DockStyle.Fill;
			pnlProcesses.SuspendLayout();
			pnlProcesses.Controls.Add(ctrProcessesSelector);
			pnlProcesses.ResumeLayout(true);

			//Options
			m_Options = new BusinessProcessDeployOptions();

			//Inicio
			m_Working = false;

			// RefreshControls is not called here, so the buttons start in their designer state
			// until the first deploy.
			ctrProcessesSelector.StateChanged += new StateChangeEvent(ctrProcessesSelector_StateChanged);
		}

		void RefreshControls()
		{
			btnDeploy.Enabled = !m_Working;
			btnCancelDeploy.Enabled = m_Working;
			if (m_Working)
			{
				ctrProcessesSelector.DisableControls();
			}
			else
			{
				ctrProcessesSelector.RefreshControls();
			}
		}

		#region Event Handles

		void ctrProcessesSelector_StateChanged(StateChangeEventArgs args)
		{
			btnDeploy.Enabled = !(args.Busy);	
		}
		
		private void btnDeploy_Click(object sender, EventArgs e)
		{
			// Deployment starts only if all documents save and the required properties for the
			// target model are supplied; either failing ends the click with no changes.
			if (!UIServices.DocumentManager.SaveAll(false))
				return;
			if (!IxroRenServices.Build.AskRequiredProperties(UIServices.KB.WorkingEnvironment.TargetModel))
				return;

			m_Working = true;
			RefreshControls();

			System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			worker.DoWork += new DoWorkEventHandler(worker_DoWork);
			// Null means deploy every process; otherwise the selection is copied on the UI thread
			// before the worker starts.
			List<BusinessProcessDiagramObject> selected = null;
			if (!ctrProcessesSelector.SelectAll)
				selected = new List<BusinessProcessDiagramObject>(ctrProcessesSelector.SelectedProcesses);
			worker.RunWorkerAsync(selected);
		}

		void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			List<BusinessProcessDiagramObject> selected = (List<BusinessProcessDiagramObject>)e.Argument;
			// Picks the build overload by whether a list was passed; null uses the one that
			// deploys all processes.
			if (selected != null)
				AldanixBLServices.Build.DeployBusinessProcesses(UIServices.KB.WorkingEnvironment.TargetModel, selected, m_Options);
			else
				AldanixBLServices.Build.DeployBusinessProcesses(UIServices.KB.WorkingEnvironment.TargetModel, m_Options);
		}

		void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			m_Working = false;
			RefreshControls();
		}

		private void btnCancelDeploy_Click(object sender, EventArgs e)
		{
			// Cancellation is left to the build service; this window keeps no cancel state of its
			// own.
			AldanixBLServices.Build.Cancel();
		}

		void lblOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Shows the shared options in the properties view and focuses it.
			UIServices.TrackSelection.OnSelectChange(m_Options, null);
			UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.PropertiesView);
		}
		#endregion

		#region Eventos
		[EventSubscription("event://UI/AfterOpenKB")]
		public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			// A newly opened KB clears the selector's earlier selection.
			ctrProcessesSelector.Reset();
		}

		#endregion

		#region Component Designer generated code

		private IContainer components;
		private Panel pnlHeader;
		private Panel pnlHeaderTitle;
		private LineControl lineTitle;
		private Label lblTitleDeploy;
		private Panel pnlProcesses;
		private Panel pnlDeploy;
		private Button btnCancelDeploy;
		private Button btnDeploy;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DeployProcessesToolWindow));
			pnlHeader = new Panel();
			pnlDeploy = new Panel();
			btnCancelDeploy = new Button();
			btnDeploy = new Button();
			pnlHeaderTitle = new Panel();
			lblTitleDeploy = new Label();
			lineTitle = new LineControl();
			pnlProcesses = new Panel();
			lblOptions = new LinkLabel();
			pnlHeader.SuspendLayout();
			pnlDeploy.SuspendLayout();
			pnlHeaderTitle.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			pnlHeader.Controls.Add(pnlDeploy);
			pnlHeader.Controls.Add(pnlHeaderTitle);
			resources.ApplyResources(pnlHeader, "pnlHeader");
			pnlHeader.Name = "pnlHeader";
			// 
			// pnlDeploy
			// 
			pnlDeploy.Controls.Add(lblOptions);
			pnlDeploy.Controls.Add(btnCancelDeploy);
			pnlDeploy.Controls.Add(btnDeploy);
			resources.ApplyResources(pnlDeploy, "pnlDeploy");
			pnlDeploy.Name = "pnlDeploy";
			// 
			// btnCancelDeploy
			// 
			resources.ApplyResources(btnCancelDeploy, "btnCancelDeploy");
			btnCancelDeploy.Name = "btnCancelDeploy";
			btnCancelDeploy.UseVisualStyleBackColor = true;
			btnCancelDeploy.Click += new EventHandler(btnCancelDeploy_Click);
			// 
			// btnDeploy
			// 
			resources.ApplyResources(btnDeploy, "btnDeploy");
			btnDeploy.Name = "btnDeploy";
			btnDeploy.UseVisualStyleBackColor = true;
			btnDeploy.Click += new EventHandler(btnDeploy_Click);
			// 
			// pnlHeaderTitle
			// 
			pnlHeaderTitle.Controls.Add(lblTitleDeploy);
			pnlHeaderTitle.Controls.Add(lineTitle);
			resources.ApplyResources(pnlHeaderTitle, "pnlHeaderTitle");
			pnlHeaderTitle.Name = "pnlHeaderTitle";
			// 
			// lblTitleDeploy
			// 
			resources.ApplyResources(lblTitleDeploy, "lblTitleDeploy");
			lblTitleDeploy.BackColor = Color.Transparent;
			lblTitleDeploy.Name = "lblTitleDeploy";
			// 
			// lineTitle
			// 
			resources.ApplyResources(lineTitle, "lineTitle");
			lineTitle.Angle = 90;
			lineTitle.BottomLineColor = SystemColors.ActiveCaption;
			((Control)lineTitle).Name = "lineTitle";
			lineTitle.TopLineColor = SystemColors.ActiveCaption;
			// 
			// pnlProcesses
			// 
			resources.ApplyResources(pnlProcesses, "pnlProcesses");
			pnlProcesses.Name = "pnlProcesses";
			// 
			// lblOptions
			// 
			resources.ApplyResources(lblOptions, "lblOptions");
			lblOptions.Name = "lblOptions";
			lblOptions.TabStop = true;
			lblOptions.LinkClicked += new LinkLabelLinkClickedEventHandler(lblOptions_LinkClicked);
			// 
			// DeployProcessesToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(pnlProcesses);
			this.Controls.Add(pnlHeader);
			this.Name = "DeployProcessesToolWindow";
			pnlHeader.ResumeLayout(false);
			pnlDeploy.ResumeLayout(false);
			pnlDeploy.PerformLayout();
			pnlHeaderTitle.ResumeLayout(false);
			pnlHeaderTitle.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
