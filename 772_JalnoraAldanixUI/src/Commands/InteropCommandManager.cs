/*
 * Handles the interop commands: importing an Aldanix90 project, importing from and exporting to
 * XPDL, and synchronizing GAM roles. The import and synchronize handlers show a modal dialog; only
 * on OK do they clear an output pane and run the work with the dialog's backup choice. Export only
 * opens a tool window. Three commands share QueryImportExport, which the GAM status method also
 * reuses when roles synchronization is enabled.
 */
using System;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Aldanix.UI.Dialogs;
using Jalnora.Aldanix.Interop.Aldanix90;
using Jalnora.Architecture.Common.Services;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.UI.ToolWindows;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.UI.Helpers;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Aldanix.UI.Commands
{
	public class InteropCommandManager : CommandDelegator
	{
		public InteropCommandManager()
		{
			AddCommand(CommandKeys.Interop.ImportAldanix90Project, ExecImportAldanix90Diagrams, QueryImportExport);
			AddCommand(CommandKeys.Interop.ImportFromXpdl, ExecImportFromXpdl, QueryImportExport);
			AddCommand(CommandKeys.Interop.ExportToXpdl, ExecExportToXpdl, QueryImportExport);
			AddCommand(CommandKeys.Interop.SynchronizeGamRoles, ExecSynchronizeGamRoles, QuerySynchronizeGamRoles);
		}

		/// <summary>
		/// The dialog is disposed only when the using block ends, so its ProjectPath and
		/// AutomaticBackup are read after it closes but while it is still live.
		/// </summary>
		private bool ExecImportAldanix90Diagrams(CommandData commandData)
        {			
			using (AldanixPrjSelectorDialog prjSelectorDialog = new AldanixPrjSelectorDialog())
			{
				if (prjSelectorDialog.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
				{
					// Output priority is raised for the import and lowered again in the finally
					// block, so an exception from Import still restores it.
					AldanixUIServices.AldanixOutput.SetOutputPriority(true);
					CommonServices.Output.Show();
					CommonServices.Output.SelectOutput("General");
					CommonServices.Output.Clear();

					try
					{
						Aldanix90ProjectImportManager aldanix90ProjectImportManager = new Aldanix90ProjectImportManager();
                        ImportOptions importOptions = new ImportOptions()
                        {
                            AutomaticBackup = prjSelectorDialog.AutomaticBackup
                        };
						// The Aldanix90 import writes into the target model, while the XPDL import
						// below uses the design model.
						aldanix90ProjectImportManager.Import(prjSelectorDialog.ProjectPath, UIServices.KB.WorkingEnvironment.TargetModel, importOptions, CommonServices.Output);
					}
					finally
					{
						AldanixUIServices.AldanixOutput.SetOutputPriority(false);
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Disabled without a working environment and target model, Unavailable while the KB is
		/// importing, otherwise Enabled; always returns true.
		/// </summary>
		private bool QueryImportExport(CommandData commandData, ref CommandStatus status)
        {
			if ((UIServices.KB.WorkingEnvironment != null) && (UIServices.KB.WorkingEnvironment.TargetModel != null))
			{
				status.State = !(BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.WorkingEnvironment.KB)) ? CommandState.Enabled : CommandState.Unavailable;
			}
			else
			{
				status.State = CommandState.Disabled;
			}
			
			return true;
		}

		private bool ExecImportFromXpdl(CommandData commandData)
        {
			using (ImportFromXpdlDialog importFromXpdlDialog = new ImportFromXpdlDialog())
			{
				if (importFromXpdlDialog.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
				{
					CommonServices.Output.SelectOutput("Import/Export");
					CommonServices.Output.Show("Import/Export");
					CommonServices.Output.Clear();
					Interop.Xpdl.XpdlImportManager xpdlImportManager = new Interop.Xpdl.XpdlImportManager();

					Interop.Xpdl.XpdlImportOptions importOptions = new Interop.Xpdl.XpdlImportOptions()
					{
						AutomaticBackup = importFromXpdlDialog.AutomaticBackup
					};

					// All selected paths are passed as one comma-separated string; for example,
					// a.xpdl and b.xpdl become "a.xpdl,b.xpdl".
					xpdlImportManager.Import(string.Join(",", importFromXpdlDialog.PathList), UIServices.KB.WorkingEnvironment.DesignModel, importOptions, CommonServices.Output);
				}
			}
			
			return true;
		}

		private bool ExecExportToXpdl(CommandData commandData)
        {	
			IToolWindowsService toolWindowsService = UIServices.ToolWindows;
			
			if (toolWindowsService != null)
			{
				toolWindowsService.ShowToolWindow(typeof(ExportToXpdlToolWindow).GUID);
				toolWindowsService.FocusToolWindow(typeof(ExportToXpdlToolWindow).GUID);
			}
			
			return true;
		}

		private bool ExecSynchronizeGamRoles(CommandData commandData)
        {
			using (SyncGamRolesDialog syncGamDialog = new SyncGamRolesDialog())
			{
				if (syncGamDialog.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
				{
					CommonServices.Output.Show();
					// Results go to the Build output pane, which is selected before it is cleared.
					CommonServices.Output.SelectOutput("Build");
					CommonServices.Output.Clear();
					
					// Exports and imports roles/groups in/from GAM
					GamInteropHelper.SyncronizeGamRoles(true, syncGamDialog.AutomaticBackup, true, syncGamDialog.SynchronizationType);				
				}
			}
			return true;
		}

		/// <summary>
		/// When roles synchronization is turned off the command is Disabled regardless of the KB;
		/// otherwise it follows the same rules as the import and export commands.
		/// </summary>
		private bool QuerySynchronizeGamRoles(CommandData commandData, ref CommandStatus status)
        {	
			if (GamInteropHelper.IsRolesSyncronizationEnabled)
			{
				return QueryImportExport(commandData, ref status);
			}
			else
			{
				status.State = CommandState.Disabled;
				return true;
			}
		}
	}
}
