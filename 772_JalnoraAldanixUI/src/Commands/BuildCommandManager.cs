/*
 * Routes the business-process build, run, execute and deployment commands to their handlers. The
 * constructor pairs each command key with an exec method and a status method. The status methods
 * set Enabled, Disabled or Unavailable from four things: whether a standalone session is running,
 * what the navigator has selected, whether a working environment with a target model exists, and
 * whether a build is in progress. Build and rebuild save all documents, prepare the selected
 * diagram and pass the prepared object's key to the build service. Workflow table creation and
 * runtime deployment run as KBThreadPool work items, and the two business-process deployment
 * commands only open tool windows.
 */
using System;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Services;
using System.Windows.Forms;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.UI.Helpers;
using Jalnora.Aldanix.UI.ToolWindows;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Architecture.Common.Events.BackgroundWork;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.UI.Commands
{
	/// <summary>
	/// The class holds no fields; every handler reads the shared UI and service singletons, so the
	/// handlers do not depend on being called in any order.
	/// </summary>
	public class BuildCommandManager : CommandDelegator
	{
		/// <summary>
		/// Build and Rebuild share StatusBuild, so both commands are always enabled or disabled
		/// together.
		/// </summary>
		public BuildCommandManager()
		{
			AddCommand(CommandKeys.Build.Execute, ExecExecute, QueryExecute);
			AddCommand(CommandKeys.Build.RunBusinessProcess, ExecRunBusinessProcess, QueryRunBusinessProcess);
			AddCommand(CommandKeys.Build.Build, ExecBuild, StatusBuild);
			AddCommand(CommandKeys.Build.Rebuild, ExecRebuild, StatusBuild);
			AddCommand(CommandKeys.Build.CreateWorkflowTables, ExecCreateWorkflowTables, QueryCreateWorkflowTables);
			AddCommand(CommandKeys.Build.DeployWorkflowRuntime, ExecDeployWorkflowRuntime, QueryDeployWorkflowRuntime);
			AddCommand(CommandKeys.Build.DeployBussinessProcesses, ExecDepolyBusinessProcesses, QueryDepolyBusinessProcesses);
			AddCommand(CommandKeys.Build.CreateBusinessProcessesDeployFile, ExecCreateBPDeployFile, QueryCreateBPDeployFile);
		}

		/// <summary>
		/// Running uses the same path as Build, with run set so the diagram name is recorded before
		/// building.
		/// </summary>
		private bool ExecRunBusinessProcess(CommandData commandData)
		{
			Build(true, false);
			return true;
		}

		/// <summary>
		/// Acts only in a standalone session; otherwise it runs nothing but still returns true.
		/// </summary>
		private bool ExecExecute(CommandData commandData)
        {	
			if (AldanixInfoHelper.IsStandaloneRunning)
			{
				RunHelper.RunDiagram(null);
			}

			return true;
		}

		private bool ExecBuild(CommandData commandData)
        {
			Build(false, false);
			return true;
		}

		private bool ExecRebuild(CommandData commandData)
		{
			Build(false, true);
			return true;
		}

		/// <summary>
		/// Starts at Disabled and moves to Enabled or Unavailable only outside a standalone session
		/// and when the selection is a business process diagram; returns true in every case.
		/// </summary>
		private bool StatusBuild(CommandData CommandData, ref CommandStatus status)
        {
			status.State = CommandState.Disabled;
			
			if (!AldanixInfoHelper.IsStandaloneRunning)
			{
				ISelectionContainer selection = UIServices.Navigator.GetNavigator().CurrentSelection;

				KBObject o = (selection != null) ? (selection.SelectedObject as KBObject) : null;

				if ((o != null) && (o is BusinessProcessDiagramObject))
				{
					// Because of short-circuiting, Build.IsBuilding is read only when
					// IsBuildAvailable is true: with no build service the command is Enabled, and
					// with one that is building it is Unavailable.
					status.State = (!AldanixInfoHelper.IsStandaloneRunning && (!IxroRenServices.IsBuildAvailable || !(IxroRenServices.Build.IsBuilding)))? CommandState.Enabled : CommandState.Unavailable;
				}
			}
			
			return true;
		}

		/// <summary>
		/// Uses the same selection test as StatusBuild, but returns false in a standalone session
		/// instead of true.
		/// </summary>
		private bool QueryRunBusinessProcess(CommandData CommandData, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;

			if (!AldanixInfoHelper.IsStandaloneRunning)
			{
				ISelectionContainer selection = UIServices.Navigator.GetNavigator().CurrentSelection;

				KBObject o = (selection != null) ? (selection.SelectedObject as KBObject) : null;
				
				if ((o != null) && (o is BusinessProcessDiagramObject))
				{
					status.State = (!IxroRenServices.IsBuildAvailable || !(IxroRenServices.Build.IsBuilding))? CommandState.Enabled : CommandState.Unavailable;
				}
				
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// The mirror of QueryRunBusinessProcess: in a standalone session it is Enabled when a
		/// working environment with a target model exists and returns true; otherwise it stays
		/// Disabled and returns false.
		/// </summary>
		private bool QueryExecute(CommandData CommandData, ref CommandStatus status)
        {
			status.State = CommandState.Disabled;
			
			if (AldanixInfoHelper.IsStandaloneRunning)
			{
				status.State = ((UIServices.KB.WorkingEnvironment != null) && (UIServices.KB.WorkingEnvironment.TargetModel != null))? CommandState.Enabled : CommandState.Disabled;
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Shared by build, rebuild and run; run only adds the diagram name, and rebuild picks
		/// Rebuild over Build on the build service.
		/// </summary>
		private void Build(bool run, bool rebuild)
		{
			// Read before saving; an empty selection, or one that is not a
			// BusinessProcessDiagramObject, gives null, and then the method only saves documents.
			BusinessProcessDiagramObject bpDiagram = SelectedEntity as BusinessProcessDiagramObject;

			// If SaveAll returns false the method stops here, so nothing is built on top of
			// unsaved changes.
			if (!UIServices.DocumentManager.SaveAll(false))
			{
				return;
			}

			if (bpDiagram != null)
			{	
				UIServices.ToolWindows.ShowToolWindow(ToolWindowsGuid.Output);
				CommonServices.Output.Clear();
				
				if (AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(UIServices.KB.WorkingEnvironment.TargetModel) != null)
				{
					if (run)
						AldanixPackage.DiagramName = bpDiagram.QualifiedName.ToString();
						
					// PrepareForBuild returns the object that is actually built; its key, not the
					// diagram's, goes to the build service.
					KBObject kbObject = AldanixBLServices.Build.PrepareForBuild(UIServices.KB.WorkingEnvironment.TargetModel, bpDiagram.Key, rebuild);
					
					if (rebuild)
						IxroRenServices.Build.Rebuild(kbObject.Key);
					else
						IxroRenServices.Build.Build(kbObject.Key);
				}
				else
				{
					MessageBox.Show(Messages.OperationPlatformNotSupported, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private bool ExecCreateWorkflowTables(CommandData commandData)
        {
			if (AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(UIServices.KB.WorkingEnvironment.TargetModel) != null)
			{
				// The && short-circuits, so the required properties are asked for only after the
				// user answers Yes; either refusal starts no work and leaves the output window as
				// it was.
				if (MessageBox.Show(Messages.ConfirmCreateWFTables, Messages.CreateWFTables, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes &&
					IxroRenServices.Build.AskRequiredProperties(UIServices.KB.WorkingEnvironment.TargetModel))
				{					
					CommonServices.Output.Show();
					CommonServices.Output.Clear();

					// The database work runs on a pool thread, so this handler returns true before
					// the tables exist; a failure shows up only in the exception log.
					KBThreadPool threadPool = new KBThreadPool();
					threadPool.QueueWorkItem(new WorkItemCallback(bwCreateWorkflowTables_DoWork));
					threadPool.Start();
				}
			}
			else
			{
				MessageBox.Show(Messages.OperationPlatformNotSupported, Messages.CreateWFTables, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return true;
		}

		/// <summary>
		/// Catches every exception, so the work item never throws; it returns false on any failure
		/// and true otherwise.
		/// </summary>
		private object bwCreateWorkflowTables_DoWork(object data)
		{
			bool result = true;
			
			try
			{
				AldanixBLServices.Build.CreateDatabase(UIServices.KB.WorkingEnvironment.TargetModel);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Unlike the build status methods, this one does not check for a standalone session and
		/// watches only the Aldanix build service's IsBuilding.
		/// </summary>
		private bool QueryCreateWorkflowTables(CommandData commandData, ref CommandStatus status)
        {
			if ((UIServices.KB.WorkingEnvironment != null) && (UIServices.KB.WorkingEnvironment.TargetModel != null))
			{
				status.State = (!AldanixBLServices.Build.IsBuilding)? CommandState.Enabled : CommandState.Unavailable;
			}
			else
			{
				status.State = CommandState.Disabled;
			}
			
			return true;
		}

		private bool ExecDeployWorkflowRuntime(CommandData commandData)
        {
			// The output window is shown and cleared before the platform check, so it is emptied
			// even when the platform is unsupported.
			CommonServices.Output.Show();
			CommonServices.Output.Clear();

			if (AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(UIServices.KB.WorkingEnvironment.TargetModel) != null)
			{
				KBThreadPool threadPool = new KBThreadPool();
				threadPool.QueueWorkItem(new WorkItemCallback(bwDeployWf_DoWork));
				threadPool.Start();
			}
			else
			{
				MessageBox.Show(Messages.OperationPlatformNotSupported, Messages.WFRuntimeDeployment, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return true;
		}

		private object bwDeployWf_DoWork(object data)
		{
			bool result = true;
			
			try
			{
				AldanixBLServices.Build.DeployWorkflowRuntime(UIServices.KB.WorkingEnvironment.TargetModel);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				result = false;
			}
			
			return result;
		}

		private bool QueryDeployWorkflowRuntime(CommandData commandData, ref CommandStatus status)
        {
			if (!AldanixInfoHelper.IsStandaloneRunning && (UIServices.KB.WorkingEnvironment != null) && (UIServices.KB.WorkingEnvironment.TargetModel != null))
			{
				// Enabled only when neither build service is busy. For example, an unavailable
				// IxroRen build with no Aldanix build gives Enabled, while an Aldanix build in
				// progress gives Unavailable either way.
				status.State = ((!IxroRenServices.IsBuildAvailable || !(IxroRenServices.Build.IsBuilding)) && (!AldanixBLServices.Build.IsBuilding)) ? CommandState.Enabled : CommandState.Unavailable;
			}
			else
			{
				status.State = CommandState.Disabled;
			}
			
			return true;
		}

		private bool ExecDepolyBusinessProcesses(CommandData commandData)
        {
			CommonServices.Output.Show();
			CommonServices.Output.Clear();

			if (AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(UIServices.KB.WorkingEnvironment.TargetModel) != null)
			{
				// The deployment itself takes place in the tool window; this handler only shows
				// and focuses it, and does nothing more if the tool window service is null.
				IToolWindowsService toolWindowsService = UIServices.ToolWindows;
				
				if (toolWindowsService != null)
				{
					toolWindowsService.ShowToolWindow(typeof(DeployProcessesToolWindow).GUID);
					toolWindowsService.FocusToolWindow(typeof(DeployProcessesToolWindow).GUID);
				}
			}
			else
			{
				MessageBox.Show(Messages.OperationPlatformNotSupported, Messages.BusinessProcessesDeployment, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return true;
		}

		private bool QueryDepolyBusinessProcesses(CommandData commandData, ref CommandStatus status)
        {	
			if ((UIServices.KB.WorkingEnvironment != null) && (UIServices.KB.WorkingEnvironment.TargetModel != null))
			{
				status.State = ((!IxroRenServices.IsBuildAvailable || !(IxroRenServices.Build.IsBuilding)) && (!AldanixBLServices.Build.IsBuilding)) ? CommandState.Enabled : CommandState.Unavailable;
			}
			else
			{
				status.State = CommandState.Disabled;
			}
			
			return true;
		}

		private bool ExecCreateBPDeployFile(CommandData commandData)
        {
			if (AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(UIServices.KB.WorkingEnvironment.TargetModel) != null)
			{
				IToolWindowsService toolWindowsService = UIServices.ToolWindows;
				
				if (toolWindowsService != null)
				{
					toolWindowsService.ShowToolWindow(typeof(CreateBPDeployFileToolWindow).GUID);
					toolWindowsService.FocusToolWindow(typeof(CreateBPDeployFileToolWindow).GUID);
				}
			}
			else
			{
				MessageBox.Show(Messages.OperationPlatformNotSupported, Messages.ExportBPDeploy, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return true;
		}

		private bool QueryCreateBPDeployFile(CommandData commandData, ref CommandStatus status)
        {	
			// Depends on the import state of the working environment's KB, not on a target model;
			// while an import runs the command is Disabled rather than Unavailable.
			status.State = ((UIServices.KB.WorkingEnvironment != null) && !BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.WorkingEnvironment.KB)) ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

        /// <summary>
        /// Returns the selected object as an Entity, or null when there is no selection, the
        /// selection is empty or the object is not an Entity.
        /// </summary>
        private static Entity SelectedEntity
        {
            get
            {
                ISelectionContainer selection = UIServices.Navigator.GetNavigator().CurrentSelection;
                if ((selection != null) && (selection.Count > 0))
                {
                    return (selection.SelectedObject as Entity);
                }
                else
                {
                    return null;
                }
            }
        }
	}
}
