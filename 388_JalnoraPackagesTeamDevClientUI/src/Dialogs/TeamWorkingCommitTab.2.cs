/*
 * Handles keyboard, mouse and layout events for the pending-commit and ignored-object grids, keeps
 * the tab captions showing item counts, and filters items by setting each helper's Hide flag
 * before rebinding. LoadCommitObjects queues a LoadObjectsArgs on m_PendingCommitsLoader.
 * LoadCommitObjectsMethod takes such an argument and does the load: it clears or snapshots the
 * previous items, fills m_CommitData from the commit prepared by the TeamDev client, restores the
 * check state and assigns changelists. Changelist membership lives in each helper's Changeset,
 * which the changelist combo filter and the AddToChangelist and RemoveFromCorrespondingChangelist
 * methods read or write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Jalnora.Common.Controls.Basic;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Common.Services;
using Jalnora.Architecture.UI.Framework.Composition.Items;
using Jalnora.Architecture.UI.Framework.Composition;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Common.UI;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Helpers;
using Jalnora.Packages.TeamDevClient.BL;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System.ComponentModel;
using Jalnora.Architecture.Diff.UI;
using Jalnora.Elderen.UI;
using Jalnora.Packages.TeamDevClient.UI.Helpers.XMLViewer;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.TeamDev;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using Jalnora.Architecture.Common.Helpers;
using GeneXus.TeamDevClient.Architecture.UI.Helpers;
using Jalnora.Common.Helpers.XML;
using Jalnora.Common.Helpers.Structures;
using Jalnora.Common.Helpers.Text;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class TeamWorkingCommitTab : TeamWorkingDialogTab
	{
		private void GrdCommitKeyUp(object sender, KeyEventArgs e)
		{
			// Keys are handled only when the Include column is usable and a row is active;
			// otherwise every key is ignored.
			if (TeamDevGridHelper.IsIncludeColumnEnabled(grdCommit) && grdCommit.ActiveRow != null)
				switch (e.KeyCode)
				{
					case Keys.Space:
						{
							// Adding the active row to the selection makes the toggle below cover
							// it even when it has focus without being selected.
							this.grdCommit.Selected.Rows.Add(this.grdCommit.ActiveRow);
							// IncludeReferences gets true only when none of the selected rows is
							// included. Example: rows with Include false and false pass true; rows
							// with false and true pass false.
							this.IncludeReferences(this.grdCommit.Selected.Rows.All.Cast<UltraGridRow>().All(row => !((TeamDevCommitHelper)row.ListObject).Include));
							// Group-by captions show included counts, so they are recomputed after
							// the toggle.
							TeamDevGridHelper.UpdateDescriptionGridGroupByRow(this.grdCommit);
							break;
						}
					case Keys.Apps:
						{
							UIElement uiElement = this.grdCommit.ActiveRow?.GetUIElement();
							if (uiElement == null) return;
							// Places the menu a quarter of the row width in and at half its
							// height; a row rect at (0,100) sized 400x20 gives the point
							// (100,110).
							var point = new Point(uiElement.Rect.Location.X + uiElement.Rect.Width / 4, uiElement.Rect.Location.Y + uiElement.Rect.Height / 2);
							ShowContextMenuForRow(this.grdCommit, this.grdCommit.ActiveRow, point);
							break;
						}
					case Keys.Delete:
						{
							// Delete works on the selection plus the active row. The status starts
							// Disabled, so DeleteObject runs only if QueryDeleteObject switched it
							// to Enabled.
							this.grdCommit.Selected.Rows.Add(this.grdCommit.ActiveRow);
							CommandStatus status = new CommandStatus(CommandState.Disabled);
							CommandData data = new CommandData { Context = this.grdCommit.Selected.Rows };
							QueryDeleteObject(data, ref status);
							if (status.State == CommandState.Enabled)
							{
								DeleteObject(data);
							}
							break;
						}
				}

		}
		private void grdCommit_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
		{
			// Change group by row description to "M: 2 I: 3" in the Commit grid describing Modified and Included objects in the group, each count on the group row. 
			TeamDevGridHelper.ChangeDescriptionGroupByRow(e.Row);
		}
		private void HeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e)
		{
			TeamDevGridHelper.UpdateDescriptionGridGroupByRow(this.grdCommit);
		}
		private void GrdIgnoreDoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
			CompareOrOpenPendingCommit(e);
		}
		private void GrdIgnoreKeyUp(object sender, KeyEventArgs e)
		{
			// Group-by rows carry no commit helper, so Space, Apps and Delete are ignored on them.
			if (this.grdIgnore.ActiveRow == null || this.grdIgnore.ActiveRow is UltraGridGroupByRow)
			{
				return;
			}
			switch (e.KeyCode)
			{
				case Keys.Space:
					{
						UltraGridRow row = this.grdIgnore.ActiveRow;
						var value = (row.ListObject as TeamDevCommitHelper).Include;
						// Every selected row receives the same value, the negation of the active
						// row's value, instead of each row flipping its own. Example: active row
						// true, selected rows true and false; all of them become false.
						row.Cells["Include"].Value = !value;
						foreach (UltraGridRow selRow in this.grdIgnore.Selected.Rows)
						{
							selRow.Cells["Include"].Value = !value;
						}
						break;
					}
				case Keys.Apps:
					{
						UIElement uiElement = this.grdIgnore.ActiveRow?.GetUIElement();
						if (uiElement == null) return;
						var point = new Point(uiElement.Rect.Location.X + uiElement.Rect.Width / 4, uiElement.Rect.Location.Y + uiElement.Rect.Height / 2);
						ShowContextMenuForRow(this.grdIgnore, this.grdIgnore.ActiveRow, point);
						break;
					}
				case Keys.Delete:
					{
						this.grdIgnore.Selected.Rows.Add(this.grdIgnore.ActiveRow);
						CommandStatus status = new CommandStatus(CommandState.Disabled);
						CommandData data = new CommandData { Context = this.grdIgnore.Selected.Rows };
						QueryDeleteObject(data, ref status);
						if (status.State == CommandState.Enabled)
						{
							DeleteObject(data);
						}
						break;
					}
			}

		}
		private void GrdIgnoreMouseUp(object sender, MouseEventArgs e)
		{
			// Any button other than the left one, not only the right one, goes to RightMouseClick.
			if (e.Button == MouseButtons.Left) return;
			this.RightMouseClick(this.grdIgnore, e.Location);
		}
		private void GrdIgnoreAfterCellUpdate(object sender, CellEventArgs e)
		{
			UpdateIgnoreCount();
		}
		private void GrdIgnoreInitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UpdateIgnoreCount();
			UltraGridBand band = this.grdIgnore.DisplayLayout.Bands[0];
			// Hide, Include and Changeset are hidden in this grid and kept out of the column
			// chooser; the remaining columns get fixed positions 0 to 9.
			band.Columns["Hide"].Hidden = true;
			band.Columns["Hide"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;


			band.Columns["Include"].Hidden = true;
			band.Columns["Include"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

			band.Columns["Changeset"].Hidden = true;
			band.Columns["Changeset"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

			band.Columns["DescriptorIcon"].Header.VisiblePosition = 0;
			band.Columns["ActionIcon"].Header.VisiblePosition = 1;
			band.Columns["Name"].Header.VisiblePosition = 2;
			band.Columns["Type"].Header.VisiblePosition = 3;
			band.Columns["Description"].Header.VisiblePosition = 4;
			band.Columns["Modified"].Header.VisiblePosition = 5;
			band.Columns["Module"].Header.VisiblePosition = 6;
			band.Columns["Action"].Header.VisiblePosition = 7;
			band.Columns["LastUpdate"].Header.VisiblePosition = 8;
			band.Columns["User"].Header.VisiblePosition = 9;

		}
		private void GrdCommitAfterCellUpdate(object sender, CellEventArgs e)
		{
			// The count is only refreshed while the Include column is usable.
			if (TeamDevGridHelper.IsIncludeColumnEnabled(this.grdCommit))
			{
				UpdateCommitCount();
			}
		}
		private void GrdCommitInitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UpdateCommitCount();
			UltraGridBand band = this.grdCommit.DisplayLayout.Bands[0];

			band.Columns["Hide"].Hidden = true;
			band.Columns["Hide"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

			// Unlike the ignore grid, Include stays visible here and is placed first, pushing the
			// other columns to positions 1 to 10.
			band.Columns["Include"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

			band.Columns["Changeset"].Hidden = true;
			band.Columns["Changeset"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

			band.Columns["Include"].Header.VisiblePosition = 0;
			band.Columns["DescriptorIcon"].Header.VisiblePosition = 1;
			band.Columns["ActionIcon"].Header.VisiblePosition = 2;
			band.Columns["Name"].Header.VisiblePosition = 3;
			band.Columns["Type"].Header.VisiblePosition = 4;
			band.Columns["Description"].Header.VisiblePosition = 5;
			band.Columns["Modified"].Header.VisiblePosition = 6;
			band.Columns["Module"].Header.VisiblePosition = 7;
			band.Columns["Action"].Header.VisiblePosition = 8;
			band.Columns["LastUpdate"].Header.VisiblePosition = 9;
			band.Columns["User"].Header.VisiblePosition = 10;
		}
		private void UpdateCommitCount()
		{
			// One pass counts visible helpers and how many of them are included; hidden helpers
			// count toward neither. Example: 5 visible helpers with 3 included give Count 5 and
			// Selected 3.
			var count = m_CommitData.Items.Where(helper => !helper.Hide).Aggregate(new { Count = 0, Selected = 0 },
				(partial, helper) => new { Count = partial.Count + 1, Selected = partial.Selected + (helper.Include ? 1 : 0) });
			// With no visible helpers the caption has no numbers.
			this.ultraCommitTab.Tabs[0].Text = (count.Count == 0 ? Messages.PendingCommits : Messages.FormatPendingCommitsCount(count.Selected, count.Count));
		}
		private void UpdateIgnoreCount()
		{
			var count = m_IgnoreData.Count;
			this.ultraCommitTab.Tabs[1].Text = (count == 0 ? Messages.IgnoredObjects : Messages.FormatIgnoredObjectsCount(count));
		}

		private void TxtPatternTextChanged(object sender, EventArgs e)
		{
			FiltersChanged();
		}

		private void LoadChangelistCombo()
		{
			// The handler is detached while items are added and the first one selected, so these
			// steps do not raise ComboFilterSelectionChanged; it is reattached at the end.
			ultraComboEditor2.SelectionChanged -= ComboFilterSelectionChanged;

			// Two fixed entries come first, then one per active changelist, whose name serves as
			// both value and display text.
			ultraComboEditor2.Items.Add(m_ChangelistFilterAll, Jalnora.Core.UI.Resources.General.CategoryAll);
			ultraComboEditor2.Items.Add(m_ChangelistFilterNoChangelist, Messages.NoChangeset);

			foreach (var newCmb in UIServices.TeamDevClient.GetActiveChangelists().Select(kv => kv.Key))
			{
				ultraComboEditor2.Items.Add(newCmb, newCmb);
			}

			// Items[0] is the all-changelists entry.
			ultraComboEditor2.SelectedItem = ultraComboEditor2.Items[0];

			ultraComboEditor2.SelectionChanged += ComboFilterSelectionChanged;
		}

		bool MatchesChangelistFilter(TeamDevCommitHelper helper)
		{
			string changelistName = ultraComboEditor2.SelectedItem.DataValue as string;
			// A null or empty value, or the all entry, matches every helper; any other value must
			// equal the helper's Changeset exactly.
			if (string.IsNullOrEmpty(changelistName) || changelistName == m_ChangelistFilterAll) return true;

			return changelistName == helper.Changeset;
		}

		private void FiltersChanged()
		{
			try
			{
				string pattern = this.txtPattern.Text.Trim();
				SelectObjectDialogCategory cat = this.ultraComboEditor1.SelectedItem.DataValue as SelectObjectDialogCategory;
				KBCategory kbCategory = this.cboCategory.SelectedItem.DataValue as KBCategory;
				Folder kbFolder = this.cboFolder.SelectedItem.DataValue as Folder;

				// Only the grid of the selected tab is filtered.
				SelectedGridAndDataSource(out GxUltraGrid grid, out GridData dataSource);

				foreach (TeamDevCommitHelper item in dataSource.Items)
				{
					// With filters switched off every item is shown and none of the checks below
					// apply.
					if (!this.check_ShowFilters.Checked)
					{
						item.Hide = false;
						continue; //item is visible
					}

					// Checks run in order and the first one that hides the item skips the rest.
					// Under any category but All, an item is hidden unless its key type is one of
					// the category's types; a null key hides it.
					item.Hide = (cat.Name != UIServices.SelectObjectDialog.Categories.All.Name && !cat.Types.Any(desc => item.Key != null && desc.Id == item.Key.Type));
					if (item.Hide) continue;

					item.Hide = !MatchesChangelistFilter(item);
					if (item.Hide) continue;

					// The pattern is trimmed, and an empty pattern matches every item.
					item.Hide = (pattern != string.Empty && !item.MatchPattern(pattern));
					if (item.Hide) continue;

					if (kbCategory != null || kbFolder != null)
					{
						// The entity is resolved from the history when there is one, else from the
						// key, and only when a category or folder filter is set.
						Entity realMyEntity = item.KBObjectHistory != null ? MiscellaneousHelper.GetModelOrKBObjectFromHistory(UIServices.KB.CurrentModel, item.KBObjectHistory) : MiscellaneousHelper.GetModelOrKBObjectFromKey(UIServices.KB.CurrentModel, item.Key);
						if (kbCategory != null)
						{
							bool found = false;
							// Categories are matched by name.
							foreach (Entity itemCat in realMyEntity.Categories)
							{
								if (kbCategory.Name != itemCat.Name)
									continue;
								found = true;
								break;
							}
							item.Hide = !found;
						}
						if (!item.Hide && kbFolder != null)
						{
							KBObject itemKBObj = realMyEntity as KBObject;
							// Only the object's direct parent is compared, so objects inside
							// subfolders of the chosen folder are hidden, as are entities that are
							// not KBObjects.
							item.Hide = (itemKBObj == null || kbFolder != itemKBObj.Parent as Folder);
						}
					}

				} // foreach(item)

				// Both grids are rebound even though only one data source was filtered.
				this.BindData();
				grid.ScrollToIndex(0);
			}
			catch (Exception ex)
			{
				// An exception stops the loop, leaving Hide updated on only some items before it
				// is reported to the output.
				CommonServices.Output.AddErrorLine(ex.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void BindData()
		{
			// The rebinding and sort refresh go through BeginInvokeIfRequired, so a call from the
			// loader runs them on the UI side rather than inline.
			UIServices.Environment.BeginInvokeIfRequired(() =>
			{
				this.grdCommit.DataBind();
				this.grdCommit.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);

				this.grdIgnore.DataBind();
				this.grdIgnore.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
			});
		}

		private void LnkCommitLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenDorveLiaPage();
		}

		private void BtnRefreshCommitClick(object sender, EventArgs e)
		{
			try
			{
				LoadCommitObjects(true, true);
				// The load is only queued here, so this clear happens right after queuing, not
				// after the load finishes.
				m_PartiallyCommitted.Clear();
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
				TraceManager.Error("Error finalizing pending commit", ex);
			}

		}

		private void LoadCommitObjects(bool showMessages, bool enablePartialSelection = false)
		{
			// An empty key list lets partial selection be enabled when requested.
			LoadCommitObjects(showMessages, new List<EntityKey>(), enablePartialSelection);
		}

		private void LoadCommitObjects(bool showMessages, List<EntityKey> selectedKeys, bool enablePartialSelection = false)
		{
			// Partial selection is kept only when requested, the header check box is not fully
			// checked and no keys were given.
			bool shouldEnablePartialSelection = enablePartialSelection && GridCommitCheckState != System.Windows.Forms.CheckState.Checked && !selectedKeys.Any();
			lock (m_PendingCommitsLoaderLock)
			{
				// While the loader is busy the request is dropped, not queued.
				if (m_PendingCommitsLoader != null && !m_PendingCommitsLoader.IsBusy)
				{
					m_PendingCommitsLoader.RunWorkerAsync(new LoadObjectsArgs(UIServices.KB.CurrentModel, showMessages, selectedKeys, shouldEnablePartialSelection));
				}
			}
		}

		private void ClearPreviousItems(LoadObjectsArgs args)
		{
			if (args.PreservePreviousSelection)
			{
				// The old helpers are kept by key for AddCommitNode before the grid is emptied;
				// ToDictionary throws if two items share a key.
				args.PreviousCommitGridItems = m_CommitData.Items.ToDictionary(item => item.Key, item => item);
				m_CommitData.RemoveAll();
			}
			else
				m_CommitData.Clear();
			m_IgnoreData.Clear();
		}

		private void LoadCommitObjectsMethod(object sender, DoWorkEventArgs e)
		{
			bool enableActions = false;
			string sectionId = CreateSectionId();
			LoadObjectsArgs args = (LoadObjectsArgs)e.Argument;
			try
			{
				ClearText(txtPattern);
				ChangeRefreshStatus(true);

				CommonServices.Output.SelectOutput("Team Development");
				if (args.ShowMessages)
					CommonServices.Output.StartSection(sectionId, Messages.PendingCommits);

				ClearPreviousItems(args);

				// Cancellation is checked before PrepareCommit and again after the items are
				// added.
				if (m_PendingCommitsLoader.CancellationPending)
					throw new OperationCanceledException(Messages.Cancel);

				KBModel model = args.Model;
				this.m_CommitTask = UIServices.TeamDevClient.PrepareCommit();

				int count = 0;
				foreach (TeamDevCommitItem commitItem in this.m_CommitTask.Items)
				{
					// A knowledge-base item adds the extra KB properties helper, then still goes
					// through AddCommitNode like every other item.
					if (commitItem.History.Type == EntityType.BuiltInType.KnowledgeBase)
					{
						var helper = TeamDevCommitHelper.GetKBPropertiesHelper();

						m_CommitData.Add(helper);
					}


					AddCommitNode(model, commitItem.History, commitItem.ConflictMode, args);
					// The count is of commit items, not grid rows, and only decides whether the
					// no-pending message is written.
					count++;
				} // for each commit item

				if (args.PreviousCommitGridItems != null)
				{
					// Previous helpers are released only after the new nodes have been built from
					// them.
					GridData.ClearTeamDevCommitHelperList(args.PreviousCommitGridItems.Values);
				}

				UIServices.Environment.Invoke(new Action(() => { }));
				if (m_PendingCommitsLoader.CancellationPending) throw new OperationCanceledException(Messages.Cancel);

				this.grdCommit.Rows.ExpandAll(false);

				// Preselected keys put the header into the indeterminate state before SelectCommit
				// checks them.
				if (args.SelectedKeys.Any()) this.GridCommitSetCheckState(CheckState.Indeterminate);

				SelectCommit(args.SelectedKeys);
				if (count == 0 && args.ShowMessages)
					CommonServices.Output.AddLine(Messages.NoPendingCommit);

				// A fresh load with no preselected keys checks the whole header.
				if (!args.PreservePreviousSelection && !args.SelectedKeys.Any())
				{
					GridCommitSetCheckState(CheckState.Checked);
				}

				LoadChangelists();

				enableActions = true;
			}
			catch (OperationCanceledException)
			{
				// Cancellation is silent; it only marks the work as cancelled.
				e.Cancel = true;
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				StandardMessageBox.Error(ex);
				TraceManager.Error("Error finalizing pending commit", ex);
			}
			finally
			{
				// Failure or cancellation leaves both data sources empty rather than partly
				// filled.
				if (!enableActions)
				{
					m_IgnoreData.Clear();
					m_CommitData.Clear();
				}

				ChangeRefreshStatus(false);

				// Rebinding runs on every path, so the grids show either the loaded or the cleared
				// data.
				BindData();

				if (args.ShowMessages)
					CommonServices.Output.EndSection(sectionId, Messages.PendingCommits, enableActions);

				CommonServices.Output.UnselectOutput("Team Development");
			}
		}

		internal void AddToChangelist(string changelist, IEnumerable<EntityKey> keys)
		{
			// Only the selected grid is changed, and keys missing from its data source are
			// skipped.
			SelectedGridAndDataSource(out GxUltraGrid grid, out GridData dataSource);
			foreach (EntityKey key in keys)
			{
				if (dataSource.TryGetValue(key, out TeamDevCommitHelper item))
				{
					item.Changeset = changelist;
				}
			}
			ShowChangelists(grid, dataSource, true);
		}

		internal void RemoveFromCorrespondingChangelist(IEnumerable<EntityKey> keys)
		{
			SelectedGridAndDataSource(out GxUltraGrid grid, out GridData dataSource);
			foreach (EntityKey key in keys)
			{
				if (dataSource.TryGetValue(key, out TeamDevCommitHelper item))
				{
					// Items go to the NOCHANGELIST marker rather than a null Changeset.
					item.Changeset = TeamDevCommitHelper.NOCHANGELIST;
				}
			}
			ShowChangelists(grid, dataSource, true);
		}

		internal void LoadChangelists()
		{
			// The active changelists are read once and reused for both grids.
			List<KeyValuePair<string, HashSet<EntityKey>>> changelists = UIServices.TeamDevClient.GetActiveChangelists().ToList();
			//Analyze Commit grid:
			if (LoadChangelistsInTab(changelists, m_CommitData.Values))
			{
				// Grids are refreshed only when at least one of their helpers belongs to a
				// changelist.
				ShowChangelists(grdCommit, m_CommitData, false);
			}

			//Analyze Ignore grid:
			if (LoadChangelistsInTab(changelists, m_IgnoreData.Values))
			{
				ShowChangelists(grdIgnore, m_IgnoreData, false);
			}
		}

		/// <summary>
		/// Each helper takes the first changelist containing its key; a key in lists A and B gets
		/// A. Helpers found in no list keep their current Changeset. Returns true if any helper
		/// matched.
		/// </summary>
		private bool LoadChangelistsInTab(List<KeyValuePair<string, HashSet<EntityKey>>> changelists, IEnumerable<KeyValuePair<EntityKey, TeamDevCommitHelper>> tabDataSource)
		{
			bool somethingFound = false;
			foreach (var commitData in tabDataSource)
			{
				foreach (var kv in changelists)
				{
					if (kv.Value.Contains(commitData.Key))
					{
						somethingFound = true;
						commitData.Value.Changeset = kv.Key;
						break;
					}
				}
			}
			return somethingFound;
		}
	}
}
