/*
 * Implements part of a team-working commit tab: it keeps the commit and ignore grids' row colors
 * in step with each row's conflict, merge and partial-commit state, drives row selection and
 * focus, manages the comment box's grey placeholder text, the filter panel and filter combos, and
 * switches the commit button's mode. Knowledge base events call UpdateConflictObjects, which
 * refreshes the conflict and merge items of both data sets, recolors every row and then restores
 * the scroll position. Several helpers re-post themselves to the UI thread through
 * UIServices.Environment when called from another thread. QueryState and Exec route each
 * recognized command key to its own handler and report whether the key was handled.
 */
using Jalnora.Common.Helpers.GDI;

using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Common.Framework;

using Jalnora.Packages.TeamDevClient.BL;
using ActiproSoftware.SyntaxEditor;
using Jalnora.FrameworkDE.Controls;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;
using Jalnora.Common;

using Jalnora.Architecture.UI.Framework.Services;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using Jalnora.Common.Framework.Commands;
using System.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using System.Linq;
using Architecture = GeneXus.TeamDevClient.Architecture.BL;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Controls;
using Jalnora.Packages.TeamDevClient.UI.Managers;
using Jalnora.Udm.Framework;

using Jalnora.Core.UI.Controls;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    public partial class TeamWorkingCommitTab : TeamWorkingDialogTab
    {
        /// <summary>
        /// Runs after bringing changes, after updating from the server, or when a conflict object's
        /// status changes. The row and scroll helpers it calls re-post themselves to the UI thread
        /// if this runs elsewhere.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterBringChanges")]
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterUpdateFromServer")]
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/ConflictObjectStatusChanged")]
        private void UpdateConflictObjects(object sender, EventArgs args)
        {
            int prevScrollPosition = 0;
            // The scroll position is read before anything changes and restored in the finally
            // block. The user's view returns to the same place even if one of the updates throws.
            prevScrollPosition = SelectedGrid.ActiveRowScrollRegion.ScrollPosition;

            try
            {
                // Both data sets are refreshed for conflicts and then for merges before any row is
                // recolored, so UpdateRows sees the final flags.
                UpdateConflictItems(m_CommitData);
                UpdateConflictItems(m_IgnoreData);
                UpdateMergeItems(m_CommitData);
                UpdateMergeItems(m_IgnoreData);
                UpdateRows();
                // Forces a repaint so the new row colors show without waiting for another redraw.
                grdIgnore.Invalidate();
                grdCommit.Invalidate();
            }
            finally
            {
                UpdateGridScrollPosition(SelectedGrid, prevScrollPosition);
            }
        }

        private void UpdateGridScrollPosition(UltraGrid grid, int position)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                // Posts the call asynchronously and returns at once; the actual assignment runs
                // later on the UI thread.
                UIServices.Environment.BeginInvoke<UltraGrid, int>(new Action<UltraGrid, int>(UpdateGridScrollPosition), grid, position);
                return;
            }

            grid.ActiveRowScrollRegion.ScrollPosition = position;
        }

        /// <summary>
        /// Recolors every row in both grids. Commit rows use UpdateRow's four-color rules; ignore
        /// rows use UpdateIgnoreRow's two-color rule.
        /// </summary>
        private void UpdateRows()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(UpdateRows));
                return;
            }

            foreach (var row in grdCommit.Rows)
            {
                UpdateRow(row);
            }
            foreach (var row in grdIgnore.Rows)
            {
                UpdateIgnoreRow(row);
            }
        }
        /// <summary>
        /// Rebuilds m_VersionsToRemind from the checked server versions and sets the selector's
        /// caption. With no versions checked it shows the plain reminder; with one it names that
        /// version; with three, for example, it shows FormatVersionsSelected(3). When
        /// ServerVersions is null, only the caption is reset and m_VersionsToRemind keeps its
        /// previous contents.
        /// </summary>
        void VersionsSelectorValueChanged(object sender, PaintEventArgs e)
        {
            if (ServerVersions == null)
            {
                versionsSelector.Text = Messages.BringChangesReminder;
                return;
            }

            m_VersionsToRemind = ServerVersions.Where(ver => versionsSelector.IsChecked(ver)).Select(ver => ver.Id).ToList();

            versionsSelector.Text = (m_VersionsToRemind.Count == 0) ? Messages.BringChangesReminder :
                (m_VersionsToRemind.Count == 1) ? Messages.FormatBringChangesReminderTo(
                ServerVersions.First(ver => ver.Id == m_VersionsToRemind.First()).Name) : Messages.FormatVersionsSelected(m_VersionsToRemind.Count);
        }

        /// <summary>
        /// Selection changes in the commit grid go through only while m_ChangeSelection is true;
        /// otherwise they are cancelled.
        /// </summary>
        private void GrdCommitBeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            e.Cancel = !m_ChangeSelection;
        }

        /// <summary>
        /// When focus enters a grid that has data rows but none of them is selected, the first
        /// non-group-by row is selected and activated. Group-by header rows are never picked. An
        /// empty grid is left untouched.
        /// </summary>
        private void grdCommit_Enter(object sender, EventArgs e)
        {
            if (!grdCommit.Rows.GetAllNonGroupByRows().Any(row => row.Selected) &&
                grdCommit.Rows.GetAllNonGroupByRows().Any())
            {
                grdCommit.Rows.GetAllNonGroupByRows().First().Selected = true;
                grdCommit.Rows.GetAllNonGroupByRows().First().Activated = true;
            }
        }

        /// <summary>
        /// Same first-row selection rule as grdCommit_Enter, applied to the ignore grid.
        /// </summary>
        private void grdIgnore_Enter(object sender, EventArgs e)
        {
            if (!grdIgnore.Rows.GetAllNonGroupByRows().Any(row => row.Selected) &&
                grdIgnore.Rows.GetAllNonGroupByRows().Any())
            {
                grdIgnore.Rows.GetAllNonGroupByRows().First().Selected = true;
                grdIgnore.Rows.GetAllNonGroupByRows().First().Activated = true;
            }
        }

        /// <summary>
        /// Colors each commit row as it is initialized, so rows get their state color on first
        /// display and not only after UpdateRows runs.
        /// </summary>
        private void grdCommit_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UpdateRow(e.Row);
        }

        private void grdIgnore_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UpdateIgnoreRow(e.Row);
        }

        /// <summary>
        /// Ignore rows use only two colors: red for a conflict, and the tab's own ForeColor for
        /// everything else. Group-by rows return early because their ListObject is not a
        /// TeamDevCommitHelper. The direct cast requires every data row to be bound to one.
        /// </summary>
        private void UpdateIgnoreRow(UltraGridRow row)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(() => UpdateIgnoreRow(row)));
                return;
            }

            if (row.IsGroupByRow)
                return;

            TeamDevCommitHelper helper = (TeamDevCommitHelper)row.ListObject;

            if (helper.InConflict)
                row.Appearance.ForeColor = Color.Red;
            else
                row.Appearance.ForeColor = ForeColor;
        }

        /// <summary>
        /// Colors a commit row using a fixed precedence: partially committed (blue, and selected)
        /// comes first, then in conflict (red), then successfully merged (green), then the tab's
        /// ForeColor. A row that is both partially committed and in conflict is therefore shown
        /// blue.
        /// </summary>
        private void UpdateRow(UltraGridRow row)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(() => UpdateRow(row)));
                return;
            }

            if (row.IsGroupByRow)
                return;

            TeamDevCommitHelper helper = row.ListObject as TeamDevCommitHelper;

            if (helper.PartialCommitted)
            {
                // Resets the active-row appearance on the whole grid's layout, not just on this
                // row.
                grdCommit.DisplayLayout.Override.ActiveRowAppearance.Reset();

                row.Appearance.ForeColor = Color.Blue;

                // Partially committed rows are also selected, so one pass of UpdateRows can leave
                // several rows selected.
                row.Selected = true;
            }
            else if (helper.InConflict)
            {
                row.Appearance.ForeColor = Color.Red;
            }
            else if (helper.SuccessfullyMerged)
            {
                row.Appearance.ForeColor = Color.Green;
            }
            else
            {
                row.Appearance.ForeColor = ForeColor;
            }
        }

        /// <summary>
        /// Re-applies the state color after a row's edits are committed, so a changed flag shows up
        /// right away.
        /// </summary>
        private void grdCommit_AfterRowUpdate(object sender, RowEventArgs e)
        {
            UpdateRow(e.Row);
        }

        private void grdIgnore_AfterRowUpdate(object sender, RowEventArgs e)
        {
            UpdateIgnoreRow(e.Row);
        }


        /// <summary>
        /// Maps the selected rows of the current grid to model or KB objects through their keys,
        /// skipping rows whose Key is null. The Where and Select steps are deferred, so each key
        /// lookup runs only when the result is enumerated, once for every enumeration.
        /// </summary>
        IEnumerable<Entity> GetSelectedObjects()
        {
            var helpers = SelectedGrid.Selected.Rows.GetAllData<TeamDevCommitHelper>().Where(helper => helper.Key != null);
            return helpers.Select(helper =>
            {
                return MiscellaneousHelper.GetModelOrKBObjectFromKey(UIServices.KB.CurrentModel, helper.Key);
            });
        }

        /// <summary>
        /// Switching tabs first loads the tab's content if needed and then reapplies the filters to
        /// it.
        /// </summary>
        private void OnSelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            LoadIfNeeded();
            FiltersChanged();
        }

        /// <summary>
        /// Hides the two icon columns of both grids from the column chooser. It expects band 0 of
        /// each grid to already contain columns with these keys.
        /// </summary>
        private void FixColumnChoosers()
        {
            grdCommit.DisplayLayout.Bands[0].Columns["ActionIcon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdCommit.DisplayLayout.Bands[0].Columns["DescriptorIcon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            grdIgnore.DisplayLayout.Bands[0].Columns["ActionIcon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdIgnore.DisplayLayout.Bands[0].Columns["DescriptorIcon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        }

        private void SetControlsDefaultStyle()
        {
            grdCommit.SetDefaultStyle();
            grdIgnore.SetDefaultStyle();
            ultraCommitTab.SetDefaultStyle();
            txtComments.SetDefaultStyle();
            // Adds the indicator layer that later code addresses as SpanIndicatorLayers[0].
            // txtComments_Enter and txtComments_Leave clear it and refill it.
            txtComments.Document.SpanIndicatorLayers.Add(new SpanIndicatorLayer("IndicatorLayer", 1000));


            // The placeholder comment is shown in silver. The highlight spans from offset 0 to the
            // document's length, which covers exactly the placeholder text.
            txtComments.Text = Messages.CommitCommentDefault;
            HighlightingStyle hs = new HighlightingStyle("Diff", null, Color.Silver, Color.Empty);
            HighlightingStyleSpanIndicator hssi = new HighlightingStyleSpanIndicator("DefaultMessageStyle", hs);

            txtComments.Document.SpanIndicatorLayers[0].Add(hssi, 0, txtComments.Document.Length);

            // Both the panel's maximum height and the splitter distance go through ScreenDPI, so
            // the layout scales with the display.
            splitContainer1.Panel1MaximumSize = ScreenDPI.ScaleHeight(290);
            splitContainer1.SplitterDistance = ScreenDPI.ScaleHeight(90);

            //tooltips
            toolTip1.SetToolTip(this.btnRefreshCommit, Messages.CommitRefreshButtonTooltip);
            toolTip1.SetToolTip(this.check_ShowFilters, Messages.FilterButtonUpTooltip);
        }

        /// <summary>
        /// Toggles the filter panel and reapplies the filters. The tooltip then describes the next
        /// action: the "down" text while the panel is visible and the "up" text while it is hidden.
        /// </summary>
        private void check_ShowFilters_CheckedChanged(object sender, EventArgs e)
        {
            this.panel2.Visible = !this.panel2.Visible;
            FiltersChanged();

            toolTip1.SetToolTip(this.check_ShowFilters, panel2.Visible ? Messages.FilterButtonDownTooltip : Messages.FilterButtonUpTooltip);
        }

        /// <summary>
        /// Compares with the invariant culture and ignores case. A comment that matches the
        /// placeholder in any casing counts as default, so txtComments_Enter clears it.
        /// </summary>
        bool CommentIsDefault
        {
            get
            {
                return StringComparer.InvariantCultureIgnoreCase.Equals(txtComments.Text, Messages.CommitCommentDefault);
            }
        }

        /// <summary>
        /// On focus, a placeholder comment is replaced with empty text in the default color and its
        /// silver highlight is removed, so the user types into a blank box.
        /// </summary>
        private void txtComments_Enter(object sender, EventArgs e)
        {
            if (CommentIsDefault)
            {
                txtComments.ForeColor = System.Windows.Forms.Control.DefaultForeColor;
                txtComments.Text = string.Empty;
                txtComments.Document.SpanIndicatorLayers[0].Clear();
            }
        }

        private void txtComments_Leave(object sender, EventArgs e)
        {
            // Empty or whitespace-only text restores the placeholder and its silver highlight. For
            // example, "   " trims to "" and is replaced. Any text the user actually typed is
            // kept.
            if (string.IsNullOrEmpty(txtComments.Text) || string.IsNullOrEmpty(txtComments.Text.Trim()))
            {
                txtComments.Text = Messages.CommitCommentDefault;
                HighlightingStyle hs = new HighlightingStyle("Diff", null, Color.Silver, Color.Empty);
                HighlightingStyleSpanIndicator hssi = new HighlightingStyleSpanIndicator("DefaultMessageStyle", hs);
                txtComments.Document.SpanIndicatorLayers[0].Add(hssi, 0, txtComments.Document.Length);
            }
        }

        /// <summary>
        /// The SelectionChanged handler is detached while the items load, so filling the combo does
        /// not trigger filtering. The finally block reattaches it even if loading throws. Removing
        /// a handler that was never attached is a no-op in C#.
        /// </summary>
        private void LoadTypesCombo()
        {
            ultraComboEditor1.SelectionChanged -= ComboFilterSelectionChanged;
            try
            {
                TeamWorkingDialogTab.LoadComboTypes(this.ultraComboEditor1);
            }
            finally
            {
                ultraComboEditor1.SelectionChanged += ComboFilterSelectionChanged;
            }
        }

        /// <summary>
        /// Installs the grid's creation filter and then fills the type, changelist, category and
        /// folder combos. Categories and folders come from the current model.
        /// </summary>
        private void LoadCombos()
        {
            grdCommit.CreationFilter = m_CheckBoxOnGroupBy_CreationFilter; ;
            LoadTypesCombo();

            LoadChangelistCombo();

            LoadFilterCombo(cboCategory, KBCategory.GetAll(UIServices.KB.CurrentModel).Cast<KBObject>());
            LoadFilterCombo(cboFolder, Folder.GetAll(UIServices.KB.CurrentModel).Cast<KBObject>());
        }

        /// <summary>
        /// Unlike the other marshalled helpers, this one uses the synchronous Invoke. m_ButtonMode
        /// and the button text are therefore updated before the caller continues. The button is
        /// re-enabled whatever the mode. A mode other than Commit or Cancel leaves the text
        /// unchanged.
        /// </summary>
        void ChangeCommitButtonMode(CommitButtonMode mode)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => ChangeCommitButtonMode(mode)));
                return;
            }

            m_ButtonMode = mode;

            switch (mode)
            {
                case CommitButtonMode.Commit:
                    this.btnCommit.Text = Messages.Commit;
                    break;
                case CommitButtonMode.Cancel:
                    this.btnCommit.Text = Messages.Cancel;
                    break;
            }

            this.btnCommit.Enabled = true;
        }

        /// <summary>
        /// Reads the Include column header's check state, computed over the grid's rows.
        /// </summary>
        System.Windows.Forms.CheckState GridCommitCheckState
        {
            get
            {
                return grdCommit.DisplayLayout.Bands[0].Columns["Include"].GetHeaderCheckedState(grdCommit.Rows);
            }
        }

        /// <summary>
        /// Skips the call when the header already shows the requested state, so the same state is
        /// not pushed to the rows again.
        /// </summary>
        void GridCommitSetCheckState(System.Windows.Forms.CheckState state)
        {
            if (GridCommitCheckState != state)
                grdCommit.DisplayLayout.Bands[0].Columns["Include"].SetHeaderCheckedState(grdCommit.Rows, state);
        }

        /// <summary>
        /// The status starts as Disabled. Each recognized key then delegates to its query helper,
        /// except InsertRecentComment, which is always enabled, and returns true to mark the key as
        /// handled. Any other key returns false with the status still Disabled. SelectAll is not
        /// listed here even though Exec runs it.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            status.State = CommandState.Disabled;

            if (cmdKey == CommandKeys.TeamDevClientUI.InsertRecentComment)
            {
                status.State = CommandState.Enabled;
                return true;
            }
            if (cmdKey == CommandKeys.Core.ViewHistory)
            {
                QueryViewHistory(ref status);
                return true;
            }
            if (cmdKey == CommandKeys.Core.References)
            {
                QueryReferences(ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.CompareCommitObjectWithOriginalRevision)
            {
                CommandManager.QueryShowDifferences(commandData, ref status);
                return true;
            }
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                QueryOpenSelectedObject(commandData, ref status);
                return true;
            }
            if (cmdKey == CommandKeys.Core.Delete)
            {
                QueryDelete(commandData, ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.ExportCommitMessage)
            {
                QueryExportCommitMessage(commandData, ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.AddToIgnoreOnCommit)
            {
                QueryAddToIgnoreOnCommit(commandData, ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.RemoveFromIgnoreOnCommit)
            {
                QueryRemoveFromIgnoreOnCommit(commandData, ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.MergeServerObject)
            {
                QueryMergeServerObject(commandData, ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.RevertObject)
            {
                QueryRevertObject(ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.MarkAsResolved)
            {
                QueryMarkAsResolved(ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.ChangesBeforeConflict)
            {
                QueryChangesBeforeConflict(ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.ChangesAfterConflict)
            {
                QueryChangesAfterConflict(ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.ChangesBeforeAfterUpdate)
            {
                QueryChangesBeforeAfterUpdate(ref status);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows the wait cursor, runs the handler that matches the key, and returns true. It
        /// returns false for any key it does not know. Exec also handles SelectAll, which
        /// QueryState does not answer.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (cmdKey == CommandKeys.TeamDevClientUI.InsertRecentComment)
                {
                    InsertRecentComment();
                    return true;
                }
                if (cmdKey == CommandKeys.Core.References)
                {
                    ViewReferences(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.Core.ViewHistory)
                {
                    ViewHistory(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.CompareCommitObjectWithOriginalRevision)
                {
                    ShowDifferences(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.Core.OpenSelectedObject)
                {
                    OpenSelectedObject(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.ExportCommitMessage)
                {
                    ExportCommitMessage(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.AddToIgnoreOnCommit)
                {
                    AddToIgnoreOnCommit(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.RemoveFromIgnoreOnCommit)
                {
                    RemoveFromIgnoreOnCommit(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.RevertObject)
                {
                    RevertObject(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.Core.SelectAll)
                {
                    SelectAll(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.MergeServerObject)
                {
                    MergeServerObject(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.Core.Delete)
                {
                    Delete(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.MarkAsResolved)
                {
                    MarkAsResolved(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.ChangesBeforeConflict)
                {
                    ChangesBeforeConflict(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.ChangesAfterConflict)
                {
                    ChangesAfterConflict(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.ChangesBeforeAfterUpdate)
                {
                    ChangesBeforeAfterUpdate(commandData);
                    return true;
                }

                return false;
            }
            finally
            {
                // The finally block restores the default cursor on every path, including early
                // returns and exceptions thrown by a handler.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
