/*
 * Finishes the commit tab's background work and decides which of its grid commands are available.
 * When the commit worker completes, failures are written to the "Team Development" output and
 * trace. A successful commit clears the comment box, reloads the commit list and empties the
 * partial-commit set. Either way, the commit button, the dialog status and the progress bar are
 * restored. The export worker writes a commit file for the chosen objects on a background thread.
 * Most Query handlers start disabled and enable their command only when the selected rows are real
 * entries (not group-by or property rows) with the right conflict or operation state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Errors;
using Jalnora.Common.Packages;
using Jalnora.Common.Tracing;
using Jalnora.Common.Util;
using Jalnora.Core.UI.USIModel;
using Jalnora.Core.UI.UX;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE.Text;
using Jalnora.FrameworkDE.UI.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common.Annotations;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Jalnora.Elderen.Common.Packages;
using EldeRen.TeamDevClient.Architecture.BL;
using Jalnora.FrameworkDE;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using EldeRen.TeamDevClient.Architecture.UI;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Messages = Jalnora.Packages.TeamDevClient.UI.Resources.Messages;
using TeamDevStringUtils = EldeRen.TeamDevClient.Architecture.BL.TeamDevStringUtils;
using EldeRen.TeamDevClient.Architecture.BL.Exceptions;
using Directory = Jalnora.FrameworkDE.IO.Directory;
using Path = Jalnora.FrameworkDE.IO.Path;
using File = Jalnora.FrameworkDE.IO.File;
using StringUtil = Jalnora.FrameworkDE.IO.StringUtil;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class TeamWorkingCommitTab: TeamWorkingDialogTab
	{
		/// <summary>
		/// The worker's outcome is read from e, and any failure is logged. The finally block runs
		/// on success, failure and exception alike, so the UI never stays in committing mode.
		/// </summary>
		private void CommitWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			bool result = false;

			try
			{
				// Rethrowing the worker's exception sends it to the same catch as errors raised in
				// this handler, and result stays false.
				if (e.Error != null)
					throw e.Error;

				// A null result or one of another type leaves result false, so nothing is cleared;
				// Keys is only read after result is true, which implies completedResult is
				// non-null.
				CommitWorkerCompletedResult completedResult = e.Result as CommitWorkerCompletedResult;
				if (completedResult != null)
					result = completedResult.Result;

				if (result)
				{
					// The committed keys leave their changelist, then the comment is cleared and
					// the commit objects reloaded without the committed entries.
					UIServices.TeamDevClient.RemoveFromCorrespondingChangelist(completedResult.Keys);

					ClearText(txtComments);
					LoadCommitObjects(false, false);
					m_PartiallyCommitted.Clear();
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.SelectOutput("Team Development");
				CommonServices.Output.AddErrorLine(ex.Message);
				TraceManager.Error("Could not commit objects", ex);
			}
			finally
			{
				ChangeCommitButtonMode(CommitButtonMode.Commit);
				Dialog.ChangeCommitStatus(false);
				CommonServices.Output.SelectOutput("Team Development");
				// Passing result closes the output section marked as succeeded or failed.
				CommonServices.Output.EndSection(Resources.Messages.Commit, Resources.Messages.Commit, result);
				CommonServices.Output.UnselectOutput("Team Development");
				UXImprover.SetProgressBar(UXImprover.ProgressBarState.Stop);
			}
		}
		/// <summary>
		/// Runs on the worker thread and passes its arguments through as the result. With a null or
		/// empty object list, no file is written and the dialog state is untouched.
		/// </summary>
		private void ExportWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			ExportObjectArgs exportArgs = e.Argument as ExportObjectArgs;
			List<KBObjectHistory> objectList = exportArgs.ObjectList;
			string filePath = exportArgs.Path;

			if (objectList != null && objectList.Count > 0)
			{
				// The commit status and progress bar set here are reset by
				// ExportWorkerRunWorkerCompleted.
				Dialog.ChangeCommitStatus(true);
				UXImprover.SetProgressBar(UXImprover.ProgressBarState.Start);
				BLServices.TeamDevClient.CreateCommitFile(UIServices.KB.CurrentModel, objectList, filePath);
			}
			e.Result = exportArgs;
		}
		/// <summary>
		/// Resets the dialog without inspecting e.Error, so a failed export ends the same way as a
		/// successful one.
		/// </summary>
		private void ExportWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Dialog.ChangeCommitStatus(false);
			UXImprover.SetProgressBar(UXImprover.ProgressBarState.Stop);
		}
		/// <summary>
		/// When called off the UI thread, the method re-enters itself through Invoke; on the UI
		/// thread InvokeRequired is false, so the text is cleared directly.
		/// </summary>
		private void ClearText(Control control)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(() => ClearText(control));
				return;
			}
			control.Text = String.Empty;
		}
		/// <summary>
		/// visible means an update is running; both commit and refresh stay disabled until it is
		/// false again.
		/// </summary>
		public override void ChangeUpdateStatus(bool visible)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<bool>(ChangeUpdateStatus), visible);
				return;
			}
			btnCommit.Enabled = !visible;
			btnRefreshCommit.Enabled = !visible;
		}
		/// <summary>
		/// Opens every selected row that has an entity key. Rows whose history is a delete are
		/// loaded through EntityGetLastSynchedVersion, and all other rows through KBObject.Get;
		/// rows that resolve to null are skipped.
		/// </summary>
		private void OpenSelectedObject(CommandData commandData)
		{
			SelectedRowsCollection selectedRows = commandData.Context as SelectedRowsCollection;
			if (selectedRows != null && selectedRows.Count > 0)
			{
				foreach (UltraGridRow gridRow in selectedRows)
				{
					TeamDevEntityHelper entityHelper = gridRow.ListObject as TeamDevEntityHelper;
					if (entityHelper != null && entityHelper.Key != null)
					{
						KBObject kbObject;
						if (entityHelper.KBObjectHistory != null)
						{
							if (entityHelper.KBObjectHistory.Operation == Mode.DELETE)
							{
								kbObject = UIServices.KB.CurrentModel.EntityGetLastSynchedVersion(entityHelper.Key) as KBObject;
							}
							else kbObject = KBObject.Get(UIServices.KB.CurrentModel, entityHelper.Key);
						}
						else kbObject = KBObject.Get(UIServices.KB.CurrentModel, entityHelper.Key);

						if (kbObject != null)
							UIServices.Objects.Open(kbObject, OpenDocumentOptions.CurrentVersion);
					}
				}
			}
		}
		/// <summary>
		/// When the comment editor has focus, the selection spans from the first line's start to
		/// the last line's end, and an empty document selects nothing. Otherwise every row of the
		/// selected grid is selected.
		/// </summary>
		private void SelectAll(CommandData commandData)
		{
			if (txtComments.Focused)
			{
				if (txtComments.Document.Lines.Count > 0)
				{
					txtComments.SelectedView.Selection.StartOffset = txtComments.Document.Lines[0].StartOffset;
					txtComments.SelectedView.Selection.EndOffset = txtComments.Document.Lines[txtComments.Document.Lines.Count - 1].EndOffset;
				}
			}
			else SelectedGrid.SelectAll();
		}
		/// <summary>
		/// Never sets Disabled itself, so the incoming state stands unless every check passes. A
		/// row in conflict, a group-by or property row, a row without history, a protected insert
		/// or a busy revert worker each stop enabling. Example: two inserted rows where one
		/// descriptor carries IsGxUpload leave Revert not enabled.
		/// </summary>
		private void QueryRevertObject(ref CommandStatus status)
		{
			SelectedRowsCollection selectedRows = SelectedGrid.Selected.Rows;
			if (selectedRows == null || selectedRows.Count == 0)
				return;
			if (selectedRows.Cast<UltraGridRow>().Any(row =>
			{
				TeamDevCommitHelper helper = row.ListObject as TeamDevCommitHelper;
				return (helper != null && helper.InConflict);
			}))
				return;

			foreach (UltraGridRow gridRow in selectedRows)
			{
				if (gridRow.IsGroupByRow || gridRow.IsKBPropertyHelper())
					return;

				KBObjectHistory objectHistory = (gridRow.ListObject as TeamDevEntityHelper)?.KBObjectHistory;
				if (objectHistory == null)
					return;

				var objectDescriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(objectHistory.Type);
				if (objectHistory.Operation == Mode.INSERT)
				{
					KBObjectDescriptor descriptor = objectDescriptor as KBObjectDescriptor;
					// Because && binds tighter than ||, this reads as (descriptor flagged
					// IsGxUpload) or (model descriptor whose model is Core).
					if (descriptor != null && ((descriptor.Flags & KBObjectFlags.IsGxUpload) == KBObjectFlags.IsGxUpload)
						|| (objectDescriptor is KBModelDescriptor && UIServices.KB.CurrentKB.Models.Get(objectHistory.Key).Type == ModelType.Core))
						return;
				}
			}

			if (m_RevertWorker.IsBusy)
				return;

			status.State = CommandState.Enabled;
		}
		/// <summary>
		/// Toggles between two texts. If every row is successfully merged, the command becomes
		/// RemoveMark and is enabled. Otherwise it reads MarkAsResolved and is enabled only when
		/// all rows are in conflict. Example: one merged row plus one row not in conflict gives
		/// MarkAsResolved, disabled.
		/// </summary>
		private void QueryMarkAsResolved(ref CommandStatus status)
		{
			status.State = CommandState.Disabled;

			SelectedRowsCollection selectedRows = SelectedGrid.Selected.Rows;

			if (selectedRows == null || selectedRows.Count == 0)
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => row.IsGroupByRow || row.IsKBPropertyHelper()))
				return;

			if (selectedRows.Cast<UltraGridRow>().All(row => ((TeamDevCommitHelper)row.ListObject).SuccessfullyMerged))
			{
				status.Text = Messages.RemoveMark;
				status.Enable();
				return;
			}

			status.Text = Messages.MarkAsResolved;

			if (selectedRows.Cast<UltraGridRow>().Any(row => !((TeamDevCommitHelper)row.ListObject).InConflict))
				return;

			status.State = CommandState.Enabled;
		}
		/// <summary>
		/// Requires exactly one real row in conflict, and enables only when
		/// GetPreviousSynchedObject finds a previous version for its key.
		/// </summary>
		private void QueryChangesBeforeConflict(ref CommandStatus status)
		{
			status.State = CommandState.Disabled;

			SelectedRowsCollection selectedRows = SelectedGrid.Selected.Rows;
			if (selectedRows == null || selectedRows.Count != 1)
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => row.IsGroupByRow || row.IsKBPropertyHelper()))
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => !((TeamDevCommitHelper)row.ListObject).InConflict))
				return;

			// With a single selected row, FirstOrDefault yields that row's key.
			EntityKey selectedEntityKey = SelectedGrid.Selected.Rows.All
			   .Cast<UltraGridRow>()
			   .Select(row => ((TeamDevCommitHelper)row.ListObject).Key)
			   .Cast<EntityKey>()
			   .FirstOrDefault();
			
			if (selectedEntityKey != null)
			{
				KBObject previousVersion = UIServices.TeamDevClient.GetPreviousSynchedObject(selectedEntityKey);
				status.Enable(previousVersion != null);
			}
		}
		/// <summary>
		/// Same rules as QueryChangesBeforeConflict, except that a conflicting row whose Action
		/// equals the delete action name is also rejected.
		/// </summary>
		private void QueryChangesAfterConflict(ref CommandStatus status)
		{
			status.State = CommandState.Disabled;

			SelectedRowsCollection selectedRows = SelectedGrid.Selected.Rows;
			if (selectedRows == null || selectedRows.Count != 1)
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => row.IsGroupByRow || row.IsKBPropertyHelper()))
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => !((TeamDevCommitHelper)row.ListObject).InConflict || ((TeamDevCommitHelper)row.ListObject).Action.Equals(Mode.DELETE.GetActionName())))
				return;

			EntityKey selectedEntityKey = SelectedGrid.Selected.Rows.All
				.Cast<UltraGridRow>().Select(row => ((TeamDevCommitHelper)row.ListObject).Key)
				.Cast<EntityKey>().FirstOrDefault();

			if (selectedEntityKey != null)
			{
				KBObject previousVersion = UIServices.TeamDevClient.GetPreviousSynchedObject(selectedEntityKey);
				status.Enable(previousVersion != null);
			}

		}
		/// <summary>
		/// Requires one real conflicting row but, unlike the before/after-conflict queries, does
		/// not look up a previous version.
		/// </summary>
		private void QueryChangesBeforeAfterUpdate(ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			SelectedRowsCollection selectedRows = SelectedGrid.Selected.Rows;
			if (selectedRows == null || selectedRows.Count != 1)
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => row.IsGroupByRow || row.IsKBPropertyHelper()))
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => !((TeamDevCommitHelper)row.ListObject).InConflict))
				return;

			status.State = CommandState.Enabled;
		}
		/// <summary>
		/// One real row whose history exists, is not a delete, and whose key type is not Model.
		/// </summary>
		private void QueryReferences(ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			SelectedRowsCollection selectedRows = SelectedGrid.Selected.Rows;
			if (selectedRows == null || selectedRows.Count != 1)
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => row.IsGroupByRow || row.IsKBPropertyHelper()))
				return;

			KBObjectHistory kbObjectHistory = (selectedRows[0].ListObject as TeamDevCommitHelper)?.KBObjectHistory;
			if (kbObjectHistory == null || kbObjectHistory.Operation == Mode.DELETE || kbObjectHistory.Key.Type == EntityType.BuiltInType.Model)
				return;

			status.State = CommandState.Enabled;
		}
		/// <summary>
		/// Same as QueryReferences, but model entries are allowed.
		/// </summary>
		private void QueryViewHistory(ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			SelectedRowsCollection selectedRows = SelectedGrid.Selected.Rows;
			if (selectedRows == null || selectedRows.Count != 1)
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => row.IsGroupByRow || row.IsKBPropertyHelper()))
				return;

			KBObjectHistory kbObjectHistory = (selectedRows[0].ListObject as TeamDevCommitHelper)?.KBObjectHistory;
			if (kbObjectHistory == null || kbObjectHistory.Operation == Mode.DELETE)
				return;

			status.State = CommandState.Enabled;
		}
		/// <summary>
		/// Enabled when at least one non-group, non-property row has a helper with a non-delete
		/// history and a key. The selection is stored back into the context for OpenSelectedObject
		/// to iterate.
		/// </summary>
		private void QueryOpenSelectedObject(CommandData commandData, ref CommandStatus status)
		{
			SelectedRowsCollection selectedRows = commandData.Context as SelectedRowsCollection;
			if (selectedRows != null && selectedRows.Count > 0)
			{
				if (selectedRows.Cast<UltraGridRow>().Where(row => !row.IsGroupByRow && !row.IsPropertyHelper())
					.Select(row => new { row = row, helper = row.ListObject as TeamDevEntityHelper })
					.Where(c => c.helper != null && c.helper.KBObjectHistory.Operation != Mode.DELETE)
					.Where(c => c.helper.Key != null).Select(c => c.row).Count() == 0)
					return;
				status.State = CommandState.Enabled;
				commandData.Context = selectedRows;
			}
		}
		/// <summary>
		/// Only toggles visibility, based on whether any row is selected.
		/// </summary>
		private void QueryExportCommitMessage(CommandData commandData, ref CommandStatus status)
		{
			SelectedRowsCollection selectedRows = commandData.Context as SelectedRowsCollection;
			status.Visible(selectedRows != null && selectedRows.Count > 0);
		}
		/// <summary>
		/// Never available on the second tab. Enabled when at least one selected row is neither
		/// group-by nor property, so mixed selections qualify.
		/// </summary>
		private void QueryAddToIgnoreOnCommit(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			if (ultraCommitTab.SelectedTab == ultraCommitTab.Tabs[1])
				return;

			var selectedRows = commandData.Context as SelectedRowsCollection;
			if (selectedRows == null || selectedRows.Count == 0)
				return;

			if (selectedRows.Cast<UltraGridRow>().All(row => row.IsGroupByRow || row.IsKBPropertyHelper()))
				return;

			status.State = CommandState.Enabled;
			commandData.Context = selectedRows;
		}
		/// <summary>
		/// The mirror of QueryAddToIgnoreOnCommit. It is unavailable on the first tab, and any
		/// group-by row in the selection disables it, rather than only an all-group selection.
		/// </summary>
		private void QueryRemoveFromIgnoreOnCommit(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			if (ultraCommitTab.SelectedTab == ultraCommitTab.Tabs[0])
				return;

			var selectedRows = commandData.Context as SelectedRowsCollection;
			if (selectedRows == null || selectedRows.Count == 0)
				return;

			if (selectedRows.Cast<UltraGridRow>().Any(row => row.IsGroupByRow))
				return;

			status.State = CommandState.Enabled;
			commandData.Context = selectedRows;
		}
	}
}
