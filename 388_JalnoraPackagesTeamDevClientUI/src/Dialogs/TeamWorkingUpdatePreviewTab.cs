/*
 * Shows the objects that a pending team-development update would bring in, in a grid where the
 * user ticks which ones to apply, and then reflects the outcome when the update succeeds or fails.
 * Refresh stores the update task, clears ResultList and rebuilds it through AddUpdateItem; the
 * grid stays bound to that same list, so each change to the helpers is followed by DataBind and by
 * CountItems, which recomputes TabTitle and notifies the parent tab. Most methods that touch the
 * grid re-post themselves through UIServices.Environment.BeginInvoke when called off the UI
 * thread. Ticking a row with the mouse or Space asks the task for related references, and
 * TeamDevGridHelper ticks or unticks them as a group. UpdateSelectedItems passes the included,
 * enabled items to the parent's DoPartialUpdate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Core.UI.UX;
using Jalnora.Udm.Framework;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.FrameworkDE.Controls;
using EldeRen.TeamDevClient.Architecture.BL.Events;
using EldeRen.TeamDevClient.Architecture.BL.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Packages.Elderen.UI.Managers;
using Jalnora.Controls;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public class TeamWorkingUpdatePreviewTab : TeamWorkingDialogTab, ICommandTarget 
	{
		/// <summary>
		/// Key of the date column in the root band; the constructor sets its display format from
		/// DateHelper.
		/// </summary>
		const string MODIFIED_COLUMN = "ModifiedOn";

		/// <summary>
		/// Property key set to true on a KBObject just before OpenUpdateSelectedItem opens it
		/// read-only.
		/// </summary>
		const string IN_MEMORY = "InMemory";

		/// <summary>
		/// Assigned only by Refresh; item loading, preview lookups, reference queries and ignoring
		/// all read it, so Refresh must run before any of them.
		/// </summary>
		private ITeamDevClientUpdate m_UpdateTask;
		/// <summary>
		/// Re-entrancy flag, read and written only through IsChecking.
		/// </summary>
		private bool m_Checking;
		/// <summary>
		/// The grid's data source, with one helper per root-band row; readonly, so every rebind
		/// reuses this same instance.
		/// </summary>
		private readonly List<TeamDevPreviewHelper> m_Results = new List<TeamDevPreviewHelper>();
		/// <summary>
		/// Owning update tab; it receives tab-title refreshes and partial-update requests.
		/// </summary>
		private readonly TeamWorkingUpdateTab m_Parent;

		public TeamWorkingUpdatePreviewTab(TeamWorkingUpdateTab parent)
		{
			this.InitializeComponent();
			this.m_Parent = parent;

			// These lines run after InitializeComponent because they index Bands[0] and its
			// columns, which the designer code creates.
			this.grdPreview.SetDefaultStyle();
			this.grdPreview.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;
			this.grdPreview.DisplayLayout.Bands[0].Columns[MODIFIED_COLUMN].Format = DateHelper.DateToStringPattern();

			// A filter on the hidden Hide column keeps only rows whose Hide is false, so
			// FiltersChanged can hide rows without removing them from ResultList.
			Infragistics.Win.UltraWinGrid.FilterCondition c = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, false);
			this.grdPreview.DisplayLayout.Bands[0].ColumnFilters["Hide"].FilterConditions.Add(c);

			// Registers with the KB event broker so that ImportListener receives
			// AfterUpdateFromServer events.
			UIServices.KB.CurrentKB.Events.Participate(this);
			// Restores the saved layout under the "PreviewUpdate" key, the same key SaveConfig
			// writes.
			this.LoadConfig();
		}

		internal List<TeamDevPreviewHelper> ResultList { get { return this.m_Results; } }

		/// <summary>
		/// Locks or unlocks the checkbox cells; when called from a worker thread it queues itself
		/// on the UI thread and returns at once.
		/// </summary>
		private void EnableDialog(bool enable)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke((Action<bool>)this.EnableDialog, enable);
				return;
			}

            GridConfigExtensions.ChangeCheckBoxCellsActivation(grdPreview, enable);
		}

		/// <summary>
		/// While a commit or update is in progress (visible is true) the checkboxes are locked;
		/// they are unlocked when it ends.
		/// </summary>
		public override void ChangeCommitStatus(bool visible)
		{
			this.EnableDialog(!visible);
		}

		public override void ChangeUpdateStatus(bool visible)
		{
			EnableDialog(!visible);
		}

		/// <summary>
		/// Exceptions from loading are logged and shown in a message box rather than propagated to
		/// the caller.
		/// </summary>
		public void Refresh(ITeamDevClientUpdate update)
		{
			try
			{
				this.m_UpdateTask = update;

				this.CountItems(false);
				this.GetObjects();

				// After loading, rows with missing dependencies are flagged and the group-by row
				// captions are recomputed.
				TeamDevGridHelper.CheckMissingDependencies(grdPreview);
				TeamDevGridHelper.UpdateDescriptionGridGroupByRow(grdPreview);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				StandardMessageBox.Error(e);
			}
		}

		#region Methods

		/// <summary>
		/// The list is cleared and rebound before loading so that the grid never shows results from
		/// a previous task.
		/// </summary>
		private void GetObjects()
		{
			ResultList.Clear();
			this.grdPreview.DataSource = ResultList;

            CommonServices.Output.SelectOutput("Team Development"); 

            Cursor.Current = Cursors.WaitCursor; 
        
            this.LoadPreviewGrid();
		}

		public void Clear()
		{
			ResultList.Clear();
			this.grdPreview.DataSource = ResultList;
			this.grdPreview.DataBind();
		}

		/// <summary>
		/// Shows an indeterminate progress bar while loading; the finally block resets the cursor
		/// and progress bar on every path, including the early return for an empty task.
		/// </summary>
		private void LoadPreviewGrid()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				UXImprover.SetProgressBar(UXImprover.ProgressBarState.Indeterminate);

				if (!m_UpdateTask.Items.Any())
				{
					CommonServices.Output.AddLine(Resources.Messages.NoPendingUpdate);
					return;
				}

				foreach (TeamDevUpdateItem updateItem in m_UpdateTask.Items)
				{
					// For each update item, each open document with the same Guid and unsaved
					// changes produces a warning in the output pane; the item is still added.
					foreach (KBObject kb in UIServices.DocumentManager.OpenedDocuments())
					{
						if (kb.Guid == updateItem.ObjectGuid && kb.Dirty)
						{
							CommonServices.Output.AddWarningLine(kb.GetFullName() + " is open.");
						}
					}

					this.AddUpdateItem(updateItem);
				}
				// Recounts once all items have been added, so the title reflects the newly loaded
				// list.
				CountItems(false);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				StandardMessageBox.Error(e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				UXImprover.SetProgressBar(UXImprover.ProgressBarState.None);
			}
		}

		/// <summary>
		/// Applies the category filter first: an item is hidden when the category is neither All
		/// nor Objects and none of the category's descriptor ids equals the item's type. Only items
		/// that pass that test are then matched against the text pattern. For example, with
		/// category All and an empty pattern, no item is hidden. Exceptions are swallowed, so the
		/// grid is rebound and scrolled even if matching fails partway through.
		/// </summary>
		internal void FiltersChanged(string pattern, SelectObjectDialogCategory type)
		{
			try
			{
				SelectObjectDialogCategory all = UIServices.SelectObjectDialog.Categories.All;
				SelectObjectDialogCategory objects = UIServices.SelectObjectDialog.Categories.Objects;
				foreach (TeamDevPreviewHelper item in this.ResultList)
				{
					item.Hide = type.Name != all.Name && type.Name != objects.Name && type.Types.All((KBObjectDescriptor desc) => desc.Id != item.Item.Type);
					if (!item.Hide)
					{
						item.Hide = pattern != string.Empty && !StringPatternHelper.MatchPattern(item.Name, item.Description, pattern);
					}
				}
			}
			catch
			{
			}

			this.BindData();
			this.grdPreview.ScrollToIndex(0);
		}

		/// <summary>
		/// Rebinds the grid to ResultList on the UI thread so that changes to the helpers show up.
		/// </summary>
		private void BindData()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(BindData));
				return;
			}

			this.grdPreview.DataSource = this.ResultList;
			this.grdPreview.DataBind();
		}

		/// <summary>
		/// total counts the enabled helpers and selected counts those that are also included. For
		/// example, with 5 helpers of which 2 are already updated (disabled) and 2 of the remaining
		/// 3 are ticked, the title is built from FormatPendingForUpdateCount(2, 3). With zero
		/// enabled helpers the plain title is used, unless forceShow is set.
		/// </summary>
		private void CountItems(bool forceShow)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke((Action<bool>)this.CountItems, forceShow);
				return;
			}

			int total = ResultList.Count(p => p.Enabled);
			int selected = ResultList.Count(p => p.Include && p.Enabled);

			this.TabTitle = total == 0 && !forceShow ? Resources.Messages.PendingUpdate : Resources.Messages.FormatPendingForUpdateCount(selected, total);
			// The parent reads TabTitle; "grdPreview" tells it which tab's text to update.
			this.m_Parent.UpdateTabText("grdPreview");
		}

		/// <summary>
		/// Written only by CountItems.
		/// </summary>
		internal string TabTitle { get; private set; }

		/// <summary>
		/// Turns one update item into a grid row. Items with a composable descriptor get a full
		/// row, and KB properties, model or version items get a simple "Properties" row. Any other
		/// item adds no row.
		/// </summary>
		private void AddUpdateItem(TeamDevUpdateItem item)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke((Action<TeamDevUpdateItem>)this.AddUpdateItem, item);
				return;
			}

			KBComposableEntityDescriptor descriptor;
			try
			{
				// The descriptor can only be resolved while the export item is prepared against
				// the current model; the finally block resets it even if the lookup throws.
				item.ExportItem.PrepareImport(UIServices.KB.CurrentModel, null, null);
				descriptor = item.ExportItem.TypeDescriptor as KBComposableEntityDescriptor;
			}
			finally
			{	
				item.ExportItem.PrepareImport(null, null, null);
			}

			if (descriptor != null)
			{
				TeamDevPreviewHelper helper = new TeamDevPreviewHelper();

				if (item.Dependencies != null)
				{
					foreach (KeyValuePair<string, string> pair in item.Dependencies)
					{
						helper.addReferenceMessage(item.Name, pair.Key, pair.Value);
					}
				}

				// A deleted object's name and description come from the existing entity, found in
				// the current model or else among the KB models by entity key. If neither is
				// found, they stay unset.
				if (item.Mode == Mode.Delete)
				{
					Entity entity = UIServices.KB.CurrentModel.Objects.Get(item.ObjectGuid) ?? UIServices.KB.CurrentKB.Models.Get(UIServices.KB.CurrentKB.GetEntity(item.ObjectGuid).Key);
					if (entity != null)
					{
						helper.Name = entity.Name;
						helper.Description = entity.Description;
                        // DateTime.MinValue becomes null, which the date column
                        // (Nullable.EmptyString) shows as an empty cell.
                        helper.ModifiedOn = item.ModifiedOn == DateTime.MinValue ? null : item?.ModifiedOn;
					}
				}
				else
				{
					helper.Name = item.Name;
					helper.Description = item.Description;
					helper.ModifiedOn = new DateTime?(item.ModifiedOn);
				}

				helper.Type = descriptor.Description;
				helper.Include = true;
				helper.Enabled = true;
				helper.Item = item;

				// The icon reflects the state of the local object when it exists, and otherwise
				// falls back to the descriptor's default bitmap.
				var currentObj = UIServices.KB.CurrentModel.Objects.Get(item.ObjectGuid);
				if (currentObj != null)
				{
					helper.DescriptorIcon = GdiHelper.ToBitmap(UIServices.Objects.GetKBObjectState(currentObj).Icon);
				}
				else
				{
					helper.DescriptorIcon = descriptor.Bitmap;
				}

				// Notes are filled only for modes other than Create and Apply, using the text from
				// ModeToApply.
				if (item.Mode != Mode.Create && item.Mode != Mode.Apply)
				{
					helper.Notes = Packages.TeamDevClient.UI.Helpers.TeamDevHelpersExtMethods.ModeToApply(item.Mode);
				}

				// Ticking or unticking the row recounts the tab title.
				helper.IncludeChanged += this.ObjIncludeChanged;
				this.ResultList.Add(helper);
			}
			else if (item.Type == typeof(KBProperties).GUID || item.Type == typeof(KBModel).GUID || item.Type == typeof(KBVersion).GUID)
			{
				TeamDevPreviewHelper helper = new TeamDevPreviewHelper
				{
					Enabled = true,
					Include = true,
					Name = Resources.Messages.Properties,
					Type = item.Name,
					Item = item
				};

				helper.IncludeChanged += this.ObjIncludeChanged;
				this.ResultList.Add(helper);
			}
			this.grdPreview.DataBind();
		}

		private void ObjIncludeChanged(object sender, EventArgs e)
		{
			this.CountItems(false);
		}

		internal void AdjustUpdatedObjectStatus(KBObjectStatusArgs objStatus, Entity entity)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke((Action<KBObjectStatusArgs, Entity>)this.AdjustUpdatedObjectStatus, objStatus, entity);
				return;
			}

			this.ResultList.Find(item => item.Item.ObjectGuid == entity.Guid);
		}

		/// <summary>
		/// Runs after an update that reported errors. It decides whether to narrow the selection: a
		/// stored Negative preference means no and a stored Affirmative means yes, both without
		/// asking. Otherwise a question box is shown, where Button2 (No, the default) means no. If
		/// the user checks "don't show again", the answer is stored.
		/// </summary>
		internal void AfterFailedUpdateFromServer(object sender, UpdateEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke((Action<object, UpdateEventArgs>)this.AfterFailedUpdateFromServer, sender, args);
				return;
			}

			try
			{
				string message = Resources.Messages.ModalMessageSuggestSelectionUpdate;
				bool remember = false;
				var buttons = new string[] { Resources.Messages.Yes, Resources.Messages.No };
				bool affirmative = UserConfiguration.GetShowWarningSuggestUpdateSelection() != UpdateSuggestSelection.Negative &&
					(UserConfiguration.GetShowWarningSuggestUpdateSelection() == UpdateSuggestSelection.Affirmative || StandardMessageBox.Show(message, Resources.Messages.DeselectWithErrors, Resources.Messages.DontShowAgain, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, out remember) != Jalnora.Controls.DialogResult.Button2);

				if (remember)
				{
					UserConfiguration.SetShowWarningSuggestUpdateSelection(affirmative ? UpdateSuggestSelection.Affirmative : UpdateSuggestSelection.Negative);
				}

				// Copies the items first because RemoveItemsAndReferences removes entries from
				// args.UpdateItems in place; the copy keeps the full list for marking failures.
				List<TeamDevUpdateItem> updateItems = new List<TeamDevUpdateItem>();
				foreach (TeamDevUpdateItem ti in args.UpdateItems)
				{
					updateItems.Add(ti);
				}

				List<TeamDevUpdateItem> detectUnselectReferences = null;
				if (affirmative)
				{
					// The survivors are the items that succeeded and that were not reached through
					// the reference chain of a failed item.
					detectUnselectReferences = RemoveItemsAndReferences(args.UpdateItems, item => !item.Status.IsOK());
				}

				var resultGridPreview = this.grdPreview;
				foreach (var row in resultGridPreview.Rows.GetAllNonGroupByRows())
				{
					var currentItem = row.ListObject as TeamDevPreviewHelper;
					if (currentItem != null)
					{
						// Rows whose item failed and was part of this update are marked as failed.
						if (!currentItem.Item.Status.IsOK() && updateItems.Any(item => item.ObjectGuid == currentItem.Item.ObjectGuid))
						{
							currentItem.Status = Resources.Messages.UpdateFailed;
						}

						// When the user agreed, every ticked row missing from the survivor list is
						// unticked, including rows that were not part of this update at all.
						if (currentItem.Include && affirmative && !detectUnselectReferences.Any(item => item.ObjectGuid == currentItem.Item.ObjectGuid))
						{
							currentItem.Include = false;
						}
					}
				}

				resultGridPreview.DataBind();
				// forceShow makes the count title appear even when no enabled rows remain.
				this.CountItems(true);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				StandardMessageBox.Error(e);
			}
		}

		/// <summary>
		/// Breadth-first removal: the queue starts with the items that match the predicate. Each
		/// dequeued item is removed by Guid, and for Update-mode items, each IsReferencedBy entry
		/// still in the list is enqueued and removed too. For example, if A failed, A references B
		/// and B references C, all in Update mode, then A, B and C are removed. The same list
		/// instance is returned, mutated, and the loop stops as soon as it is empty.
		/// </summary>
		private List<TeamDevUpdateItem> RemoveItemsAndReferences(List<TeamDevUpdateItem> allItems, Func<TeamDevUpdateItem, bool> predicate)
		{
			var detectedItems = new Queue<TeamDevUpdateItem>(allItems.Where(elem => predicate(elem)));

			while (detectedItems.Any())
			{
				var updatedItem = detectedItems.Dequeue();
				// RemoveAll returns 0 when the item was already removed as a reference; in that
				// case the loop only continues on to its referrers.
				if (allItems.RemoveAll(elem => elem.ObjectGuid == updatedItem.ObjectGuid) > 0 && allItems.Count == 0)
				{
					break;
				}

				if (updatedItem.Mode == Mode.Update && updatedItem.IsReferencedBy != null)
				{
					foreach (Guid refItemGuid in updatedItem.IsReferencedBy)
					{
						TeamDevUpdateItem refItem = allItems.Find(elem => elem.ObjectGuid == refItemGuid);

						if (refItem != null)
						{
							detectedItems.Enqueue(refItem);
							if ((allItems.RemoveAll(elem => elem.ObjectGuid == refItemGuid) > 0 && allItems.Count == 0))
							{
								break;
							}
						}
					}

					if (allItems.Count == 0)
					{
						break;
					}
				}
			}
			return allItems;
		}

		#endregion

		#region Listeners

		/// <summary>
		/// Handles the end of an update from the server; only ticked rows with enabled helpers are
		/// touched. In UpdateCorrectObjects mode a failed item is marked failed and stays enabled.
		/// Every other row is disabled, marked updated, and drops out of CountItems and
		/// UpdateSelectedItems.
		/// </summary>
		[EventSubscriptionAttribute("event://KnowledgeBase/AfterUpdateFromServer")]
		private void ImportListener(object sender, Jalnora.Architecture.Common.Events.KBModelEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke((Action<object, KBModelEventArgs>)this.ImportListener, sender, args);
				return;
			}

			try
			{
				foreach (var row in this.grdPreview.Rows.GetAllNonGroupByRows())
				{
					if ((bool)row.Cells["Include"].Value)
					{
						var currentItem = row.ListObject as TeamDevPreviewHelper;
						if (currentItem != null && currentItem.Enabled)
						{
							if (UserConfiguration.GetUpdateMode() == EldeRen.TeamDevClient.Architecture.BL.Helpers.UpdateMode.UpdateCorrectObjects && currentItem.Item != null && !currentItem.Item.Status.IsOK())
							{
								currentItem.Status = Resources.Messages.UpdateFailed;
							}
							else
							{
								row.Activation = Activation.Disabled;

								// Keeps the text before the last '/'; for example, "a/b" becomes
								// "a", and text without '/' is left unchanged.
								int index = currentItem.Notes.LastIndexOf('/');
								if (index >= 0)
								{
									currentItem.Notes = currentItem.Notes.Substring(0, index);
								}

								currentItem.Enabled = false;
								currentItem.Status = Resources.Messages.CUpdated;
							}
						}
					}
				}

				this.grdPreview.DataBind();
				this.CountItems(false);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				StandardMessageBox.Error(e);
			}
		}

		#endregion

		/// <summary>
		/// Only top-level rows are scanned; property rows have no previewable object and are
		/// skipped, and the preview objects of the selected rows go to the clipboard as a list.
		/// </summary>
		public override void CopySelection(CommandData data)
		{
			if (this.grdPreview != null)
			{
				IList<KBObject> objects = new List<KBObject>();
				foreach (UltraGridRow row in this.grdPreview.Rows)
				{
					if (row.Selected && !IsProperty(((TeamDevUpdateItem)row.Cells["Item"].Value).Type))
					{
						TeamDevPreviewHelper helper = row.ListObject as TeamDevPreviewHelper;
						objects.Add(this.m_UpdateTask.GetItemPreview(helper.Item).Object);
					}
				}
				UIServices.Clipboard.SetData(objects);
			}
		}

		/// <summary>
		/// True for the three built-in types shown as the single "Properties" row.
		/// </summary>
		private static bool IsProperty(Guid type)
		{
			return type == EntityType.BuiltInType.KnowledgeBaseVersion || type == EntityType.BuiltInType.KnowledgeBase || type == EntityType.BuiltInType.Model;
		}

		/// <summary>
		/// The exception only routes the "nothing selected" message to the output pane's error
		/// line; nothing reaches the caller.
		/// </summary>
		internal void UpdateSelectedItems()
		{
			try
			{
				if (!ResultList.Any(p => p.Include && p.Enabled))
				{
					throw new Exception("At least one object must be selected for update");
				}
				else
				{
                    m_Parent.DoPartialUpdate(ResultList.Where(p => p.Include && p.Enabled).Select(p => p.Item).ToList());
				}
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e.Message);
			}
		}

		#region Grid PreviewEventHandler

		/// <summary>
		/// After the header checkbox toggles every row, the group-by captions are recomputed.
		/// </summary>
		private void HeaderCheckStateChanged(object sender, Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventArgs e)
		{
			TeamDevGridHelper.HeaderCheckStateChanged(grdPreview, sender, e);
			TeamDevGridHelper.UpdateDescriptionGridGroupByRow(grdPreview);
		}

		private void grdPreview_InitializeGroupByRow(object sender, Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventArgs e)
		{
			TeamDevGridHelper.ChangeDescriptionGroupByRow(e.Row);
		}

		/// <summary>
		/// Space works on the active row plus every selected row, so the active row can appear
		/// twice in itemsToCheck. The active row's current Include value sets the direction: a
		/// checked row leads to unticking with its references, and an unchecked row to ticking.
		/// With no data row active, the flag stays true and the direction is untick. IsChecking is
		/// passed as the re-entrancy guard.
		/// </summary>
		private void GrdPreviewKeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				bool isCurrentActiveRowChecked = true;
				List<TeamDevUpdateItem> itemsToCheck = new List<TeamDevUpdateItem>();
				UltraGridRow currentActiveRow = null;

				if (grdPreview.ActiveRow != null && !(grdPreview.ActiveRow is UltraGridGroupByRow))
				{
					currentActiveRow = grdPreview.ActiveRow;
					isCurrentActiveRowChecked = (bool)currentActiveRow.Cells["Include"].Value;
					TeamDevUpdateItem tdui = currentActiveRow.Cells["Item"].Value as TeamDevUpdateItem;
					if (tdui != null) itemsToCheck.Add(tdui);
				}

				foreach (UltraGridRow selectedRow in grdPreview.Selected.Rows)
				{
					TeamDevUpdateItem tdui = selectedRow.Cells["Item"].Value as TeamDevUpdateItem;
					if (tdui != null) itemsToCheck.Add(tdui);
				}

				if (currentActiveRow != null)
				{
					grdPreview.Selected.Rows.Add(currentActiveRow);
				}

				if (itemsToCheck.Any())
				{
					TeamDevGridHelper.IncludeReferences(
						m_UpdateTask.GetReferences(itemsToCheck, this.getObjectsReadyForUpdate(), !isCurrentActiveRowChecked),
						grdPreview,
						m_Results,
						!isCurrentActiveRowChecked,
						itemsToCheck,
						null,
						IsChecking);
				}
				TeamDevGridHelper.UpdateDescriptionGridGroupByRow(grdPreview);
			}
			else if (e.KeyCode == Keys.Apps)
			{
				UIElement uie = grdPreview.ActiveRow?.GetUIElement();
				if (uie != null)
				{
					// The menu opens a quarter of the way into the active row's width, at half its
					// height, as if the row had been clicked there.
					Point clickLocation = new Point(uie.Rect.Location.X + uie.Rect.Width / 4, uie.Rect.Location.Y + uie.Rect.Height / 2);
					ShowContextMenu(grdPreview.ActiveRow, clickLocation);
				}
			}
		}

		private void GrdPreviewMouseUp(object sender, MouseEventArgs e)
		{
			UltraGridRow clickedRow = grdPreview.GetRowFromPosition(e.Location);
			if (e.Button == MouseButtons.Left)
			{
				// A left click acts only on a root-band data row whose Include cell is active, and
				// only while that column is editable, that is, not locked by EnableDialog.
				if (clickedRow != null && clickedRow.Band.Index == 0 && !clickedRow.IsGroupByRow && clickedRow.Cells["Include"].IsActiveCell)
				{
					if (grdPreview.DisplayLayout.Bands[0].Columns["Include"].CellActivation == Activation.AllowEdit)
					{
						TeamDevUpdateItem clickedItem = clickedRow.Cells["Item"].Value as TeamDevUpdateItem;
						if (clickedItem != null)
						{
							bool isClickedRowChecked = (bool)clickedRow.Cells["Include"].Value;
							List<TeamDevUpdateItem> itemsToCheck = new List<TeamDevUpdateItem> { clickedItem };
							TeamDevGridHelper.IncludeReferences(
								m_UpdateTask.GetReferences(itemsToCheck, this.getObjectsReadyForUpdate(), !isClickedRowChecked),
								grdPreview,
								m_Results,
								!isClickedRowChecked,
								itemsToCheck,
								clickedRow,
								IsChecking);
							TeamDevGridHelper.UpdateDescriptionGridGroupByRow(grdPreview);	
						}
					}
				}
			}
			else
			{
				// Any button other than the left one opens the context menu for the row under the
				// pointer.
				ShowContextMenu(clickedRow, e.Location);
			}
		}

		/// <summary>
		/// Unlike UpdateSelectedItems, this does not filter on Enabled, so already-updated rows
		/// that are still ticked count as ready.
		/// </summary>
		private List<TeamDevUpdateItem> getObjectsReadyForUpdate()
		{
			return this.ResultList.Where(item => item.Include).Select(item => item.Item).ToList();
		}

		/// <summary>
		/// The menu's context is the task's export preview when one exists, and otherwise the raw
		/// update item; a missing row, a group-by row or a missing item shows nothing.
		/// </summary>
		private void ShowContextMenu(UltraGridRow row, Point menuLocation)
		{
			if (row == null || row.IsGroupByRow)
			{
				return;
			}

			TeamDevUpdateItem item = row.Cells["Item"].Value as TeamDevUpdateItem;
			IExportItem itemToPreview = m_UpdateTask.GetItemPreview(item);

			if (itemToPreview == null)
			{
				if (item == null)
				{
					return;
				}
				// Select row
				RightMouseClick(grdPreview, menuLocation);

				// Show context menu
				UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "PreviewUpdateMenu", grdPreview.PointToScreen(menuLocation), item);
				return;
			}

			// Select row
			RightMouseClick(grdPreview, menuLocation);

			// Show context menu
			UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "PreviewUpdateMenu", grdPreview.PointToScreen(menuLocation), itemToPreview);
		}

		/// <summary>
		/// When context menu is shown, right mouse button clicked row must be also activated and selected
		/// </summary>
		/// <param name="clickedGrid">The grid in which the right click occur</param>
		/// <param name="clickLocation">The point of the grid in which the right click occur</param>
		private static void RightMouseClick(GxUltraGrid clickedGrid, Point clickLocation)
		{
			clickedGrid.Select();
			UltraGridRow clickedRow = clickedGrid.GetRowFromPosition(clickLocation);
			if (clickedRow == null || clickedRow.IsGroupByRow)
			{
				return;
			}

			// If the clicked row is already selected, the selection is kept so that the menu
			// applies to all of it.
			if (!clickedRow.Selected)
			{
				if (Control.ModifierKeys == Keys.Shift)
				{
					// Selecting multiple rows
					UltraGridRow activeRow = clickedGrid.ActiveRow;
					if (activeRow != null)
					{
						// The loop selects from the lower index up to but not including the higher
						// one, and the clicked row is selected afterwards. For example, with
						// active row 2 and a click on row 5, rows 2, 3 and 4 are selected, then
						// row 5.
						int minRow = Math.Min(clickedRow.Index, activeRow.Index);
						int maxRow = Math.Max(clickedRow.Index, activeRow.Index);
						for (int i = minRow; i < maxRow; i++)
						{
							clickedGrid.Rows[i].Selected = true;
						}
					}
				}
				else if (Control.ModifierKeys == Keys.Control && clickedGrid.Selected.Rows.Count == 0)
				{
					// Ctrl with an empty selection first selects the active row, so the clicked
					// row is added next to it.
					UltraGridRow activeRow = clickedGrid.ActiveRow;
					if (activeRow != null)
					{
						activeRow.Selected = true;
					}
				}
				else if (Control.ModifierKeys != Keys.Control && clickedGrid.Selected.Rows.Count != 0)
				{
					// The selection is copied before unselecting because clearing Selected changes
					// the collection being enumerated.
					IList<UltraGridRow> rowsToUnselect = new List<UltraGridRow>(clickedGrid.Selected.Rows.Count);
					foreach (UltraGridRow row in clickedGrid.Selected.Rows)
					{
						rowsToUnselect.Add(row);
					}
					foreach (UltraGridRow row in rowsToUnselect)
					{
						row.Selected = false;
					}
				}
			}

			clickedRow.Selected = true;
			clickedRow.Activate();
		}

		#endregion Grid PreviewEventHandler

		#region Config

		/// <summary>
		/// The layout is saved before the base close logic runs.
		/// </summary>
		public override void OnClose()
		{
			this.SaveConfig();
			base.OnClose();
		}

		/// <summary>
		/// Called when the column chooser closes: it saves the layout, then detaches this handler
		/// and disposes the chooser passed as sender.
		/// </summary>
		private void SaveConfig(object sender, EventArgs args)
		{
			this.SaveConfig();
			ColumnChooser columnChooser = (ColumnChooser)sender;
			columnChooser.FormClosed -= new FormClosedEventHandler(this.SaveConfig);
			columnChooser.Dispose();
		}

		private void SaveConfig()
		{
			GridConfigExtensions.SaveConfig(grdPreview, "PreviewUpdate");
		}

		private void LoadConfig()
		{
            GridConfigExtensions.LoadConfig(grdPreview, "PreviewUpdate");
		}

		/// <summary>
		/// A right click on a column header opens the column chooser; its FormClosed event saves
		/// the layout.
		/// </summary>
		private void grdPreview_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
                UIElement uie = grdPreview.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				UIElement element = uie;
                if (uie != null && element.SelectableItem is Infragistics.Win.UltraWinGrid.ColumnHeader)
                {
					ColumnChooser columnChooser = new ColumnChooser(this.grdPreview);
                    columnChooser.FormClosed += this.SaveConfig;
                    columnChooser.Show();
                }
			}
		}


		#endregion

		#region Grid

		/// <summary>
		/// A double click compares with the current revision only while the Include column is
		/// enabled. Property rows, the Include column itself, KB items and items the command
		/// manager rejects are ignored.
		/// </summary>
		private void GrdPreviewDoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
            if (TeamDevGridHelper.IsIncludeColumnEnabled(this.grdPreview))
			{
				UltraGridRow row = e.Cell.Row;
				// Properties row (KnowledgeBase, KnowledgeBaseVersion, Model)
				if (TeamWorkingDialogHelper.IsKBPropertyHelper(row))
				{
					return;
				}
				else
				{
					// Not Include Column
					if (e.Cell.Column.Key == "Include") return;

					TeamDevUpdateItem item = row.Cells["Item"].Value as TeamDevUpdateItem;
					IExportItem itemToPreview = m_UpdateTask.GetItemPreview(item);
					if (itemToPreview != null && itemToPreview.Type != EntityType.BuiltInType.KnowledgeBase && ImportCommandManager.CompareExportItemWithCurrentRevisionEnabled(itemToPreview))
					{
						CompareExportItemWithCurrentRevision(itemToPreview);
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Handles two command keys and returns false for any other; the wait cursor is reset in
		/// finally even if a command throws.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (cmdKey == CommandKeys.IxroRen.OpenExportItem)
				{
					this.OpenExportItem(commandData);
					return true;
				}
				if (cmdKey == CommandKeys.IxroRen.CompareExportItemWithCurrentRevision)
				{
					this.CompareExportItemWithCurrentRevision(commandData);
					return true;
				}
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			// Every command starts as Disabled; the query methods below override that for the
			// three keys handled here.
			status.State = CommandState.Disabled;
			if (cmdKey == CommandKeys.TeamDevClientUI.AddToIgnoreOnUpdate)
			{
				this.QueryAddToIgnoreOnUpdate(commandData, ref status);
				return true;
			}
			if (cmdKey == CommandKeys.IxroRen.OpenExportItem)
			{
				this.QueryOpenExportItem(commandData, ref status);
				return true;
			}
			if (cmdKey == CommandKeys.IxroRen.CompareExportItemWithCurrentRevision)
			{
				this.QueryCompareExportItemWithCurrentRevision(commandData, ref status);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The KB, model and version types cannot be opened; a context that is not an export item
		/// gets the Executing state instead.
		/// </summary>
		private void QueryOpenExportItem(CommandData commandData, ref CommandStatus status)
		{
			var exportItem = commandData.Context as IExportItem;
			if (exportItem != null)
			{
				var type = exportItem.Type;
				if (type == EntityType.BuiltInType.Model || type == EntityType.BuiltInType.KnowledgeBaseVersion || type == EntityType.BuiltInType.KnowledgeBase)
				{
					status.State = CommandState.Disabled;
				}
				else
				{
					status.State = CommandState.Enabled;
				}
			}
			else
			{
				status.State = CommandState.Executing;
			}
		}

		/// <summary>
		/// A KB export item gets Executing; other export items are decided by the import command
		/// manager, and any other context stays Disabled.
		/// </summary>
		private void QueryCompareExportItemWithCurrentRevision(CommandData commandData, ref CommandStatus status)
		{
			var exportItem = commandData.Context as IExportItem;
			if (exportItem != null)
			{
				if (exportItem.Type == EntityType.BuiltInType.KnowledgeBase)
				{
					status.State = CommandState.Executing;
					return;
				}
				ImportCommandManager.QueryCompareExportItemWithCurrentRevision(exportItem, status);
			}
		}

		private void QueryAddToIgnoreOnUpdate(CommandData commandData, ref CommandStatus status)
		{
			var exportItem = commandData.Context as IExportItem;
		    // Enabled for export items other than Table and for raw update items, which are the
		    // two context kinds ShowContextMenu passes.
		    bool enable = (exportItem != null && exportItem.Type != typeof(Table).GUID) || commandData.Context is TeamDevUpdateItem;
		    status.State = enable ? CommandState.Enabled : CommandState.Disabled;
		}

		private void OpenExportItem(CommandData commandData)
		{
			IExportItem item = commandData.Context as IExportItem;
			this.OpenUpdateSelectedItem(item);
		}

		private void CompareExportItemWithCurrentRevision(CommandData commandData)
		{
			IExportItem item = commandData.Context as IExportItem;
			this.CompareExportItemWithCurrentRevision(item);
		}

		private void CompareExportItemWithCurrentRevision(IExportItem item)
		{
			ImportCommandManager.HandleCompareExportItemWithCurrentRevision(item, ComparerHelper.GetComparerOptions(null));
		}

		/// <summary>
		/// The object is flagged in memory and opened read-only as an object version.
		/// </summary>
		private void OpenUpdateSelectedItem(IExportItem item)
		{
			KBObject obj = item.Object;
			obj[IN_MEMORY] = true;
			OpenDocumentOptions openDocumentOptions = OpenDocumentOptions.ObjectVersion;
			openDocumentOptions.ReadOnly = true;
			UIServices.Objects.Open(obj, openDocumentOptions);
		}

		/// <summary>
		/// Each selected row whose export item exists and is not a Table is ignored both in the
		/// task and in the TeamDevClient service, which gets its Guid, type and displayed name. The
		/// matching helpers are removed only after the loop, once every selected row has been read,
		/// and then the grid is rebound.
		/// </summary>
		public void AddToIgnoreOnUpdate(CommandData commandData)
		{
			List<TeamDevUpdateItem> ignoredItems = new List<TeamDevUpdateItem>();
			foreach (var row in this.grdPreview.Selected.Rows.All.Select(row => (UltraGridRow)row))
			{
				TeamDevUpdateItem updateItemToIgnore = row.Cells["Item"].Value as TeamDevUpdateItem;
				if (updateItemToIgnore != null)
				{
					IExportItem item = m_UpdateTask.GetExportItem(updateItemToIgnore);
					if (item != null && !(item.Type == typeof(Table).GUID))
					{
						m_UpdateTask.IgnoreForUpdate(updateItemToIgnore);

						String name = row.Cells["Name"].Value as String;
						UIServices.TeamDevClient.IgnoreForUpdate(updateItemToIgnore.ObjectGuid, updateItemToIgnore.Type, name);
						ignoredItems.Add(updateItemToIgnore);
					}
				}
			}
			foreach (TeamDevUpdateItem item in ignoredItems)
			{
				m_Results.RemoveAll(helper => helper.Item.ObjectGuid.Equals(item.ObjectGuid));
			}
			// Refresh data
			this.grdPreview.DataBind();
		}
		/// <summary>
		/// Test-and-set guard. IsChecking(true) returns false and sets the flag the first time, and
		/// returns true while it is still set; IsChecking(false) clears it and returns false.
		/// </summary>
		internal bool IsChecking(bool check)
		{
			if (check)
			{
				if (m_Checking) return true;
				else m_Checking = true;
			}
			else
			{
				m_Checking = false;	
			}
			return false;
		}
		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid layout: a root band named "TeamDevPreviewHelper" with 14 columns,
		/// including the hidden Item, Enabled, BaseItem and Hide columns, plus a child band for
		/// ReferenceMessages. The Include column is a checkbox whose header checkbox is
		/// synchronised with the rows' checkboxes, and edits are committed on each cell change.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingUpdatePreviewTab));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TeamDevPreviewHelper", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Include");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActionIcon");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MODIFIED_COLUMN);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enabled");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescriptorIcon");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferenceMessages");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseItem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hide");
			Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("ReferenceMessages", 0);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(739);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(699);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(577);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion21 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(577);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			this.teamDevPreviewHelperBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.grdPreview = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.teamDevPreviewHelperBindingSource)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPreview)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// teamDevPreviewHelperBindingSource
			// 
			this.teamDevPreviewHelperBindingSource.DataSource = typeof(Helpers.TeamDevPreviewHelper);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grdPreview);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// grdPreview
			// 

			resources.ApplyResources(this.grdPreview, "grdPreview");
			this.grdPreview.DataSource = this.teamDevPreviewHelperBindingSource;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Appearance = appearance1;
			this.grdPreview.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

			this.grdPreview.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn1.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			ultraGridColumn1.ColumnChooserCaption = "";
			resources.ApplyResources(ultraGridColumn1, "ultraGridColumn1");
			resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
			ultraGridColumn1.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
			ultraGridColumn1.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.RowsCollection;
			ultraGridColumn1.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.MaxWidth = 21;
			ultraGridColumn1.MinWidth = 21;
			ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridColumn1.Width = 21;
			ultraGridColumn1.ForceApplyResources = "Header";
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn2.Header.VisiblePosition = 9;
			ultraGridColumn2.Width = 130;
			ultraGridColumn3.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraGridColumn3, "ultraGridColumn3");
			resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
			ultraGridColumn3.Header.Fixed = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.MaxWidth = 25;
			ultraGridColumn3.MinWidth = 25;
			ultraGridColumn3.Width = 25;
			ultraGridColumn3.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn3.ForceApplyResources = "|Header";
			ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn4.Header.VisiblePosition = 1;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn4.Width = 51;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn5, "ultraGridColumn5");
			ultraGridColumn5.GroupByMode = Infragistics.Win.UltraWinGrid.GroupByMode.Date;
			ultraGridColumn5.Header.VisiblePosition = 8;
			ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
			ultraGridColumn5.Width = 105;
			ultraGridColumn5.ForceApplyResources = "";
			ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.Width = 55;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn7, "ultraGridColumn7");
			resources.ApplyResources(ultraGridColumn7.Header, "ultraGridColumn7.Header");
			ultraGridColumn7.Header.VisiblePosition = 3;
			ultraGridColumn7.MaxWidth = 25;
			ultraGridColumn7.MinWidth = 25;
			ultraGridColumn7.Width = 25;
			ultraGridColumn7.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn7.ForceApplyResources = "|Header";
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn8.Width = 265;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn9.Header.VisiblePosition = 4;
			ultraGridColumn9.Width = 52;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn10.Header.VisiblePosition = 7;
			ultraGridColumn10.Width = 123;
			ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn12.Header.VisiblePosition = 9;
			ultraGridColumn12.Width = 123;
			ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn23.Header.VisiblePosition = 1;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn23.Width = 51;
			ultraGridColumn13.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn13.Header.VisiblePosition = 1;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn13.Width = 51;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn23,
            ultraGridColumn13});
			ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance2.BackColor = System.Drawing.SystemColors.Highlight;
			appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
			ultraGridBand1.Override.SelectedRowAppearance = appearance2;
			ultraGridBand1.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			ultraGridBand1.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
			gridBand.ColHeadersVisible = false;
			gridBand.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			gridBand.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			gridBand.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			gridBand.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			gridBand.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.None;
			gridBand.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdPreview.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdPreview.DisplayLayout.BandsSerializer.Add(gridBand);
			this.grdPreview.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdPreview.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.grdPreview.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
			this.grdPreview.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
			this.grdPreview.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
			this.grdPreview.DisplayLayout.ColScrollRegions.Add(colScrollRegion21);
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance3.FontData, "appearance6.FontData");
			resources.ApplyResources(appearance3, "appearance6");
			appearance3.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance4.FontData, "appearance7.FontData");
			resources.ApplyResources(appearance4, "appearance7");
			appearance4.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.grdPreview.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance5.FontData, "appearance8.FontData");
			resources.ApplyResources(appearance5, "appearance8");
			appearance5.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.grdPreview.DisplayLayout.MaxColScrollRegions = 1;
			this.grdPreview.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(appearance6.FontData, "appearance9.FontData");
			resources.ApplyResources(appearance6, "appearance9");
			appearance6.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.ActiveCellAppearance = appearance6;
			this.grdPreview.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdPreview.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdPreview.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.grdPreview.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
			this.grdPreview.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			this.grdPreview.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdPreview.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.grdPreview.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance7.FontData, "appearance11.FontData");
			resources.ApplyResources(appearance7, "appearance11");
			appearance7.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			resources.ApplyResources(appearance8.FontData, "appearance12.FontData");
			resources.ApplyResources(appearance8, "appearance12");
			appearance8.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.CellAppearance = appearance8;
			this.grdPreview.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdPreview.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance9.FontData, "appearance25.FontData");
			resources.ApplyResources(appearance9, "appearance25");
			appearance9.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			resources.ApplyResources(appearance10, "appearance27");
			resources.ApplyResources(appearance10.FontData, "appearance27.FontData");
			appearance10.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.grdPreview.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			resources.ApplyResources(appearance11.FontData, "appearance4.FontData");
			resources.ApplyResources(appearance11, "appearance4");
			appearance11.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.RowAlternateAppearance = appearance11;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			resources.ApplyResources(appearance12.FontData, "appearance28.FontData");
			resources.ApplyResources(appearance12, "appearance28");
			appearance12.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.RowAppearance = appearance12;
			this.grdPreview.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = System.Drawing.SystemColors.Highlight;
			appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
			resources.ApplyResources(appearance13.FontData, "appearance29.FontData");
			resources.ApplyResources(appearance13, "appearance29");
			appearance13.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.SelectedRowAppearance = appearance13;
			this.grdPreview.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			resources.ApplyResources(appearance14.FontData, "appearance30.FontData");
			resources.ApplyResources(appearance14, "appearance30");
			appearance14.ForceApplyResources = "FontData|";
			this.grdPreview.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.VisualStudio2005;
			this.grdPreview.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.grdPreview.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.grdPreview.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grdPreview.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdPreview.Name = "grdPreview";
			this.grdPreview.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
			this.grdPreview.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.grdPreview.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.grdPreview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdPreview_MouseClick);
			this.grdPreview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrdPreviewMouseUp);
			this.grdPreview.KeyUp += new KeyEventHandler(this.GrdPreviewKeyUp);

			this.grdPreview.AfterHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventHandler(this.HeaderCheckStateChanged);
			this.grdPreview.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.GrdPreviewDoubleClickCell);
			this.grdPreview.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.grdPreview_InitializeGroupByRow);
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.btnCancel, 2, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// TeamWorkingUpdatePreviewTab
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "TeamWorkingUpdatePreviewTab";
			((System.ComponentModel.ISupportInitialize)(this.teamDevPreviewHelperBindingSource)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdPreview)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Gives the grid a helper-typed schema at design time; GetObjects later replaces the data
		/// source with ResultList.
		/// </summary>
		private BindingSource teamDevPreviewHelperBindingSource;

		#region Designers
		#region
		private TableLayoutPanel tableLayoutPanel3;

		private Button btnCancel;

		private Panel panel1;

		/// <summary>
		/// The grid bound to ResultList.
		/// </summary>
		private GxUltraGrid grdPreview;
		#endregion 
		#endregion

	}
}
