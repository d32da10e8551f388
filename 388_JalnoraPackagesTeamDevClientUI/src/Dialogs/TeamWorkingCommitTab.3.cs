/*
 * Builds and maintains the rows of the commit tab's two grids and reacts to user actions on them.
 * AddCommitNode turns each object history entry into a TeamDevCommitHelper and puts it in
 * m_CommitData or, when the key is ignored for commit, in m_IgnoreData. Checking rows goes through
 * IncludeReferences, which also checks the references returned by m_CommitTask, after an optional
 * confirmation, and uses m_Checking to block re-entry. Reverts run on m_RevertWorker: RevertObject
 * starts it, RevertWorkerDoWork reverts and deletes rows, and RevertWorkerRunWorkerCompleted
 * reloads the grid on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Connection;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.Versioning;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Data;
using Jalnora.Architecture.UI.Framework.Services.KB;
using Jalnora.Architecture.UI.Framework.Services.Prediction;
using Jalnora.Architecture.UI.Framework.Services.UserDev;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Data;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Tracing;
using Jalnora.FrameworkDE.Controls;
using Jalnora.FrameworkDE.Controls.HelperControls;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Common;
using Jalnora.Elderen.UI.Common.Helpers;
using Jalnora.Elderen.UI.Common.Services;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;
using EldeRen.TeamDevClient.Architecture.BL.Helper;
using EldeRen.TeamDevClient.Architecture.BL.Helpers;
using EldeRen.TeamDevClient.Architecture.BL.KBHistory;
using EldeRen.TeamDevClient.Architecture.BL.Services.TeamDev;
using EldeRen.TeamDevClient.Architecture.BL.Services.Versioning;
using EldeRen.TeamDevClient.Architecture.UI.TeamDev;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Northwoods.Go;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.UI.Commands;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Properties;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Models;
using Jalnora.Udm.Framework.Repository;
using LocalCommand = Jalnora.Packages.TeamDevClient.UI.Commands;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class TeamWorkingCommitTab : TeamWorkingDialogTab
	{
		#region Private Functions

		/// <summary>
		/// This method checks if the is at least one object grouped on individual changesets to build 
		/// a group on the grid. <remarks> It also verifies if changeset column is being used to prevent infinite loop</remarks> 
		/// </summary>
		/// <param name="grid">Grid</param>
		/// <param name="dataSource">DataSource</param>
		private void SetChangelistGroupColumn(GxUltraGrid grid, List<TeamDevCommitHelper> dataSource)
		{
			// Records whether the band is already grouped by Changeset before the grouping below
			// changes it.
			bool changelistGroupActive = false;
			foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].SortedColumns)
			{
				if (column != null && column.Key == "Changeset")
				{
					bool visibleColumn = column.ValueList != null;
					changelistGroupActive = true;
					break;
				}
			}

			// True only when at least one row belongs to a real changeset; an empty data source
			// gives false.
			bool existsChangelistasignedObj = dataSource.Any(item => item.Changeset != TeamDevCommitHelper.NOCHANGELIST);

			// SortedColumns.Add(column, false, true) adds Changeset as an ascending group-by
			// column, then every group row is expanded.
			grid.DisplayLayout.Bands[0].SortedColumns.Add(grid.DisplayLayout.Bands[0].Columns["Changeset"], false, true);
			grid.Rows.ExpandAll(true);

			if (!changelistGroupActive &  existsChangelistasignedObj)
			{
				//grid data could have been loaded after pre-load, we need to invoke he refresh as well
				grid.DisplayLayout.Bands[0].SortedColumns.Add(grid.DisplayLayout.Bands[0].Columns["Changeset"], false, true);
				grid.Rows.ExpandAll(true);
			}
			else if (changelistGroupActive && !existsChangelistasignedObj)
			{
				// Drops the grouping when it was active but no row has a changeset left, so the
				// grid is not split into a single no-changeset group.
				grid.DisplayLayout.Bands[0].SortedColumns.Remove("Changeset");
			}
		}

		/// <summary>
		/// Show changelists info in the grids
		/// </summary>
		/// <param name="grid">Grid</param>
		/// <param name="grdData">Grid data</param>
		/// <param name="preservePosition">Preserve position</param>
		private void ShowChangelists(GxUltraGrid grid, GridData grdData, bool preservePosition)
		{
			//Preload. If a paint message is in the queue, the group will be done when the application goes idle = not prepared
			if(UIServices.Environment.InvokeRequired)
			{
				// BeginInvoke queues the call on the UI thread and returns at once, so the caller
				// does not wait for the grouping.
				UIServices.Environment.BeginInvoke(new Action(() => { 
					ShowChangelists(grid, grdData, preservePosition);
				}));
				return;
			}

			UltraGridRow firstVisibleRow = grid.ActiveRowScrollRegion.FirstRow;
			// A null first row falls through to ?? 0, and a negative ListIndex is also clamped to
			// 0; for example, a row with ListIndex -1 gives 0 and one with ListIndex 12 gives 12.
			int firstVisibleIndexRow = firstVisibleRow?.ListIndex < 0 ? 0 : firstVisibleRow?.ListIndex ?? 0;
			
			// Rebinding comes before grouping so the group-by rows are rebuilt from the current
			// items.
			grid.DataBind(); // Forcing to update collapse group by rows status					
			SetChangelistGroupColumn(grid, grdData.Items);

			if(preservePosition)
			{
				grid.ScrollToIndex(firstVisibleIndexRow);
			}
		}

		/// <summary>
		/// Inclide references.
		/// </summary>
        /// <param name="actionCheck"></param>
		/// <returns></returns>
		private void IncludeReferences(bool actionCheck)
		{
			// When any selected row is in conflict, only the Include cell of the conflicting rows
			// is set. References are not checked and m_Checking is not touched.
			if (grdCommit.Selected.Rows.Cast<UltraGridRow>().Any(row => ((TeamDevCommitHelper)row.ListObject).InConflict))
			{
				foreach (UltraGridRow item in grdCommit.Selected.Rows.Cast<UltraGridRow>().Where(row => ((TeamDevCommitHelper)row.ListObject).InConflict))
				{
					item.Cells["Include"].Value = actionCheck;
				}
				return;
			}

			// m_Checking blocks re-entry while the cells below are set, in case the grid calls
			// this method again.
			if (m_Checking)
				return;

			m_Checking = true;

			// Removes group-by rows from the selection so that only object rows are passed to the
			// reference lookup and count as selected rows.
			grdCommit.Selected.Rows.All = ((ICollection<object>)grdCommit.Selected.Rows.All).Where(row => !(row is UltraGridGroupByRow)).ToArray();
			List<EntityKey> referencesGuids = m_CommitTask.GetInsertedReferences(this.GetSelectedObjectsAsCommitItems(), GetSelectedCommitObjects(), actionCheck).ToList();
			int cantReferences = referencesGuids.Count;
			bool isOk;
			if (cantReferences > 0)
			{
				string[] buttons = { Messages.Confirm, Messages.Cancel };
				// Starts at 2, which matches neither button, so the don't-show-again save is
				// skipped when no dialog is shown.
				int choice = 2;
				bool dontShowAgain = false;
				if (grdCommit.Selected.Rows.Count == 1)
				{
					// Builds the label "Type 'Name'" from the single selected row for the message.
					string type = ((UltraGridRow)grdCommit.Selected.Rows.GetItem(0)).Cells["Type"].Value + " '" + ((UltraGridRow)grdCommit.Selected.Rows.GetItem(0)).Cells["Name"].Value + "'";
					string message;
					if (!actionCheck)
					{
						if (cantReferences != 1)
						{
							message = Messages.FormatRemoveOperationReferenceCommit(type, cantReferences);
						}
						else if (referencesGuids.First().Type == EntityType.BuiltInType.Model)
						{
							message = Messages.FormatRemoveOneOperationReferenceCommit(type, UIServices.KB.CurrentKB.Models.Get(referencesGuids.First()).GetFullName());
						}
						else
						{
							message = Messages.FormatRemoveOneOperationReferenceCommit(type, UIServices.KB.CurrentModel.Objects.Get(referencesGuids.First()).GetFullName());
						}
					}
					else
					{
						message = Messages.FormatOperationReferencesCommit(type, cantReferences);
					}
					// With warnings turned off, isOk is true and no dialog is shown. Otherwise the
					// change goes ahead unless button index 1 (Cancel) is chosen.
					isOk = !UserConfiguration.GetShowWarningMessage() || ((choice = StandardMessageBox.Show(message, Messages.Confirm, Messages.DontShowAgain, buttons, MessageBoxIcon.Question, 1, MessageBoxOptions.DefaultDesktopOnly, out dontShowAgain)) != 1);
					// The don't-show-again choice is stored only when Confirm was pressed, and it
					// is saved with the KB properties.
					if (choice == 0 && dontShowAgain)
					{
						UserConfiguration.SetShowWarningMessage(false);
						UIServices.KB.CurrentKB.Properties.Save();
					}
				}
				else
				{
					string message;
					if (!actionCheck)
					{
						message = Messages.FormatMultipleRemoveReferences(cantReferences);
					}
					else
					{
						message = Messages.FormatMultipleSelectionReferences(cantReferences);
					}
					// Same confirmation as the single-row case, but the message only gives the
					// number of references.
					isOk = !UserConfiguration.GetShowWarningMessage() || ((choice = StandardMessageBox.Show(message, Messages.Confirm, Messages.DontShowAgain, buttons, MessageBoxIcon.Question, 1, MessageBoxOptions.DefaultDesktopOnly, out dontShowAgain)) != 1);
					if (choice == 0 && dontShowAgain)
					{
						UserConfiguration.SetShowWarningMessage(false);
						UIServices.KB.CurrentKB.Properties.Save();
					}
				}
			}
			else
			{
				isOk = true;
			}

			if (isOk)
			{
				// Reference rows are updated through their data helpers rather than grid cells,
				// because they need not be selected.
				foreach (EntityKey item in referencesGuids)
				{
					//Update operation state in Data
					m_CommitData.TryGetValue(item, out TeamDevCommitHelper helper);
					helper.Include = actionCheck;
				}

				if (cantReferences > 0)
				{
					// Repaints the grid so that reference rows changed only in data show their new
					// check state.
					grdCommit.Invalidate();
				}
				//Refresh dialog grid
				foreach (UltraGridRow item in grdCommit.Selected.Rows)
				{
					item.Cells["Include"].Value = actionCheck;

					// KB property rows get the cell value but have no helper update in
					// m_CommitData.
					if (TeamWorkingDialogHelper.IsKBPropertyHelper(item))
						continue;

					//Update operation state in Data
					EntityKey itemKey = ((TeamDevCommitHelper)item.ListObject).Key;
					m_CommitData.TryGetValue(itemKey, out TeamDevCommitHelper helper);
					helper.SilentSetIncludeProperty(actionCheck);
				}
			}
			// Reset on every path past the guard, including when the user cancels, so later checks
			// are not blocked.
			m_Checking = false;
		}

		/// <summary>
		/// Add commit node.
		/// </summary>
		/// <param name="model">Model</param>
		/// <param name="history">Object history</param>
		/// <param name="conflict">Conflict</param>
		/// <param name="args">Args</param>
		private void AddCommitNode(KBModel model, KBObjectHistory history, UpdateConflict conflict, LoadObjectsArgs args)
		{
			Entity entity = model.GetVersion(history);
			if (history.Type == ObjClass.Table)
			{
				// Tables are always listed with the Update action name, whatever operation their
				// history records.
				AddCommitNode(entity, history, ModeExtensions.GetActionName(Jalnora.Common.Mode.Update), conflict, args);
			}
			else
			{
				AddCommitNode(entity, history, ModeExtensions.GetActionName(history.Operation), conflict, args);
			}
		}

		/// <summary>
		/// Add commit node.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <param name="history">Object history</param>
		/// <param name="action">Action type</param>
		/// <param name="conflictType">Conflict type</param>
		/// <param name="args">Args</param>
		private void AddCommitNode(Entity entity, KBObjectHistory history, string action, UpdateConflict conflictType, LoadObjectsArgs args)
		{
			// Uses the entity's descriptor when an entity exists, otherwise the descriptor for the
			// history type. Without a descriptor no row is added.
			var objDescriptor = entity != null ? PackageManager.Manager.GetKBComposableEntityDescriptor(entity) : PackageManager.Manager.GetKBComposableEntityDescriptor(history.Type);
			if (objDescriptor is null)
				return;

			string description = string.Empty;
			DateTime modifiedDate;
			string name;
			if (entity != null)
			{
				description = entity.Description;
				// A deleted entity shows the history's last change time; other entities show their
				// own timestamp.
				if (history != null && history.Operation == Jalnora.Common.Mode.Delete)
					modifiedDate = history.LastChange;
				else
					modifiedDate = entity.Timestamp;
				name = entity.Name;
				if (entity.Type == EntityType.BuiltInType.Model)
				{
					KBModel model = entity as KBModel;
					// For a version model, the row shows the KB version name instead of the model
					// name.
					if (model.Type == ModelType.Version)
					{
						name = model.KBVersion.Name;
					}
				}
			}
			else
			{
				modifiedDate = history.LastChange;
				name = history.ObjectName;
			}

			KBObject obj = entity as KBObject;
			TeamDevCommitHelper trdItem = new TeamDevCommitHelper()
			{
				Modified = modifiedDate,
				Name = name,
				Module = obj != null && obj.Parent != null && obj.UsesModule() ? GetModuleName(obj) : "",
				Description = description,
				Type = objDescriptor.Description,
				Action = action,
				KBObjectHistory = history,
				Key = entity != null ? entity.Key : history.Key,
				User = entity != null ? entity.UserName : history.Username
			};
			// KBObjects show their current state icon; other entities use the descriptor bitmap.
			trdItem.DescriptorIcon = obj == null ? objDescriptor.Bitmap : UIServices.Objects.GetKBObjectState(obj).Icon.ToBitmap();
			bool ignore = UIServices.TeamDevClient.IsIgnoredForCommit(trdItem.Key);
			trdItem.Ignore = ignore;

			//if is not to be ignored
			bool include = UIServices.TeamDevClient.CouldBeCommited(trdItem.Key) && !ignore;
			if (include)
			{
				if (args != null)
				{
					// A non-empty SelectedKeys wins: only those keys stay checked. Otherwise a
					// previous grid's check state is reused for the same key when
					// PreservePreviousSelection is set.
					if (args.SelectedKeys.Any())
					{
						include = args.SelectedKeys.Contains(trdItem.Key);
					}
					else
					{
						if (args.PreservePreviousSelection &&
							args.PreviousCommitGridItems != null &&
							args.PreviousCommitGridItems.TryGetValue(trdItem.Key, out TeamDevCommitHelper previousConfigurationItem))
						{
							include = previousConfigurationItem.Include;
						}
					}
				}
				else
				{
					TraceManager.Info(name);
				}
			}
			trdItem.Include = include;
			if(entity != null)
				trdItem.LastUpdate = UIServices.KB.CurrentModel.GetLastSynchedDate(entity.Key);
			trdItem.InConflict = (conflictType == UpdateConflict.Conflict);
			trdItem.SuccessfullyMerged = (conflictType == UpdateConflict.Merged);
			// Ignored items go to the ignore grid's data, and their Include is always false.
			if (!ignore)
			{
				m_CommitData.Add(trdItem);
			}
			else
			{
				m_IgnoreData.Add(trdItem);
			}
		}

		/// <summary>
		/// Get module name.
		/// </summary>
		/// <param name="obj">Object</param>
		/// <returns>String which contains name</returns>
		private string GetModuleName(KBObject obj)
		{
			// Prefers the current model's copy of the module and falls back to the object's own
			// Module reference when the lookup returns null.
			KBObject parent = UIServices.KB.CurrentModel.Objects.Get(obj.Module.Key) ?? obj.Module;
			return parent.QualifiedName.ToString();
		}

		private void SelectCommit(HashSet<EntityKey> selectedKeys)
		{
			if(UIServices.Environment.InvokeRequired)
			{
				// Invoke is synchronous, so the selection is finished before the caller continues.
				UIServices.Environment.Invoke(
					new Action(() => 
						{ 
							SelectCommit(selectedKeys);
						}));
				return;
			}

			if (selectedKeys.Any())
			{
				// Skips group-by rows and rows without history, and keeps the rows whose history
				// key is in selectedKeys.
				var selectedRows = grdCommit.Rows.All.Cast<UltraGridRow>()
					.Where(row => !row.IsGroupByRow)
					.Select(row => new { row, helper = row.ListObject as TeamDevCommitHelper })
					.Where(c => c.helper.KBObjectHistory != null && selectedKeys.Contains(c.helper.KBObjectHistory.Key))
					.Select(c => c.row);
				grdCommit.Selected.Rows.Clear();
				grdCommit.Selected.Rows.AddRange(selectedRows.ToArray());
				// Checks the selected rows and their references through the usual confirmation
				// path.
				IncludeReferences(true);
				// Clearing SortedColumns also removes any Changeset grouping. Then the rows are
				// sorted descending on Include, so checked rows come first.
				grdCommit.DisplayLayout.Bands[0].SortedColumns.Clear();
				grdCommit.DisplayLayout.Bands[0].SortedColumns.Add("Include", true);
				grdCommit.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);
			}
		}

		/// <summary>
		/// Invoked when the server lock status of the model is changed.
		/// </summary>
		public void LockStatusChanged()
		{
			// KB property rows and conflicting rows are left untouched; others are re-evaluated
			// against the new lock state.
			foreach (TeamDevCommitHelper entry in m_CommitData.Items)
			{
				if (!TeamWorkingDialogHelper.IsKBPropertyHelper(entry) && !entry.InConflict)
				{
					KBObject obj = KBObject.GetFromEntityHistory(UIServices.KB.CurrentModel, entry.KBObjectHistory);
					if (obj != null)
					{
						//Uncheck obj if couldn't be locked
						if (entry.Include && !UIServices.TeamDevClient.CouldBeCommited(obj.Key))
							entry.Include = false;
						// The state icon is shown only while the model uses server locks;
						// otherwise the plain type bitmap is used.
						entry.DescriptorIcon = UIServices.KB.CurrentModel.GetServerLockModel() ? UIServices.Objects.GetKBObjectState(obj).Icon.ToBitmap() : obj.TypeDescriptor.Bitmap;
					}
				}
			}

			// Rebinds so the grid shows the changed Include values and icons.
			BindData();
		}
		#endregion


		#region UI Events

		private void TxtCommentsDoubleClick(object sender, EventArgs e)
		{
			// Acts only when the box is empty and a previous comment exists, so typed text is
			// never changed.
			if (!String.IsNullOrEmpty(txtComments.Text) || String.IsNullOrEmpty(m_LatestComment))
			{
				return;
			}

			if (CommentIsDefault)
			{
				txtComments.Text = m_LatestComment;
			}
			else
			{
				txtComments.Text += m_LatestComment;
			}
		}

		private void TextCommentsChanged(object sender, DocumentModificationEventArgs e)
		{
			// The vertical scroll bar is shown only when there are more display lines than fit;
			// the horizontal one is always shown.
			if (txtComments.SelectedView.VisibleDisplayLineCount < txtComments.SelectedView.DisplayLines.Count)
			{
				txtComments.ScrollBarType = ScrollBarType.BothAlwaysVisible;
			}
			else
			{
				txtComments.ScrollBarType = ScrollBarType.HorizontalAlwaysVisible;
			}
		}

		private void BtnCommentsClick(object sender, EventArgs e)
		{
			// The history dialog is modal; an empty selection leaves the comment and caret as they
			// were.
			using (var dialog = new CommentsHistoryDialog())
			{
				dialog.ShowDialog(this);

				if (String.IsNullOrEmpty(dialog.SelectedComment))
				{
					return;
				}

				// A default comment is replaced; user text gets the chosen comment appended.
				if (CommentIsDefault)
				{
					txtComments.Text = dialog.SelectedComment;
				}
				else
				{
					txtComments.Text += dialog.SelectedComment;
				}
			}

			// Moves the caret to the end of the text that was inserted.
			txtComments.Caret.Offset = txtComments.Text.Length;
		}
		#endregion UI Events

		#region Revert
		private void RevertObject(CommandData commandData)
		{
			if (!BLServices.IsKnowledgeManagerAvailable)
				return;

			// Only one revert can run at a time; a request made while the worker is busy is
			// dropped.
			if (m_RevertWorker.IsBusy)
				return;

			if (commandData.Context is SelectedRowsCollection selectedRows && selectedRows.Count != 0)
			{
				GxUltraGrid grd;
				GridData selectedData;
				// Compares if a tab selected is the first one
				if (ultraCommitTab.SelectedTab == ultraCommitTab.Tabs[0])
				{
					grd = grdCommit;
					selectedData = m_CommitData;
				}
				else
				{
					grd = grdIgnore;
					selectedData = m_IgnoreData;
				}

				var activeRowIndex = grd.ActiveRowScrollRegion.FirstRow.ListIndex;
				try
				{
					List<Entity> itemsToReverted = TeamWorkingDialogHelper.GetGenericHistoryObjects(selectedRows)
																		.Select(history => UIServices.KB.CurrentModel.GetModelOrKBObjectFromHistory(history))
																		.ToList();

					// Passes the data and grid along so the worker can delete the reverted rows
					// from the grid's own data.
					m_RevertWorker.RunWorkerAsync(new RevertObjectsArgs(itemsToReverted, selectedData, activeRowIndex, grd));
				}
				finally
				{
					// Runs right after the worker starts, not after it finishes; the completion
					// handler reloads the grid later.
					grd.ScrollToIndex(activeRowIndex);
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Revert worker.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">DoWork event</param>
		public void RevertWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			if (e.Argument is RevertObjectsArgs revertArgs)
			{
				//Change the output window tab
				string currentTab = CommonServices.Output.SelectedOutput;
				// Remembers the current output tab so it can be restored after the revert messages
				// are written.
				CommonServices.Output.SelectOutput("Team Development");

				//Force the beginning of a new section in the output window
				string sectionId = CreateSectionId();
				CommonServices.Output.StartSection(sectionId, Messages.RevertEntities);

				// Paired with ChangeCommitStatus(false) in the completion handler.
				ChangeCommitStatus(true);

				bool success = BLServices.TeamDevClient.RevertEntities(UIServices.KB.CurrentModel, revertArgs.ObjectsToRevert);

				// Rows are deleted only when the whole revert succeeded; on failure every row
				// stays.
				if (success)
				{
					//There was no error, remove from the grid
					foreach (Entity ent in revertArgs.ObjectsToRevert)
						revertArgs.SelectedData.Delete(ent.Key);
				}

				// Revert to the original tab
				CommonServices.Output.SelectOutput("Team Development");
				CommonServices.Output.EndSection(sectionId, Messages.RevertEntities, success);
				CommonServices.Output.SelectOutput(currentTab);

				e.Result = revertArgs;
			}
		}

		/// <summary>
		/// Invoked when the revert on background was completed
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Run worker event</param>
		public void RevertWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if(UIServices.Environment.InvokeRequired)
			{
				// Invoke blocks until the handler has run again on the UI thread.
				UIServices.Environment.Invoke(new Action(() => {
					RevertWorkerRunWorkerCompleted(sender, e);
				}));
				return;
			}
			ChangeCommitStatus(false);
			RevertObjectsArgs temp = e.Result as RevertObjectsArgs;

			// Reloads the commit data through the refresh button's handler, so the grid shows the
			// repository state after the revert.
			BtnRefreshCommitClick(this, EventArgs.Empty);
			Cursor.Current = Cursors.Default;
		}
		#endregion Revert

		#region Mark as resolved
		private void MarkAsResolved(CommandData commandData)
		{
			if (commandData.Context is SelectedRowsCollection selectedRows && selectedRows.Count != 0)
			{
				var position = SelectedGrid.ActiveRowScrollRegion.ScrollPosition;
				try
				{
					// The keys come from the selected rows of the visible tab's grid, not from the
					// rows in the command context.
					List<EntityKey> keys = TeamDevGridHelper.GetAllData<TeamDevCommitHelper>(SelectedGrid.Selected.Rows).Select(helper => helper.Key).ToList();
					UIServices.TeamDevClient.MarkAsResolved(keys);
				}
				finally
				{
					// Restores the saved scroll position even when MarkAsResolved throws.
					UpdateGridScrollPosition(SelectedGrid, position);
					Cursor.Current = Cursors.Default;
				}
			}
		}
		#endregion
		/// <summary>
		/// The first tab maps to the commit grid; every other tab maps to the ignore grid.
		/// </summary>
		private GxUltraGrid SelectedGrid => ultraCommitTab.SelectedTab == ultraCommitTab.Tabs[0] ? grdCommit : grdIgnore;
	}
};
