/*
 * Drives the commit tab of the team working dialog, where pending changes are split between a
 * commit grid backed by m_CommitData and an ignore grid backed by m_IgnoreData. Context-menu
 * commands read the selected grid rows as TeamDevCommitHelper items to move objects between the
 * two lists, open object comparisons or export the selection. Commit checks the comment and starts
 * m_CommitWorker. Its background work saves the comment, works out which items to send, and passes
 * them with the partially committed versions in m_PartiallyCommitted to m_CommitTask.Commit.
 * ChangeCommitStatus and ChangeRefreshStatus lock or unlock the controls while that work or a
 * refresh runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Classes;
using Jalnora.Architecture.Common.Enums;
using Jalnora.Architecture.Common.EventArguments;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Interfaces;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.MarkModify;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Language;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Env;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Core.UI.Controls.GXUXControl;
using Jalnora.Core.UI.Helpers;
using Jalnora.Core.UI.UX;
using Jalnora.FrameworkDE.CommandsBase;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE.Export;
using Jalnora.FrameworkDE.Text;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Panels;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Connection;
using Jalnora.Udm.Framework.Server;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
#pragma warning disable 612
#pragma warning disable 618

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class TeamWorkingCommitTab : TeamWorkingDialogTab
	{
		/// <summary>
		/// Pairs with SelectedGrid: the first tab of ultraCommitTab shows the commit list, and any
		/// other tab shows the ignore list.
		/// </summary>
		private GridData SelectedDataSource
		{
			get
			{
				return (ultraCommitTab.SelectedTab == ultraCommitTab.Tabs[0]) ? m_CommitData : m_IgnoreData;
			}
		}

		private void SelectedGridAndDataSource(out GxUltraGrid grid, out GridData source)
		{
			grid = SelectedGrid;
			source = SelectedDataSource;
		}

		private void ChangesBeforeConflict(CommandData commandData)
		{
			SelectedRowsCollection obj = commandData.Context as SelectedRowsCollection;
			if (obj == null || obj.Count != 1)
			{
				return;
			}
			try
			{
				// The key comes from the first selected row of the visible grid, not from the
				// command context, which only serves as the single-row guard above.
				EntityKey key = (from row in (from UltraGridRow row in SelectedGrid.Selected.Rows.All
				select row).Cast<UltraGridRow>()
				select ((TeamDevCommitHelper)row.ListObject).Key).Cast<EntityKey>().First();
				KBObject objectBeforeSynchronization = UIServices.TeamDevClient.GetPreviousSynchedObject(key);
				KBObject previousObject = UIServices.TeamDevClient.GetObjectBeforeSynchronization(key);
				// Compares the result of GetPreviousSynchedObject with the result of
				// GetObjectBeforeSynchronization, each labelled with its own message.
				ComparerHelper.CompareObjects(new ComparerItem(objectBeforeSynchronization, Messages.CompareSynchBeforeUpdate), new ComparerItem(previousObject, Messages.BeforeUpdate), null);
			}
			finally
			{
				// The cursor is reset in finally so it returns to default even if fetching or
				// comparing throws.
				Cursor.Current = Cursors.Default;
			}
		}

		private void ChangesBeforeAfterUpdate(CommandData commandData)
		{
			SelectedRowsCollection obj = commandData.Context as SelectedRowsCollection;
			if (obj == null || obj.Count != 1)
			{
				return;
			}
			try
			{
				EntityKey key = (from row in (from UltraGridRow row in SelectedGrid.Selected.Rows.All
				select row).Cast<UltraGridRow>()
				select ((TeamDevCommitHelper)row.ListObject).Key).Cast<EntityKey>().First();
				KBObject objectBeforeSynchronization = UIServices.TeamDevClient.GetObjectBeforeSynchronization(key);
				KBObject obj2 = UIServices.TeamDevClient.GetLastSynchedObject(key);
				// Compares the object as it was before synchronization with the last synchronized
				// version of the same key.
				ComparerHelper.CompareObjects(new ComparerItem(objectBeforeSynchronization, Messages.BeforeUpdate), new ComparerItem(obj2, Messages.AfterUpdate, null), null);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void ChangesAfterConflict(CommandData commandData)
		{
			SelectedRowsCollection obj = commandData.Context as SelectedRowsCollection;
			if (obj == null || obj.Count != 1)
			{
				return;
			}
			try
			{
				EntityKey key = (from row in (from UltraGridRow row in SelectedGrid.Selected.Rows.All
				select row).Cast<UltraGridRow>()
				select ((TeamDevCommitHelper)row.ListObject).Key).Cast<EntityKey>().First();
				KBObject objectBeforeSynchronization = UIServices.TeamDevClient.GetPreviousSynchedObject(key);
				KBObject obj2 = UIServices.TeamDevClient.GetLastSynchedObject(key);
				// The right-hand item gets no caption, unlike the two comparisons above.
				ComparerHelper.CompareObjects(new ComparerItem(objectBeforeSynchronization, Messages.CompareSynchBeforeUpdate), new ComparerItem(obj2), null);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void RemoveFromIgnoreOnCommit(CommandData commandData)
		{
			SelectedRowsCollection obj = commandData.Context as SelectedRowsCollection;
			if (obj != null && obj.Count != 0)
			{
				// The first visible row index is captured before rebinding and restored after it,
				// so the ignore grid keeps its scroll position.
				int listIndex = grdIgnore.ActiveRowScrollRegion.FirstRow.ListIndex;
				IEnumerable<EntityKey> enumerable = from row in (from UltraGridRow row in obj.All
				select row).Cast<UltraGridRow>()
				select ((TeamDevCommitHelper)row.ListObject).Key;
				foreach (EntityKey entityKey in enumerable)
				{
					UIServices.TeamDevClient.EnableForCommit(entityKey);
					foreach (TeamDevCommitHelper item in m_IgnoreData.Items)
					{
						// Only the first helper with a matching key is moved, because the loop
						// exits after it.
						if (!(item.Key != entityKey))
						{
							item.Ignore = false;
							// A restored item is included only when the commit grid's header check
							// state is not CheckState.Unchecked (value 0), so it follows the
							// current bulk selection.
							item.Include = GridCommitCheckState != 0;
							m_IgnoreData.Remove(item.Key);
							m_CommitData.Add(item);
							break;
						}
					}
				}
				// Rebinding and reloading changelists after all moves refresh both grids once
				// rather than per key.
				BindData();
				LoadChangelists();
				grdIgnore.ScrollToIndex(listIndex);
			}
		}

		private void AddToIgnoreOnCommit(CommandData commandData)
		{
			SelectedRowsCollection obj = commandData.Context as SelectedRowsCollection;
			if (obj != null && obj.Count != 0)
			{
				int listIndex = grdCommit.ActiveRowScrollRegion.FirstRow.ListIndex;
				IEnumerable<EntityKey> enumerable = from row in (from UltraGridRow row in obj.All
				select row).Cast<UltraGridRow>()
				where !row.IsGroupByRow && !TeamWorkingDialogHelper.IsKBPropertyHelper(row)
				select ((TeamDevCommitHelper)row.ListObject).Key;
				foreach (EntityKey entityKey in enumerable)
				{
					UIServices.TeamDevClient.IgnoreForCommit(entityKey);
					foreach (TeamDevCommitHelper item in m_CommitData.Items)
					{
						if (!TeamWorkingDialogHelper.IsKBPropertyHelper(item) && !(item.Key != entityKey))
						{
							item.Ignore = true;
							// Ignored items are always excluded from the commit, whatever their
							// previous check state.
							item.Include = false;
							m_CommitData.Remove(item.Key);
							m_IgnoreData.Add(item);
							break;
						}
					}
				}
				BindData();
				LoadChangelists();
				grdCommit.ScrollToIndex(listIndex);
			}
		}

		private void ExportCommitMessage(CommandData commandData)
		{
			SelectedRowsCollection obj = commandData.Context as SelectedRowsCollection;
			string filePath;
			// Nothing is exported when the selection is empty or the user cancels the export
			// dialog.
			if (obj != null && obj.Count != 0 && ExportDialogs.ShowExportAsDialog(out filePath, true))
			{
				List<KBObjectHistory> objectList = GetSelectedObjects(obj);
				ExportObjectList(objectList, filePath);
			}
		}

		private void ExportObjectList(List<KBObjectHistory> objectList, string filePath)
		{
			// DeleteFile is set to true and the export runs on m_ExportWorker, so the UI thread is
			// not blocked while the file is written.
			ExportObjectArgs argument = new ExportObjectArgs
			{
				DeleteFile = true,
				ObjectList = objectList,
				Path = filePath
			};
			m_ExportWorker.RunWorkerAsync(argument);
		}

		private static List<KBObjectHistory> GetSelectedObjects(SelectedRowsCollection rows)
		{
			// Rows without KBObjectHistory, such as property rows, are dropped from the export
			// list.
			return (from helper in rows.GetAllData<TeamDevCommitHelper>()
			where helper.KBObjectHistory != null
			select helper.KBObjectHistory).ToList();
		}

		private void GetObjectsForShowDifferences(KBModel model, EntityKey key, out KBObject currentObj, out KBObject syncedObj)
		{
			// A version already stored for partial commit takes precedence over the object in the
			// current model, so the comparison shows what would actually be sent.
			if (!m_PartiallyCommitted.TryGetValue(key, out currentObj))
			{
				currentObj = GeneXus.TeamDevClient.Architecture.BL.Extensions.KBModelExtensions.GetKBObject(UIServices.KB.CurrentModel, key);
			}
			syncedObj = GeneXus.TeamDevClient.Architecture.BL.Extensions.KBModelExtensions.KBObjectGetLastSynchedVersion(UIServices.KB.CurrentModel, key);
		}

		private void ShowDifferences(CommandData data)
		{
			// Only the first object of the selection is compared; an empty selection gives a null
			// key and does nothing.
			EntityKey key = CommandDataHelper.GetObjectsOrModelObjectsFromSelection(data).FirstOrDefault()?.Key;
			KBModel currentModel = UIServices.KB.CurrentModel;
			if (key != (EntityKey)null)
			{
				GetObjectsForShowDifferences(currentModel, key, out var currentObj, out var syncedObj);
				if (syncedObj != (KBObject)null)
				{
					ComparerItem comparerItem = new ComparerItem(syncedObj, Messages.LastSyncedRevision, ((Entity)syncedObj).Name, false);
					ComparerItem comparerItem2 = new ComparerItem(currentObj, Messages.CurrentRevision, ((Entity)currentObj).Name, false);
					// The comparer is editable and can save and refresh; PartialCommitObserver
					// receives this tab and both compared objects.
					PartialCommitObserver observer = new PartialCommitObserver(this, comparerItem.Object, comparerItem2.Object);
					UIComparerOptions options = new UIComparerOptions(canSave: true, readOnly: false, canRefresh: true, observer);
					ComparerHelper.CompareObjects(comparerItem, comparerItem2, options);
				}
				else
				{
					// With no last-synchronized version there is nothing to compare against, so
					// the object is reported as new.
					Jalnora.Common.Controls.Basic.StandardMessageBox.Information(Messages.CannotViewDiffInNewObject);
				}
			}
		}

		private void SaveComment(string comment)
		{
			// The comment is kept on the tab and also added to the shared comments history.
			m_LatestComment = comment;
			CommentsHistoryDialog.SaveComment(comment);
		}

		private List<TeamDevCommitItem> GetSelectedCommitObjects()
		{
			// Conflicting items are never sent. Others are sent when ForceSend is set, or when
			// they are included, visible and not a KB property row; for example, a hidden but
			// included item without ForceSend is left out.
			List<EntityKey> selectedObjects = (from obj in m_CommitData.Items.Where((TeamDevCommitHelper obj) => !obj.InConflict).Where((TeamDevCommitHelper obj) => obj.ForceSend || (obj.Include && !obj.Hide && !TeamWorkingDialogHelper.IsKBPropertyHelper(obj)))
			select obj.Key).ToList();
			// Keys are mapped back to m_CommitTask.Items through each item's history key, so only
			// items the task already knows can be returned.
			return m_CommitTask.Items.Where((TeamDevCommitItem item) => selectedObjects.Contains(((EntityHistory)item.History).Key)).ToList();
		}

		private List<TeamDevCommitItem> GetSelectedObjectsAsCommitItems()
		{
			// Works on the grid selection rather than the check boxes, and skips objects that
			// already have a partially committed version.
			List<EntityKey> selectedObjects = (from helper in (from helper in grdCommit.Selected.Rows.GetAllData<TeamDevCommitHelper>()
				where helper.KBObjectHistory != null
				select helper).Where((TeamDevCommitHelper helper) => !m_PartiallyCommitted.ContainsKey(helper.KBObjectHistory.Key))
			select helper.Key).ToList();
			return m_CommitTask.Items.Where((TeamDevCommitItem item) => selectedObjects.Contains(((EntityHistory)item.History).Key)).ToList();
		}

		public override void ChangeCommitStatus(bool visible)
		{
			// Called from the commit worker thread too, so it re-enters itself on the UI thread
			// through Invoke before touching controls.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(delegate
				{
					ChangeCommitStatus(visible);
				}));
				return;
			}
			// While committing, the status strip is shown and filtering, refreshing and the
			// Include column are locked so the item set cannot change mid-commit.
			m_Committing = visible;
			commitStatus.Visible = visible;
			btnRefreshCommit.Enabled = !visible;
			check_ShowFilters.Enabled = !visible;
			grdCommit.DisplayLayout.Bands[0].Columns["Include"].Header.Enabled = !visible;
			grdCommit.DisplayLayout.Bands[0].Columns["Include"].CellActivation = (visible ? Activation.NoEdit : Activation.AllowEdit);
			btnCommit.Enabled = !visible;
			cboCategory.Enabled = !visible;
			cboFolder.Enabled = !visible;
			ultraComboEditor1.Enabled = !visible;
			ultraComboEditor2.Enabled = !visible;
			txtPattern.Enabled = !visible;
		}

		public void ChangeRefreshStatus(bool visible)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(delegate
				{
					ChangeRefreshStatus(visible);
				}));
				return;
			}
			commitStatus.Visible = visible;
			btnCommit.Enabled = !visible;
			btnRefreshCommit.Enabled = !visible;
			check_ShowFilters.Enabled = !visible;
			// The header check state is saved before the activation change and reapplied after it,
			// so it ends as it was before.
			CheckState gridCommitCheckState = GridCommitCheckState;
			grdCommit.ChangeCheckBoxCellsActivation(!visible);
			GridCommitSetCheckState(gridCommitCheckState);
			cboCategory.Enabled = !visible;
			cboFolder.Enabled = !visible;
			ultraComboEditor2.Enabled = !visible;
			ultraComboEditor1.Enabled = !visible;
			txtPattern.Enabled = !visible;
			if (!visible)
			{
				// Group-by row descriptions are updated only once the refresh has finished.
				grdCommit.UpdateDescriptionGridGroupByRow();
			}
		}

		private void BtnCommitClick(object sender, EventArgs e)
		{
			// One button serves both actions: CommitWorkerDoWork switches it to Cancel mode, so a
			// second click cancels the running commit.
			if (m_ButtonMode == CommitButtonMode.Commit)
			{
				Commit();
			}
			else if (m_ButtonMode == CommitButtonMode.Cancel)
			{
				Cancel();
			}
		}

		private void Commit()
		{
			// Without an open knowledge base the click does nothing.
			if (UIServices.KB.CurrentKB == null)
			{
				return;
			}
			try
			{
				string text = txtComments.Text.Trim();
				// The comment is trimmed first, so whitespace only, or the default prompt text,
				// counts as missing.
				if (string.IsNullOrEmpty(text) || text == Messages.CommitCommentDefault)
				{
					Jalnora.Common.Controls.Basic.StandardMessageBox.Error(Messages.TeamDevMissingComment);
					txtComments.Focus();
				}
				else if (!ConfigurationHelper.GetUserSetting("ForceCommit", defaultValue: false) || Jalnora.Common.Controls.Basic.StandardMessageBox.Confirm("'ForceCommit' flag in GeneXus config is activated. GeneXus will commit the objects even if they are out of date. Continue?"))
				{
					CommonServices.Output.SelectOutput("Team Development");
					CommonServices.Output.Show("Team Development");
					CommonServices.Output.StartSection(Messages.Commit, Messages.Commit);
					CommonServices.Output.UnselectOutput("Team Development");
					// The trimmed comment is the worker argument; the rest of the commit runs in
					// CommitWorkerDoWork.
					m_CommitWorker.RunWorkerAsync(text);
				}
			}
			catch (Exception ex)
			{
				// Errors thrown while starting the commit are traced and reported in the output,
				// and the section is closed as failed.
				TraceManager.Error("Error on commit button", ex);
				CommonServices.Output.SelectOutput("Team Development");
				CommonServices.Output.Show("Team Development");
				CommonServices.Output.AddErrorLine(ex.Message);
				CommonServices.Output.EndSection(Messages.Commit, Messages.Commit, success: false);
				CommonServices.Output.UnselectOutput("Team Development");
			}
		}

		private bool ValidateObjects()
		{
			bool result = false;
			foreach (TeamDevCommitHelper item2 in m_CommitData.Items)
			{
				// Looks for the non-conflicting Knowledge Base Properties row; if several match,
				// the last one's Include wins.
				if (!item2.InConflict && item2 is PropertyHelper propertyHelper && propertyHelper.Type == "Knowledge Base Properties")
				{
					result = propertyHelper.Include;
					continue;
				}
			}
			// Throws when no visible item is included and the properties row is not included, for
			// example when every check box is cleared. Thrown on the worker thread, the exception
			// reaches the worker's completion event instead of starting a commit.
			if (!m_CommitData.Items.Any((TeamDevCommitHelper helper) => !helper.Hide && helper.Include))
			{
				if (!result)
				{
					throw new GxException(Messages.TeamDevMissingObject);
				}
			}
			return result;
		}

		private void CommitWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread; ChangeCommitStatus marshals itself onto the UI thread.
			Dialog.ChangeCommitStatus(visible: true);
			ChangeCommitButtonMode(CommitButtonMode.Cancel);
			UIServices.TeamDevClient.CheckForBrokenCommits();
			UXImprover.SetProgressBar(UXImprover.ProgressBarState.Normal);
			CommonServices.Output.SelectOutput("Team Development");
			string comment = e.Argument.ToString();
			SaveComment(comment);
			ExportOptions options = ExportOptions.Default;
			// ValidateObjects must run before the commit call, both to decide whether KB
			// properties are exported and to stop an empty commit.
			options.ExportKBProperties = ValidateObjects();
			List<TeamDevCommitItem> selectedCommitObjects = GetSelectedCommitObjects();
			// DateTime.MinValue, the partially committed versions and m_VersionsToRemind are
			// passed along with the selected items and the comment.
			bool finishedSuccessfully = m_CommitTask.Commit(comment, DateTime.MinValue, m_PartiallyCommitted.Values.ToList(), selectedCommitObjects, options, m_VersionsToRemind);
			// The result carries the success flag and the keys that were sent, for the completion
			// handler.
			e.Result = new CommitWorkerCompletedResult(finishedSuccessfully, (from h in selectedCommitObjects
			select ((EntityHistory)h.History).Key).ToList());
		}
	}
}
