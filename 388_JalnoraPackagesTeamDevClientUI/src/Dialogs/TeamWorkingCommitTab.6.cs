/*
 * Provides the command handlers and helpers behind the commit tab of the team working dialog. Each
 * Query method enables a command only for a suitable grid selection or focused comment editor, and
 * writes the selection back into the command context for the matching action method. A server
 * merge runs in the background: MergeServerObject sets m_ServerComparing and starts
 * m_ServerMergerWorker with the local object, MergerWorkerDoWork does a three-way merge and saves
 * it, and MergerWorkerRunWorkerCompleted opens the comparer and clears the flag. The same flag
 * keeps merge and delete disabled while a merge runs. The file also saves grid layouts, shows the
 * server version selector and refreshes the conflict and merge flags of the rows.
 */
namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;
	using System.Windows.Forms;

	using ActiproSoftware.SyntaxEditor;

	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Packages;
	using Jalnora.Architecture.UI.Framework.Services;

	using Jalnora.Common.Diagnostics;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common;
	using Jalnora.Common.Controls.Basic;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.GDI;

	using Jalnora.FrameworkDE.Controls;
	using Jalnora.FrameworkDE.Text;


	using Jalnora.Udm.Framework;
	using Jalnora.Elderen.Common;
	using Jalnora.Core.UI.Controls;

	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinGrid;
	using Packages.TeamDevClient.UI.Helpers;
	using GeneXus.TeamDevClient.Architecture.BL.Extensions;
	using GeneXus.TeamDevClient.Architecture.BL.Helper;
	using Jalnora.Core.GxMisc;
	using GeneXus.TeamDevClient.Architecture.BL.Events;
	using Microsoft.Practices.CompositeUI.EventBroker;
	using System.Diagnostics.CodeAnalysis;
	using Infragistics.Win;

	public partial class TeamWorkingCommitTab : TeamWorkingDialogTab
	{
		/// <summary>
		/// Read by Cancel: the running commit task is asked to stop only when this is true.
		/// </summary>
		bool m_Committing;
		/// <summary>
		/// The handlers below expect the worker's argument to be the local KBObject and its result
		/// a two-element array holding the merged local object and the server object.
		/// </summary>
		readonly BackgroundWorker m_ServerMergerWorker;

		/// <summary>
		/// Leaves the status unchanged, so the command stays unavailable, on the second tab, while
		/// a merge runs, or unless exactly one row is selected whose history is an Update that is
		/// not in conflict.
		/// </summary>
		void QueryMergeServerObject(CommandData commandData, ref CommandStatus status)
		{
			if (ultraCommitTab.SelectedTab == ultraCommitTab.Tabs[1])
			{
				return;
			}
			if (m_ServerComparing)
				return;
			SelectedRowsCollection selRows = commandData.Context as SelectedRowsCollection;
			if (selRows == null || selRows.Count == 0 || selRows.Count > 1)
				return;
			TeamDevEntityHelper helper = selRows[0].ListObject as TeamDevEntityHelper;
			if (helper == null || helper.KBObjectHistory == null || helper.KBObjectHistory.Operation != Mode.Update)
				return;
			// The same list object may also be a commit helper, so rows already marked in conflict
			// are excluded from merging.
			TeamDevCommitHelper commitHelper = selRows[0].ListObject as TeamDevCommitHelper;
			if (commitHelper != null && commitHelper.InConflict)
				return;
			status.State = CommandState.Enabled;
			commandData.Context = selRows;
		}

		/// <summary>
		/// With the comment editor focused, Delete works on its selected text; otherwise it works
		/// on the selected grid objects.
		/// </summary>
		void QueryDelete(CommandData commandData, ref CommandStatus status)
		{
			if (txtComments.Focused == true)
			{
				if (!string.IsNullOrEmpty(txtComments.SelectedView.SelectedText))
					status.State = CommandState.Enabled;
			}
			else
			{
				QueryDeleteObject(commandData, ref status);
			}
		}
		/// <summary>
		/// Disabled if any selected row is a property row, or if any non-group-by row's history is
		/// a deletion or a Table. For example, selecting one updated object and one deleted object
		/// leaves the command disabled.
		/// </summary>
		public void QueryDeleteObject(CommandData commandData, ref CommandStatus status)
		{
			if (m_ServerComparing)
				return;
			SelectedRowsCollection selRows = commandData.Context as SelectedRowsCollection;
			if (selRows == null || selRows.Count == 0)
				return;
			if (selRows.Cast<UltraGridRow>().Any(row => TeamWorkingDialogHelper.IsPropertyHelper(row)))
				return;
			// Group-by rows are skipped because they stand for a group rather than an object.
			if (selRows.Cast<UltraGridRow>().Where(row => row.IsGroupByRow == false).Select(row => (row.ListObject as TeamDevEntityHelper).KBObjectHistory).Any(his => his != null && (his.Operation == Mode.Delete || his.Type == ObjClass.Table)))
				return;
			status.State = CommandState.Enabled;
			commandData.Context = selRows;
		}
		void MergeServerObject(CommandData commandData)
		{
			if (BLServices.IsTeamDevClientAvailable == false)
				return;
			SelectedRowsCollection selRows = commandData.Context as SelectedRowsCollection;
			if (selRows == null || selRows.Count == 0)
				return;
			// Set before starting the worker so the Query methods stay disabled. The completion
			// handler clears it, and every early exit and the catch block here also reset it.
			m_ServerComparing = true;
			try
			{
				// With several rows only the last object found in the current model is merged. The
				// query allows exactly one row, so normally only one is found.
				KBObject obj = TeamWorkingDialogHelper.GetHistoryObjects(selRows).Select(history => KBObject.Get(UIServices.KB.CurrentModel, history.Key)).LastOrDefault();
				if (obj == null)
				{
					CommonServices.Output.AddErrorLine(Resources.Messages.LocalObjNotFound);
					m_ServerComparing = false;
					return;
				}
				// RunWorkerAsync throws if the worker is still busy. The catch below then resets
				// the flag and reports the error.
				m_ServerMergerWorker.RunWorkerAsync(obj);
				CommonServices.Output.SelectOutput(Dialog.ToolName);
			}
			catch (Exception ex)
			{
				m_ServerComparing = false;
				ExceptionManager.LogException(ex);
				StandardMessageBox.Error(ex);
			}
		}
		void Delete(CommandData commandData)
		{
			if (txtComments.Focused == true)
			{
				txtComments.SelectedView.Delete();
			}
			else
			{
				DeleteObject(commandData);
			}
		}
		/// <summary>
		/// Resolves selected non-Table rows to objects of the current model, skipping keys that no
		/// longer exist. Rows are removed from the grid data only if the delete call reports
		/// success.
		/// </summary>
		public void DeleteObject(CommandData commandData)
		{
			SelectedRowsCollection selRows = commandData.Context as SelectedRowsCollection;
			if (selRows != null && selRows.Count > 0)
			{
				var objects = selRows.GetAllData<TeamDevCommitHelper>()
										.Where(helper => helper.Key.Type !=  ObjClass.Table)
										.Select(helper => new { helper, obj = UIServices.KB.CurrentModel.Objects.Get(helper.Key)})
										.Where(c => c.obj != null)
										.Select(c => c.obj).ToList();
				if (UIServices.Objects.Delete(objects, true))
				{
					GxUltraGrid grd;
					GridData grdData;
					// Picks the grid and data source of the active tab, which may be other than
					// grdCommit.
					SelectedGridAndDataSource(out grd, out grdData);
					foreach (EntityKey key in objects.Select(obj => obj.Key))
					{
						grdData.Remove(key);
					}
				}
			}
		}
		/// <summary>
		/// Only the first selected row is used. Nothing is shown if its key no longer resolves to
		/// an object.
		/// </summary>
		void ViewReferences(CommandData commandData)
		{
			SelectedRowsCollection selRows = commandData.Context as SelectedRowsCollection;
			if (selRows != null && selRows.Count > 0)
			{
				UltraGridRow row = selRows[0];
				if (row != null)
				{
					TeamDevCommitHelper helper = row.ListObject as TeamDevCommitHelper;
					KBObject obj = UIServices.KB.CurrentModel.Objects.Get(helper.Key);
					if (obj != null)
					{
						UIServices.CallBrowser.ShowObjectReferences(obj);
					}
				}
			}
		}
		/// <summary>
		/// Reuses the comments button click handler to insert a recent comment.
		/// </summary>
		void InsertRecentComment()
		{
			BtnCommentsClick(this, EventArgs.Empty);
		}
		void ViewHistory(CommandData commandData)
		{
			SelectedRowsCollection selRows = commandData.Context as SelectedRowsCollection;
			if (selRows != null && selRows.Count > 0)
			{
				UltraGridRow row = selRows[0];
				if (row != null)
				{
					TeamDevCommitHelper helper = row.ListObject as TeamDevCommitHelper;
					// The key may name the model itself or a KB object, so the helper resolves
					// either kind of entity.
					Entity entity = MiscellaneousHelper.GetModelOrKBObjectFromKey(UIServices.KB.CurrentModel, helper.Key);
					if (entity != null)
					{
						UIServices.HistoryManager.ShowEntityHistory(entity);
					}
				}
			}
		}
		/// <summary>
		/// The finally block clears the comparing flag on both success and error, which re-enables
		/// the Query methods. On success it compares the merged local object (index 0) with the
		/// server object (index 1).
		/// </summary>
		void MergerWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Error != null)
				{
					ExceptionManager.LogException(e.Error);
					StandardMessageBox.Error(e.Error);
				}
				else
				{
					KBObject[] objects = e.Result as KBObject[];
					ComparerHelper.CompareObjects(objects[0], objects[1], null);
				}
			}
			finally
			{
				m_ServerComparing = false;
			}
		}
		/// <summary>
		/// Runs on the worker thread. Every failure is thrown and reaches the completion handler
		/// through e.Error. A base version, taken as the last synchronized version, must exist for
		/// the three-way merge.
		/// </summary>
		void MergerWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			KBObject localObject = e.Argument as KBObject;
			if (localObject == null)
				throw new System.IO.InvalidDataException(Resources.Messages.NoObjectFound);
			KBObject serverObject = UIServices.TeamDevClient.GetServerObject(localObject.Key);
			if (serverObject == null)
				throw new GxException(Resources.Messages.ServerObjNotFound);
			KBObject baseObject = localObject.GetLastSynchedVersion() ;
			if (baseObject == null)
				throw new GxException(Resources.Messages.CouldNotFindBaseVersion);
			// The merge only goes ahead when local and server share a Guid or the local object is
			// marked as generated.
			if (localObject.Guid == serverObject.Guid || localObject.GetPropertyValue<bool>("IsGeneratedObject") == true)
			{
				// Aligns the base and local Guids with the server's so that the merge treats all
				// three as the same object.
				baseObject.Guid = localObject.Guid = serverObject.Guid;
				KBObject resultObject = BLServices.Merge.MergeObjects(baseObject, localObject, serverObject, localObject.Model);
				if (resultObject != null)
				{
					// Copies the merged content into the existing local object and saves it,
					// rather than keeping the separate result object.
					BLServices.KnowledgeManager.CopyKBObject(resultObject, localObject);
					localObject.Save();
					e.Result = new KBObject[] { localObject, serverObject };
				}
				else
					throw new GxException(Resources.Messages.CouldNotMerge);
			}
			else
				throw new GxException(Resources.Messages.NoObjectFound);
		}
		/// <summary>
		/// With the editor focused this copies text. Otherwise it places the KB object versions
		/// named by each row's history on the application clipboard, skipping rows with no key.
		/// </summary>
		public override void CopySelection(CommandData data)
		{
			if (txtComments.Focused)
			{
				txtComments.SelectedView.CopyToClipboard();
			}
			else if (grdCommit != null)
			{
				var objects = grdCommit.Selected.Rows.GetAllData<TeamDevCommitHelper>().Where(helper => helper.Key != null).Select(helper => UIServices.KB.CurrentModel.Objects.GetVersion(helper.Key, helper.KBObjectHistory.Version)).ToList();
				UIServices.Clipboard.SetData<IList<KBObject>>(objects);
			}
		}
		/// <summary>
		/// Cut, paste and undo act only on the comment editor and do nothing when the grid has
		/// focus.
		/// </summary>
		public override void CutSelection(CommandData data)
		{
			if (txtComments.Focused)
			{
				txtComments.SelectedView.CutToClipboard();
			}
		}
		public override void PasteClipboard(CommandData data)
		{
			if (txtComments.Focused)
			{
				txtComments.SelectedView.PasteFromClipboard();
			}
		}
		public override void Undo(CommandData data)
		{
			if (txtComments.Focused)
			{
				txtComments.Document.UndoRedo.Undo();
			}
		}

		/// <summary>
		/// The commit button is disabled first so a commit cannot be restarted while cancelling.
		/// Errors are logged and shown rather than thrown.
		/// </summary>
		void Cancel()
		{
			try
			{
				btnCommit.Enabled = false;
				if (m_Committing)
					m_CommitTask.CancelCurrentCommit();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				StandardMessageBox.Error(ex);
			}
		}

		public void CommitObjects(List<EntityKey> keys)
		{
			LoadCommitObjects(false, keys, false);
		}

		public void CommitAll()
		{
			LoadCommitObjects(false, false);
		}

		/// <summary>
		/// A right-click on a column header opens a column chooser, and closing it saves the
		/// layouts. Other clicks are passed to the row handler only when the include column is
		/// enabled.
		/// </summary>
		void GrdCommitMouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Hit-tests the grid's UI elements at the click point to find out what was
				// clicked.
				var elem = ((UIElement)(grdCommit.DisplayLayout.UIElement)).ElementFromPoint(e.Location);
				UIElement clickedObject = elem;
				if (elem != null && clickedObject.SelectableItem is Infragistics.Win.UltraWinGrid.ColumnHeader)
				{
					var form = new ColumnChooser(grdCommit);
					form.FormClosed += new FormClosedEventHandler(SaveConfig);
					form.Show();
				}
			}
			else if (TeamDevGridHelper.IsIncludeColumnEnabled(grdCommit))
			{
				GrdCommitMouseDown(e);
			}
		}

		/// <summary>
		/// Saves grid layouts before the base close logic runs.
		/// </summary>
		public override void OnClose()
		{
			SaveConfig();
			base.OnClose();
		}

		/// <summary>
		/// Saves the layouts of both grids whichever chooser closed, then unhooks the handler and
		/// disposes the form.
		/// </summary>
		void SaveConfig(object sender, EventArgs args)
		{
			SaveConfig();
			var form = (ColumnChooser)sender;
			form.FormClosed -= new FormClosedEventHandler(SaveConfig);
			form.Dispose();
		}

		/// <summary>
		/// These layout keys must match the ones used in LoadConfig for the saved layouts to be
		/// restored.
		/// </summary>
		void SaveConfig()
		{
			grdCommit.SaveConfig("CommitDialog");
			grdIgnore.SaveConfig("IgnoreDialog");
		}
		void LoadConfig()
		{
			grdCommit.LoadConfig("CommitDialog");
			grdIgnore.LoadConfig("IgnoreDialog");
		}

		/// <summary>
		/// Same right-click column chooser as the commit grid, but no other clicks are passed on.
		/// </summary>
		void GrdIgnoreMouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				var elem = ((UIElement)(grdIgnore.DisplayLayout.UIElement)).ElementFromPoint(e.Location);
				UIElement clickedObject = elem;
				if (elem != null && clickedObject.SelectableItem is Infragistics.Win.UltraWinGrid.ColumnHeader)
				{
					var form = new ColumnChooser(grdIgnore);
					form.FormClosed += new FormClosedEventHandler(SaveConfig);
					form.Show();
				}
			}
		}
		#region Version Changes
		/// <summary>
		/// May be called from a background thread. In that case it posts itself to the UI thread
		/// and returns, so the code below only runs on the UI thread.
		/// </summary>
		internal void LoadVersionsCompleted()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() =>
				{
					LoadVersionsCompleted();
				}));
				return;
			}
			if (!UIServices.TeamDevClient.ServerAllowBCHRemind())
			{
				versionsSelector.Visible = false;
				return;
			}
			UpdateVersionDialog();
		}

		/// <summary>
		/// The selector is shown only when the server reports more than one version. With one
		/// version or none it stays hidden.
		/// </summary>
		void UpdateVersionDialog()
		{
			if (ServerVersions != null && ServerVersions.Count > 1)
			{
				versionsSelector.Visible = true;
				versionsSelector.ShowCheckBoxes = true;
				versionsSelector.ShowCheckBox += VersionsSelector_ShowCheckBox;
				versionsSelector.AllowNodeSelection(false);
				versionsSelector.CloseAfterSelection(false);
				versionsSelector.Load(ServerVersions);
			}
			else
			{
				versionsSelector.Visible = false;
			}
		}

		/// <summary>
		/// A checkbox appears only for versions that are not frozen and that differ from the
		/// current model's remote version.
		/// </summary>
		void VersionsSelector_ShowCheckBox(object sender, EntityTreeEdit<Jalnora.Architecture.Common.Objects.IKBVersion>.ShowCheckBoxArg arg)
		{
			IKBVersion v = arg.Value;
			arg.CheckBoxVisible = !v.IsFrozen && v.Id != UIServices.KB.CurrentModel.GetRemoteVersionId();
		}

		/// <summary>
		/// Raised through the event broker when the server version list changes, and rebuilds the
		/// selector.
		/// </summary>
		[EventSubscription("event://TeamDevClient/ServerVersionsChanged")]
		void ServerVersionsChanged(object sender, ServerVersionsChangedEventArgs args)
		{
			UpdateVersionDialog();
		}
		#endregion
		#region Conflicts logic
		/// <summary>
		/// Acts only when a row's check-in conflict state changes. Model rows keep their icon,
		/// while other rows refresh it from the local object's state, or from an object rebuilt
		/// from history, or else from the type's descriptor bitmap. Rows whose conflict cleared and
		/// that are no longer pending for commit are removed.
		/// </summary>
		void UpdateConflictItems(GridData grdData)
		{
			foreach (KeyValuePair<EntityKey, TeamDevCommitHelper> pair in grdData.Values)
			{
				bool hasConflict = UIServices.TeamDevClient.ObjectHasConflict(pair.Key, UpdateConflict.Checkin);
				if (hasConflict && !pair.Value.InConflict)
				{
					pair.Value.InConflict = true;
					if (pair.Key.Type != Jalnora.Udm.Framework.EntityType.BuiltInType.Model)
					{
						KBObject obj = UIServices.KB.CurrentModel.Objects.Get(pair.Value.Key);
						if (obj != null)
							pair.Value.DescriptorIcon = GdiHelper.ToBitmap(UIServices.Objects.GetKBObjectState(obj).Icon);
						else
						{
							KBObjectHistory objHistory = pair.Value.KBObjectHistory;
							if (objHistory != null)
							{
								obj = KBObject.GetFromEntityHistory(UIServices.KB.CurrentModel, pair.Value.KBObjectHistory);
								if (obj != null)
									pair.Value.DescriptorIcon = GdiHelper.ToBitmap(UIServices.Objects.GetKBObjectState(obj).Icon);
								else
									pair.Value.DescriptorIcon = PackageManager.Manager.GetKBComposableEntityDescriptor(objHistory.Type).Bitmap;
							}
						}
					}
				}
				else if (!hasConflict && pair.Value.InConflict)
				{
					pair.Value.InConflict = false;
					if (pair.Key.Type != Jalnora.Udm.Framework.EntityType.BuiltInType.Model)
					{
						KBObject obj = UIServices.KB.CurrentModel.Objects.Get(pair.Value.Key);
						if (obj != null)
							pair.Value.DescriptorIcon = GdiHelper.ToBitmap(UIServices.Objects.GetKBObjectState(obj).Icon);
						else
						{
							KBObjectHistory objHistory = pair.Value.KBObjectHistory;
							if (objHistory != null)
							{
								obj = KBObject.GetFromEntityHistory(UIServices.KB.CurrentModel, pair.Value.KBObjectHistory);
								if (obj != null)
									pair.Value.DescriptorIcon = GdiHelper.ToBitmap(UIServices.Objects.GetKBObjectState(obj).Icon);
								else
									pair.Value.DescriptorIcon = PackageManager.Manager.GetKBComposableEntityDescriptor(objHistory.Type).Bitmap;
							}
						}

					}
					if (!UIServices.TeamDevClient.IsPendingForCommit(pair.Key))
					{
						grdData.Remove(pair.Key);
					}
				}
			}
		}
		/// <summary>
		/// Sets SuccessfullyMerged when merge information exists and the row is not in conflict,
		/// and clears it once that information is gone. For example, merge information on a
		/// conflicted row leaves the flag unchanged.
		/// </summary>
		static void UpdateMergeItems(GridData grdData)
		{
			foreach (KeyValuePair<EntityKey, TeamDevCommitHelper> pair in grdData.Values)
			{
				bool hasMergeInfo = UIServices.TeamDevClient.ObjectHasConflict(pair.Key, UpdateConflict.Merge);
				if (hasMergeInfo && !pair.Value.SuccessfullyMerged && !pair.Value.InConflict)
				{
					pair.Value.SuccessfullyMerged = true;
				}
				else if (!hasMergeInfo && pair.Value.SuccessfullyMerged)
				{
					pair.Value.SuccessfullyMerged = false;
				}
			}
		}
	}
	#endregion //Conflicts logic
}
