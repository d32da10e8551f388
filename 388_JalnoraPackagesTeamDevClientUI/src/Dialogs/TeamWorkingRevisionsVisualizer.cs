/*
 * Hosts two linked grids: the upper one lists the revisions (commits) of a version, and the lower
 * one lists the objects touched by the selected revisions; their comments show in a read-only
 * syntax editor. Selecting revisions rebuilds the object list, folding each object's actions
 * across the selection into one net action. Commands arrive through ICommandTarget: QueryState
 * sets each command's state and Exec dispatches it. Most commands start background workers whose
 * completion handlers open comparers, tool windows or imports and restore the cursor. A
 * revision-changes task is cached in m_Task and reused while the version and the selected revision
 * set stay the same.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Core.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.FrameworkDE.Export;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common;
using ActiproSoftware.SyntaxEditor;
using Jalnora.FrameworkDE.Text;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    public partial class TeamWorkingRevisionsVisualizer : UserControl, ICommandTarget
    {
        /// <summary>
        /// Rows of the revisions grid, one WhatsNewHelper per revision; the constructor binds the
        /// grid straight to this list instead of the designer's binding source.
        /// </summary>
        private BindingList<WhatsNewHelper> m_Results = new BindingList<WhatsNewHelper>();
        /// <summary>
        /// Revisions keyed by Guid, the lookup every grid handler uses to turn a row's hidden
        /// RevisionGuid cell back into its revision object; a selected row whose Guid is missing
        /// here makes those lookups throw.
        /// </summary>
        private Dictionary<Guid, IKBVersionRevision> m_Revisions;
        /// <summary>
        /// Version whose revisions are shown; null when the two-argument constructor is used, and
        /// several query methods then leave their command hidden or disabled.
        /// </summary>
        private IKBVersion m_Version;
        /// <summary>
        /// Data source of the objects grid, rebuilt on each selection change and merged through
        /// IncludeAction.
        /// </summary>
        private readonly List<ActionHelper> m_Actions;
        /// <summary>
        /// Actions per revision Guid; besides feeding the objects grid it marks which revisions
        /// already have a grid row, so PopulateGrid never adds one twice.
        /// </summary>
        private Dictionary<Guid, IEnumerable<IRevisionAction>> m_RevisionActions;
        /// <summary>
        /// Revision-changes task cached between diff, blame and bring operations; it is cleared
        /// after a bring tool window opens and after a merge-all completes, so the next operation
        /// fetches afresh.
        /// </summary>
        private ITeamDevClientBringChanges m_Task;
        /// <summary>
        /// Invoked when the revisions grid is scrolled to its last row and loading more is allowed.
        /// </summary>
        private readonly EventHandler m_SeeMoreHandler;
        /// <summary>
        /// Object Guid mapped to the revision and action helper first recorded for it during the
        /// current selection, so a later revision touching the same object can be combined with it.
        /// </summary>
        private IDictionary<Guid, KeyValuePair<IKBVersionRevision, ActionHelper>> m_ActionsGridHelper;
        /// <summary>
        /// Tri-state cache of the server capability check: null means not asked yet, and
        /// ServerAllowAdvancedVersions fills it in.
        /// </summary>
        private bool? m_ServerAllowAdvancedVersions;
        /// <summary>
        /// Gates the see-more handler in AfterRowRegionScroll; set by ChangeStatus and
        /// ServerNotAllowAdvancedVersions.
        /// </summary>
        private bool m_allow_RevisionsLoadMore = true;
        /// <summary>
        /// Guards the first-time capability check so only one query worker is started.
        /// </summary>
        private object m_Lock = new object();

        /// <summary>
        /// Each command has its own worker, so a second request of the same kind while one runs
        /// would make RunWorkerAsync throw; WorkerProcessing lets the query methods disable
        /// commands meanwhile.
        /// </summary>
        private BackgroundWorker m_DiffWorker;
        private BackgroundWorker m_BlameWorker;
        private BackgroundWorker m_BringWorker;
        private BackgroundWorker m_ReminderWorker;
        private BackgroundWorker m_ImportWorker;

        /// <summary>
        /// Shares its DoWork handler with m_ImportWorker; only the completion differs, this one
        /// just restores the cursor.
        /// </summary>
        private BackgroundWorker m_GetCommitWorker;

        /// <summary>
        /// Carries the request back to the completion handler together with whether the server call
        /// succeeded.
        /// </summary>
        private class GetCommitFileResult
        {
            public GetCommitFileData Request { get; set; }
            public bool Success { get; set; }
        }

        /// <summary>
        /// Argument bundle passed to the bring and merge workers.
        /// </summary>
        private class BringChangesArgs
        {
            /// <summary>
            /// Subscribed to the task's MergeCompleted by MergeWorkerDoWork; only MergeAllRevisions
            /// sets it.
            /// </summary>
            public EventHandler<BringChangesTaskEventArgs> MergeCompleted;
            public Jalnora.Architecture.Common.Objects.IKBVersion Version { get; set; }
            public List<Jalnora.Architecture.Common.Objects.IKBVersionRevision> Revisions { get; set; }
            public bool RevertChanges { get; set; }
            /// <summary>
            /// Lower bound date used by the merge-all path; null for plain bring and revert.
            /// </summary>
            public DateTime? SinceDate { get; set; }
        }

        /// <summary>
        /// InitializeComponent must run first because every later step touches the designer's
        /// controls; ToDictionary throws if two revisions share a Guid.
        /// </summary>
        public TeamWorkingRevisionsVisualizer(IEnumerable<IKBVersionRevision> revisions, IKBVersion version, EventHandler seeMoreHandler)
        {
            this.InitializeComponent();
            m_Actions = new List<ActionHelper>();
            m_ActionsGridHelper = new Dictionary<Guid, KeyValuePair<IKBVersionRevision, ActionHelper>>();
            // Built before PopulateGrid, which reads it to create the rows.
            m_Revisions = revisions.ToDictionary((item) => item.Guid, (item) => item);

            splitContainer1.Panel1MinSize = 15;
            splitContainer1.Panel2MinSize = 40;
            splitContainer2.SplitterWidth = 10;

            m_Version = version;
            m_ServerAllowAdvancedVersions = null;
            m_RevisionActions = new Dictionary<Guid, IEnumerable<IRevisionAction>>();

            // Binding here creates the columns that PopulateGrid and ConfigureControls address by
            // name, so it must precede both.
            grdRevisions.DataSource = m_Results;
            PopulateGrid();

            m_SeeMoreHandler = seeMoreHandler;

            this.lblComment.SetDefaultStyle();
            lblComment.Document.ReadOnly = true;

            // Each worker is wired once here; the Run calls later only supply arguments.
            m_DiffWorker = new BackgroundWorker();
            m_DiffWorker.DoWork += new DoWorkEventHandler(ShowDifferencesDoWork);
            m_DiffWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ShowDifferencesWorkerComplete);

            m_BlameWorker = new BackgroundWorker();
            m_BlameWorker.DoWork += new DoWorkEventHandler(ShowBlameDoWork);
            m_BlameWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ShowBlameWorkerComplete);

            m_BringWorker = new BackgroundWorker();
            m_BringWorker.DoWork += WorkerDoWork;
            m_BringWorker.RunWorkerCompleted += BringChangesWorkerCompleted;

            m_ReminderWorker = new BackgroundWorker();
            m_ReminderWorker.DoWork += RemoveMarks;
            m_ReminderWorker.RunWorkerCompleted += RemoveMarksComplete;

            m_ImportWorker = new BackgroundWorker();
            // Import and get-commit workers run the same server call; import then loads the file,
            // while get-commit only restores the cursor.
            m_ImportWorker.DoWork += GetCommitFileDoWork;
            m_ImportWorker.RunWorkerCompleted += WorkerRunWorkerCompleted;

            m_GetCommitWorker = new BackgroundWorker();
            m_GetCommitWorker.DoWork += GetCommitFileDoWork;
            m_GetCommitWorker.RunWorkerCompleted += GetCommitWorkerCompleted;

            // Restores saved column layouts before ConfigureControls, so the hidden and excluded
            // columns set there apply on top of whatever layout was saved.
            LoadConfig();

            ConfigureControls();
        }

        /// <summary>
        /// Version-less variant; with m_Version null the bring, revert, reminder and
        /// object-revision commands stay hidden or disabled, and the revisions menu is not shown.
        /// </summary>
        public TeamWorkingRevisionsVisualizer(IEnumerable<IKBVersionRevision> revisions, EventHandler seeMoreHandler) : this(revisions, null, seeMoreHandler)
        { }

        /// <summary>
        /// Replaces the revision lookup and, when given, the version. Without clearGrid the
        /// existing rows stay and PopulateGrid only appends revisions it has not seen before; with
        /// clearGrid both the rows and the seen-set are emptied first so every revision is added
        /// again.
        /// </summary>
        public void SetRevisions(List<IKBVersionRevision> revisions, IKBVersion version = null, bool clearGrid = false)
        {
            m_Revisions = revisions.ToDictionary((item) => item.Guid, (item) => item);
            if (version != null)
            {
                m_Version = version;
            }
            if (clearGrid)
            {
                m_RevisionActions.Clear();
                m_Results.Clear();
            }
            PopulateGrid();
        }

        /// <summary>
        /// Multi-row selection is allowed only when asked for and when the grid currently shows
        /// commits newest first; otherwise MaxSelectedRows is held at 1.
        /// </summary>
        internal void SetMultipleSelection(bool enable)
        {
            if (enable && AreCommitsOrdered())
            {
                // Set to -1 rather than the single-row limit used in the else branch.
                grdRevisions.DisplayLayout.Override.MaxSelectedRows = -1;
            }
            else
            {
                grdRevisions.DisplayLayout.Override.MaxSelectedRows = 1;
            }
        }

        /// <summary>
        /// Walks the non-group rows in display order and checks that RevisionId never increases.
        /// Example: ids 9, 7, 7, 3 give true; 3, 5 gives false because 3 &gt;= 5 fails. The first
        /// element is compared with itself, and an empty grid yields true because All never runs
        /// its lambda.
        /// </summary>
        private bool AreCommitsOrdered()
        {
            var rows = (from row in grdRevisions.Rows
                        where !row.IsGroupByRow
                        select m_Revisions[new Guid((string)row.Cells["RevisionGuid"].Value)]).ToList();

            var previous = rows.FirstOrDefault();
            // The assignment inside the lambda advances previous to the current revision after
            // each comparison, so each step compares a row with the one before it.
            return rows.All((rev) => previous.RevisionId >= (previous = rev).RevisionId);
        }

        /// <summary>
        /// Clears the comment views, appends rows for unseen revisions, resets the objects grid,
        /// greys disabled revisions and selects the first row.
        /// </summary>
        private void PopulateGrid()
        {
            this.lblComment.Text = string.Empty;
            commitDescription.Text = string.Empty;
            // A zero RevisionId anywhere hides the commit number column for the whole grid;
            // nothing here shows it again.
            if (m_Revisions.Any((revision) => revision.Value.RevisionId == 0))
            {
                grdRevisions.Rows.Band.Columns["CommitId"].Hidden = true;
            }

            foreach (var revision in m_Revisions.Values)
            {
                // Revisions already in m_RevisionActions are skipped, which keeps repeated calls
                // from duplicating rows.
                if (!m_RevisionActions.ContainsKey(revision.Guid))
                {
                    // HasReminder is true whenever a hasRemind entry exists and is anything other
                    // than bool.FalseString, compared case-sensitively: "True" gives true, "False"
                    // gives false, a missing entry gives false, and "false" gives true.
                    WhatsNewHelper record = new WhatsNewHelper
                    {
                        Comment = revision.Comment,
                        User = revision.UserName,
                        CommitDate = revision.CommitDate,
                        RevisionGuid = revision.Guid.ToString(),
                        CommitId = revision.RevisionId,
                        HasReminder = revision.ContextualInfo.TryGetValue("hasRemind", out string hasReminder) && hasReminder != bool.FalseString
                };

                    m_RevisionActions.Add(revision.Guid, revision.Actions);
                    m_Results.Add(record);
                }
            }

            // No revision selection is reflected yet, so the objects grid starts empty and is
            // filled by GrdRevisionsAfterSelectChange.
            m_Actions.Clear();

            grdObjects.DataSource = m_Actions;
            grdObjects.DataBind();
            foreach (var row in grdRevisions.Rows)
            {
                // Disabled rows are drawn grey; IsRowDisabled also keeps the context menu off
                // them.
                if (IsRowDisabled(row))
                {
                    grdRevisions.DisplayLayout.Override.ActiveRowAppearance.Reset();
                    row.Appearance.ForeColor = Color.Gray;
                }
            }

            // Activating and selecting the first row raises the selection handler, which fills the
            // objects grid for it.
            if (grdRevisions.Rows.Count > 0)
            {
                grdRevisions.ActiveRow = grdRevisions.Rows[0];
            }

            if (grdRevisions.ActiveRow != null)
            {
                grdRevisions.ActiveRow.Selected = true;
            }
        }

        /// <summary>
        /// True only when the row's Guid text parses, the revision is known, and it is flagged
        /// disabled; group-by rows and unknown Guids count as enabled.
        /// </summary>
        private bool IsRowDisabled(UltraGridRow row)
        {
            Guid guid;
            IKBVersionRevision revision;
            return GuidHelper.TryParse(row.Cells["RevisionGuid"].Value as string, out guid) &&
                    m_Revisions.TryGetValue(guid, out revision) && revision.IsDisabled;
        }

        /// <summary>
        /// Maps each selected row back to its revision; the diff and blame workers call this as
        /// well.
        /// </summary>
        private List<IKBVersionRevision> GetSelectedRevisions()
        {
            return grdRevisions.Selected.Rows.All.Select((object row) =>
                m_Revisions[new Guid( ((UltraGridRow)row).Cells["RevisionGuid"].Value as string)]).ToList();
        }

        /// <summary>
        /// Attaches the key handlers, applies the shared style and hides the bookkeeping columns
        /// (Guids, reminder flag, icons) from view and from the column chooser.
        /// </summary>
        private void ConfigureControls()
        {
            grdRevisions.KeyUp += GrdRevisionsKeyUp;
            grdRevisions.DisplayLayout.Override.ActiveRowAppearance.Reset();
            grdRevisions.DisplayLayout.Override.SelectedRowAppearance.Reset();
            grdRevisions.SetDefaultStyle();
            grdRevisions.StyleSetName = "UltraTree and GroupView Correction";
            grdRevisions.DisplayLayout.Bands[0].Columns["RevisionGuid"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdRevisions.DisplayLayout.Bands[0].Columns["RevisionGuid"].Hidden = true;
            grdRevisions.DisplayLayout.Bands[0].Columns["CommitId"].Header.ToolTipText = Resources.Messages.CommitNumberTooltip;

            grdRevisions.DisplayLayout.Bands[0].Columns["HasReminder"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdRevisions.DisplayLayout.Bands[0].Columns["HasReminder"].Hidden = true;
            // Commit dates are shown with a date-time style and can't be edited, though the grid
            // allows updates elsewhere.
            grdRevisions.DisplayLayout.Bands[0].Columns["CommitDate"].CellActivation = Activation.NoEdit;
            grdRevisions.DisplayLayout.Bands[0].Columns["CommitDate"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;

            grdObjects.KeyUp += GrdObjectsKeyUp;
            grdObjects.SetDefaultStyle();
            grdObjects.StyleSetName = "UltraTree and GroupView Correction";
            grdObjects.DisplayLayout.Bands[0].Columns["Key"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdObjects.DisplayLayout.Bands[0].Columns["Key"].Hidden = true;
            grdObjects.DisplayLayout.Bands[0].Columns["Guid"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdObjects.DisplayLayout.Bands[0].Columns["Guid"].Hidden = true;
            grdObjects.DisplayLayout.Bands[0].Columns["Guid"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdObjects.DisplayLayout.Bands[0].Columns["DescriptorIcon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdObjects.DisplayLayout.Bands[0].Columns["ActionIcon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            grdObjects.DisplayLayout.Bands[0].Columns["ActionIcon"].Header.Caption = "";

        }

        /// <summary>
        /// Only toggles loading more on scroll; selection rules are untouched.
        /// </summary>
        public void ChangeStatus(bool status)
        {
            m_allow_RevisionsLoadMore = status;
        }

        /// <summary>
        /// Also re-applies the multi-selection rule with the same flag, so passing false both stops
        /// loading more and limits selection to one row.
        /// </summary>
        public void ServerNotAllowAdvancedVersions(bool enable)
        {
            m_allow_RevisionsLoadMore = enable;
            SetMultipleSelection(enable);
        }

        /// <summary>
        /// KB-level objects are excluded from the diff actions.
        /// </summary>
        private static bool IsKBProperties(Guid type)
        {
            return type == EntityType.BuiltInType.KnowledgeBase;
        }

        /// <summary>
        /// When the revisions grid has focus, selected rows are copied one per line using
        /// GetWhatsNewText; otherwise whatever is selected in the comment editor is copied.
        /// </summary>
        public void CopySelection()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            if (this.grdRevisions.Focused)
            {
                rows.AddRange(this.grdRevisions.Rows.Where(row => row.Selected));
                UIServices.Clipboard.SetData(rows, GetWhatsNewText, "\n");
            }
            else
                this.lblComment.SelectedView.CopyToClipboard();
        }

        /// <summary>
        /// Concatenates commit number, comment, user and date with no separator; the
        /// null-conditional calls let empty comment, user or date cells add nothing, while CommitId
        /// must hold a value.
        /// </summary>
        public string GetWhatsNewText(UltraGridRow row)
        {
            return row.Cells["CommitId"].Value.ToString() + row.Cells["Comment"].Value?.ToString() + row.Cells["User"].Value?.ToString() + row.Cells["CommitDate"].Value?.ToString();
        }

        /// <summary>
        /// Object name used as copy text for a row of the objects grid.
        /// </summary>
        public string GetObjectsText(UltraGridRow row)
        {
            return (string)row.Cells["Name"].Value;
        }

        /// <summary>
        /// The first call starts a worker to ask the server and stores false at once, so until that
        /// worker finishes every caller sees false and commands depending on it stay hidden or
        /// disabled; later calls return whatever the worker stored.
        /// </summary>
        private bool ServerAllowAdvancedVersions()
        {
            lock (m_Lock)
            {
                if (!m_ServerAllowAdvancedVersions.HasValue)
                {
                    // The worker is local and never awaited; its only effect is writing the cached
                    // flag.
                    var bw = new BackgroundWorker();
                    bw.DoWork += ServerAllowAdvancedVersionsWorker;
                    m_ServerAllowAdvancedVersions = false;
                    bw.RunWorkerAsync();
                }

                return m_ServerAllowAdvancedVersions.Value;
            }
        }

        private void ServerAllowAdvancedVersionsWorker(object sender, DoWorkEventArgs args)
        {
            m_ServerAllowAdvancedVersions = UIServices.TeamDevClient.ServerAllowAdvancedVersions();
        }

        /// <summary>
        /// Covers the reminder, bring, diff and import workers; blame, get-commit and merge-all
        /// workers are not counted.
        /// </summary>
        private bool WorkerProcessing()
        {
            return m_ReminderWorker.IsBusy || m_BringWorker.IsBusy || m_DiffWorker.IsBusy || m_ImportWorker.IsBusy;
        }

        /// <summary>
        /// Every command starts Hidden; each recognised key delegates to its query method and
        /// returns true, unknown keys return false. The import key is claimed but its state is left
        /// Hidden, and Copy is handled by Exec without a state here.
        /// </summary>
        public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            status.State = CommandState.Hidden;


            if (cmdKey == CommandKeys.TeamDevClientUI.BringRemoteChangesToCurrentVersion)
            {
                QueryBringRemoteChangesToCurrentVersion(commandData, ref status);
                return true;
            }
            else if (cmdKey == CommandKeys.TeamDevClientUI.RemoveReminder)
            {
                QueryRemoveReminder(commandData, ref status);
                return true;
            }
            else if (cmdKey == CommandKeys.TeamDevClientUI.ImportRemoteChangesToCurrentVersion)
            {
                return true;
            }
            else if (cmdKey == CommandKeys.TeamDevClientUI.RevertCommit)
            {
                QueryRevertCommit(commandData, ref status);
                return true;
            }
            else if (cmdKey == CommandKeys.TeamDevClientUI.ShowDifferencesBetweenCommits)
            {
                QueryShowDifferencesBetweenCommits(commandData, ref status);
                return true;
            }
            else if (cmdKey == CommandKeys.TeamDevClientUI.BlameObjectRevision)
            {
                QueryBlameObjectRevision(commandData, ref status);
                return true;
            }
            else if (cmdKey == CommandKeys.TeamDevClientUI.ObjectRevisions)
            {
                QueryObjectRevisions(commandData, ref status);
                return true;

            }
            else if (cmdKey == CommandKeys.TeamDevClientUI.BringAllChangesUntilRevision)
            {
                QueryMergeAllRevisions(commandData, ref status);
                return true;
            }
            else if (cmdKey == CommandKeys.TeamDevClientUI.GetExportFilefromCommit)
            {
                QueryGetExportFileFromCommit(commandData, ref status);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Dispatches recognised commands under a wait cursor that the finally block restores; most
        /// targets only start a background worker, so their own completion handlers restore the
        /// cursor again when the work ends.
        /// </summary>
        public bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (cmdKey == CommandKeys.TeamDevClientUI.ObjectRevisions)
                {
                    ShowObjectRevisions(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.TeamDevClientUI.GetExportFilefromCommit)
                {
                    GetExportFileFromCommit(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.TeamDevClientUI.BringAllChangesUntilRevision)
                {
                    MergeAllRevisions(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.TeamDevClientUI.RevertCommit)
                {
                    RevertCommit(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.TeamDevClientUI.ShowDifferencesBetweenCommits)
                {
                    ShowDifferencesBetweenCommits(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.TeamDevClientUI.BlameObjectRevision)
                {
                    BlameObjectRevision(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.TeamDevClientUI.RemoveReminder)
                {
                    RemoveReminder(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.TeamDevClientUI.ImportRemoteChangesToCurrentVersion)
                {
                    ImportRemoteVersion(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.TeamDevClientUI.BringRemoteChangesToCurrentVersion)
                {
                    BringRemoteChangesToCurrentVersion(commandData);
                    return true;
                }
                else if (cmdKey == CommandKeys.Core.Copy)
                {
                    CopySelection();
                    return true;
                }

                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Frozen current version disables outright. With a version and server support, the command
        /// is enabled only when the viewed version isn't the current model's remote version and no
        /// export runs, then disabled again if any selected revision has no actions or a worker is
        /// busy. Without a version or server support it stays Hidden.
        /// </summary>
        private void QueryBringRemoteChangesToCurrentVersion(CommandData cmdData, ref CommandStatus status)
        {
            if (UIServices.KB.CurrentModel.KBVersion.IsFrozen)
            {
                status.State = CommandState.Disabled;
                return;
            }
            if (m_Version != null &&
                ServerAllowAdvancedVersions())
            {
                if (m_Version.Id != UIServices.KB.CurrentModel.GetRemoteVersionId()
                    && !BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
                {
                    status.State = CommandState.Enabled;
                }
                if (status.State == CommandState.Enabled &&
                    grdRevisions.Selected.Rows.All.Any((object row) => !m_Revisions[new Guid(((UltraGridRow)row).Cells["RevisionGuid"].Value as string)].Actions.Any()))
                {
                    status.State = CommandState.Disabled;
                }
                if (status.State == CommandState.Enabled && WorkerProcessing())
                {
                    status.State = CommandState.Disabled;
                }
            }
        }

        /// <summary>
        /// Same pattern as the bring query but for servers without advanced versions, a single
        /// selected row, and a helper passed as context whose first action must exist.
        /// </summary>
        private void QueryImportRemoteChangesToCurrentVersion(CommandData cmdData, ref CommandStatus status)
        {
            var helper = cmdData.Context as KBVersionRevision.Helper;
            if (helper != null)
            {
                if (!ServerAllowAdvancedVersions())
                {
                    if (m_Version.Id != UIServices.KB.CurrentModel.GetRemoteVersionId()
                        && grdRevisions.Selected.Rows.Count == 1
                        && !BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
                    {
                        status.State = CommandState.Enabled;
                    }
                    if (status.State == CommandState.Enabled && helper.Actions.FirstOrDefault() == null)
                    {
                        status.State = CommandState.Disabled;
                    }
                    if (status.State == CommandState.Enabled && WorkerProcessing())
                    {
                        status.State = CommandState.Disabled;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the bring query: revert is enabled only when the viewed version is the current
        /// model's remote version. A frozen version disables it, but only after the version and
        /// server checks pass; otherwise it stays Hidden.
        /// </summary>
        private void QueryRevertCommit(CommandData cmdData, ref CommandStatus status)
        {
            if (m_Version != null &&
                ServerAllowAdvancedVersions())
            {
                if (UIServices.KB.CurrentModel.KBVersion.IsFrozen)
                {
                    status.State = CommandState.Disabled;
                    return;
                }
                if (m_Version.Id == UIServices.KB.CurrentModel.GetRemoteVersionId()
                    && !BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB)
                    )
                {
                    status.State = CommandState.Enabled;
                }
                if (status.State == CommandState.Enabled &&
                    grdRevisions.Selected.Rows.All.Any((object row) => !m_Revisions[new Guid(((UltraGridRow)row).Cells["RevisionGuid"].Value as string)].Actions.Any()))
                {
                    status.State = CommandState.Disabled;
                }
                if (status.State == CommandState.Enabled && WorkerProcessing())
                {
                    status.State = CommandState.Disabled;
                }
            }
        }

        /// <summary>
        /// Starts enabled and is disabled by more than one selected row, by a selected revision
        /// without actions, or by a busy worker. With no rows selected neither condition holds, so
        /// it stays enabled.
        /// </summary>
        private void QueryGetExportFileFromCommit(CommandData cmdData, ref CommandStatus status)
        {
            status.State = CommandState.Enabled;

            if (grdRevisions.Selected.Rows.Count > 1 || grdRevisions.Selected.Rows.All.Any((row) => !m_Revisions[new Guid((string)((UltraGridRow)row).Cells["RevisionGuid"].Value)].Actions.Any()))
            {
                status.State = CommandState.Disabled;
            }
            if (status.State == CommandState.Enabled && WorkerProcessing())
            {
                status.State = CommandState.Disabled;
            }
        }

        /// <summary>
        /// Hidden without a version or while a worker runs; otherwise enabled only when every
        /// selected row carries a reminder. All over an empty selection is true, so no selection
        /// also enables it.
        /// </summary>
        private void QueryRemoveReminder(CommandData cmdData, ref CommandStatus status)
        {
            status.State = CommandState.Hidden;

            if (m_Version == null || WorkerProcessing())
            {
                return;
            }

            if (grdRevisions.Selected.Rows.All.All((row) => (bool)((UltraGridRow)row).Cells["HasReminder"].Value))
            {
                status.State = CommandState.Enabled;
            }
        }

        /// <summary>
        /// Context must be an object Guid. With server support and idle workers the state becomes
        /// Enabled unless an export is running, where it stays Hidden; it turns Disabled when the
        /// object isn't in the current list or isn't a Modified non-KB object, since only those
        /// have a before and after to compare.
        /// </summary>
        private void QueryShowDifferencesBetweenCommits(CommandData cmdData, ref CommandStatus status)
        {
            if (cmdData.Context is Guid)
            {
                Guid guid = (Guid)cmdData.Context;
                if (ServerAllowAdvancedVersions() && !WorkerProcessing())
                {
                    var action = m_Actions.Find((ActionHelper act) => act.Guid == guid);

                    if (!BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
                    {
                        status.State = CommandState.Enabled;
                    }
                    if (action == null
                        || !(action.Action == Jalnora.Common.Mode.Modified.ToString() && !IsKBProperties(action.RevisionAction.Key.Type)))
                    {
                        status.State = CommandState.Disabled;
                    }
                    return;
                }
            }
            status.State = CommandState.Disabled;
        }

        /// <summary>
        /// Same gating as the differences query, but any action except Deleted qualifies, because a
        /// deleted object has no current content to annotate.
        /// </summary>
        private void QueryBlameObjectRevision(CommandData cmdData, ref CommandStatus status)
        {
            if (cmdData.Context is Guid)
            {
                Guid guid = (Guid)cmdData.Context;
                if (ServerAllowAdvancedVersions() && !WorkerProcessing())
                {
                    var action = m_Actions.Find((ActionHelper act) => act.Guid == guid);

                    if (!BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
                    {
                        status.State = CommandState.Enabled;
                    }
                    if (action == null
                        || action.Action == Jalnora.Common.Mode.Deleted.ToString())
                    {
                        status.State = CommandState.Disabled;
                    }
                    return;
                }
            }
            status.State = CommandState.Disabled;
        }

        /// <summary>
        /// Sets the menu text first, then requires a version that is the current model's remote
        /// version, server support and idle workers. The context may be a revision action or a bare
        /// Guid; the object must also exist in the current model and not be a newly inserted object
        /// pending commit.
        /// </summary>
        private void QueryObjectRevisions(CommandData cmdData, ref CommandStatus status)
        {
            status.Text = Resources.Messages.FormatObjectRevisions(Resources.Messages.Show);
            if (m_Version == null ||
                !ServerAllowAdvancedVersions() ||
                m_Version.Id != UIServices.KB.CurrentModel.GetRemoteVersionId() ||
                WorkerProcessing())
            {
                status.State = CommandState.Disabled;
                return;
            }
            Guid? keyValue;
            keyValue = null;
            IRevisionAction revisionAction = cmdData.Context as IRevisionAction;
            if (revisionAction != null)
            {
                keyValue = revisionAction.Guid;
            }
            else if (cmdData.Context is Guid)
            {
                Guid guid = (Guid)cmdData.Context;
                keyValue = guid;
            }
            // While an export runs the state is not raised to Enabled and stays Hidden from
            // QueryState, unless a later check disables it.
            if (keyValue.HasValue && !BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
            {
                status.State = CommandState.Enabled;
            }
            if (!keyValue.HasValue)
            {
                status.State = CommandState.Disabled;
                return;
            }
            var kbObject = UIServices.KB.CurrentModel.Objects.Get(keyValue.Value);
            if (kbObject == null || UIServices.TeamDevClient.IsInsertedForCommit(kbObject.Key))
            {
                status.State = CommandState.Disabled;
            }
        }

        /// <summary>
        /// Left empty, so QueryState returns true with the command still Hidden.
        /// </summary>
        private void QueryMergeAllRevisions(CommandData cmdData, ref CommandStatus status)
        {

        }

        /// <summary>
        /// Fetches the commit matching the context row's date through the import worker; on success
        /// WorkerRunWorkerCompleted imports the file named in the request.
        /// </summary>
        private void ImportRemoteVersion(CommandData cmdData)
        {
            var context = (KBVersionRevision.Helper)cmdData.Context;
            Cursor.Current = Cursors.WaitCursor;   //Esperar que termine el BackGroundWorker

            m_ImportWorker.RunWorkerAsync(new GetCommitFileData()
            {
                VersionId = m_Version.Id,
                VersionName = m_Version.Name,
                TimeStamp = context.CommitDate,
            });
        }

        /// <summary>
        /// Static and shared by two workers; it does no UI work, only the server call, and wraps
        /// the request with its success flag so each completion handler can use it.
        /// </summary>
        private static void GetCommitFileDoWork(object sender, DoWorkEventArgs e)
        {
            var data = e.Argument as GetCommitFileData;
            bool res = UIServices.TeamDevClient.GetCommit(data);
            e.Result = new GetCommitFileResult()
            {
                Request = data,
                Success = res
            };
        }

        /// <summary>
        /// Same path as a bring, with RevertChanges set; WorkerDoWork then always builds a new task
        /// because revert bypasses the cache.
        /// </summary>
        private void RevertCommit(CommandData cmdData)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<IKBVersionRevision> revisionList = this.grdRevisions.Selected.Rows.All.Select(
                             (row) => m_Revisions[new Guid(((UltraGridRow)row).Cells["RevisionGuid"].Value as string)]
                             ).ToList();

            m_BringWorker.RunWorkerAsync(new BringChangesArgs()
            {
                Version = m_Version,
                Revisions = revisionList,
                RevertChanges = true
            });
        }

        /// <summary>
        /// Sends only the Guids of the selected revisions to the reminder worker.
        /// </summary>
        private void RemoveReminder(CommandData cmdData)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<IKBVersionRevision> revisionList = this.grdRevisions.Selected.Rows.All.Select(
                             (row) => m_Revisions[new Guid(((UltraGridRow)row).Cells["RevisionGuid"].Value as string)]
                             ).ToList();
            m_ReminderWorker.RunWorkerAsync(revisionList.Select((rev) => rev.Guid));
        }

        /// <summary>
        /// Result is set only when the server call succeeds, so the completion handler leaves the
        /// grid untouched on failure.
        /// </summary>
        private void RemoveMarks(object sender, DoWorkEventArgs args)
        {
            if (UIServices.TeamDevClient.RemoveBringChangesMark((IEnumerable<Guid>)args.Argument))
            {
                args.Result = args.Argument;
            }
        }

        /// <summary>
        /// Clears the HasReminder cell of each row the server confirmed, then rebinds so
        /// grdRevisions_InitializeRow redraws those rows without bold.
        /// </summary>
        private void RemoveMarksComplete(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                if (args.Result is IEnumerable<Guid>)
                {
                    foreach (Guid guid in args.Result as IEnumerable<Guid>)
                    {
                        // Rows are found by Guid text; revisions no longer in the grid are
                        // skipped.
                        UltraGridRow gridRow = grdRevisions.Rows.FirstOrDefault(r => new Guid((string)r.Cells["RevisionGuid"].Value) == guid);
                        if (gridRow != null && (bool)gridRow.Cells["HasReminder"].Value)
                        {
                            gridRow.Cells["HasReminder"].Value = false;
                        }
                    }
                    this.grdRevisions.DataBind();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Re-enters itself on the UI thread when called from another thread. The context is either
        /// a revision action, whose Guid is taken, or a Guid; anything else makes the cast throw.
        /// Objects not found in the current model show nothing.
        /// </summary>
        private void ShowObjectRevisions(CommandData cmdData)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => ShowObjectRevisions(cmdData)));
                return;
            }
            Guid k;
            IRevisionAction revisionAction = cmdData.Context as IRevisionAction;
            if (revisionAction != null)
            {
                k = revisionAction.Guid;
            }
            else
            {
                k = (Guid)cmdData.Context;
            }
            var KBObject = UIServices.KB.CurrentModel.Objects.Get(k);
            if (KBObject != null)
            {
                UIServices.TeamDevClient.ShowLog(KBObject);
            }
        }

        /// <summary>
        /// Uses only the first selected revision together with the last sync date for this version;
        /// the server is asked for changes since that date up to it. A fresh worker is created per
        /// call, so it is not counted by WorkerProcessing.
        /// </summary>
        private void MergeAllRevisions(CommandData cmdData)
        {
            Cursor.Current = Cursors.WaitCursor;
            var row = (UltraGridRow)this.grdRevisions.Selected.Rows.GetItem(0);
            DateTime? since = UIServices.KB.CurrentModel.GetLastSyncDateWithVersion(m_Version.Id);

            List<IKBVersionRevision> revisionList = new List<IKBVersionRevision>();
            revisionList.Add(m_Revisions[new Guid(row.Cells["RevisionGuid"].Value as string)]);
            var worker = new BackgroundWorker();
            worker.DoWork += MergeWorkerDoWork;
            worker.RunWorkerCompleted += BringChangesWorkerCompleted;
            worker.RunWorkerAsync(new BringChangesArgs()
            {
                Version = m_Version,
                Revisions = revisionList,
                MergeCompleted = MergeAllCompleted,
                SinceDate = since
            });
        }

        /// <summary>
        /// Stores a sync date one second past the commit date of the task's first revision, the
        /// date MergeAllRevisions reads back as SinceDate next time; for example a commit at
        /// 10:00:00 stores 10:00:01.
        /// </summary>
        private void MergeAllCompleted(object sender, BringChangesTaskEventArgs args)
        {
            UIServices.KB.CurrentModel.SetLastSyncDateWithVersion(args.Task.FromVersion.Id, args.Task.Revisions.First().CommitDate.AddSeconds(1));
            m_Task = null;
        }

        /// <summary>
        /// Brings the changes of every selected revision into the current version; the tool window
        /// opens in BringChangesWorkerCompleted.
        /// </summary>
        private void BringRemoteChangesToCurrentVersion(CommandData cmdData)
        {
            Cursor.Current = Cursors.WaitCursor;

            var revisionList = this.grdRevisions.Selected.Rows.All.Select(
                             (row) => m_Revisions[new Guid(((UltraGridRow)row).Cells["RevisionGuid"].Value as string)]
                            ).ToList();
            m_BringWorker.RunWorkerAsync(new BringChangesArgs()
            {
                Version = m_Version,
                Revisions = revisionList,
                RevertChanges = false
            });
        }

        /// <summary>
        /// Nothing starts if the save dialog is cancelled. The commit date is sent in UTC, and the
        /// file is zipped as xpz when the chosen path has that extension.
        /// </summary>
        private void GetExportFileFromCommit(CommandData cmdData)
        {
            string fileName;
            if (ExportDialogs.ShowExportAsDialog(out fileName, true))
            {
                Cursor.Current = Cursors.WaitCursor;

                var revisionHelper = (KBVersionRevision.Helper)cmdData.Context;
                m_GetCommitWorker.RunWorkerAsync(new GetCommitFileData()
                {
                    FilePath = fileName,
                    VersionId = m_Version.Id,
                    VersionName = m_Version.Name,
                    TimeStamp = revisionHelper.CommitDate.ToUniversalTime(),
                    zipAsXpz = ExportDialogs.IsXpzPath(fileName)
                });
            }
        }

        public void GetCommitWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The context (the object Guid) goes straight to the diff worker; ShowDifferencesDoWork
        /// reads the selected revisions itself.
        /// </summary>
        private void ShowDifferencesBetweenCommits(CommandData cmdData)
        {
            Cursor.Current = Cursors.WaitCursor;
            m_DiffWorker.RunWorkerAsync(cmdData.Context);
        }

        private void BlameObjectRevision(CommandData cmdData)
        {
            Cursor.Current = Cursors.WaitCursor;
            m_BlameWorker.RunWorkerAsync(cmdData.Context);
        }


        /// <summary>
        /// Reuses m_Task only when it belongs to the same version and holds exactly the selected
        /// revisions, compared by count and Guid membership; otherwise it asks the server for
        /// changes to this one object.
        /// </summary>
        void ShowBlameDoWork(object sender, DoWorkEventArgs args)
        {
            List<IKBVersionRevision> revisionList = GetSelectedRevisions();

            BlameData data = new BlameData() { ObjectGuid = (Guid)args.Argument };

            if (m_Task == null || m_Task.FromVersion.Guid != m_Version.Guid || m_Task.Revisions.Count != revisionList.Count ||
                !m_Task.Revisions.All(rev => revisionList.Any((rev2) => rev2.Guid == rev.Guid)))
            {
                data.Task = UIServices.TeamDevClient.GetRevisionChanges(m_Version, revisionList, data.ObjectGuid);
            }
            else
            {
                data.Task = m_Task;
            }

            // The blamed state is the newest selected revision. Example: with revisions 12 and 15
            // selected, author, comment and date come from 15 and revisionId is 15.
            int RevisionId = revisionList.Select((rev) => rev.RevisionId).Max();
            IKBVersionRevision revision = revisionList.Where((rev) => rev.RevisionId == RevisionId).First();
            data.revisionAuthor = revision.UserName;
            data.revisionComment = revision.Comment;
            data.Date = revision.CommitDate;
            data.revisionId = revisionList.Select((rev) => rev.RevisionId).Max();

            args.Result = data;
        }

        /// <summary>
        /// Same cache rule as blame; only the task and object Guid are needed, since the comparer
        /// takes the before and after from the task.
        /// </summary>
        void ShowDifferencesDoWork(object sender, DoWorkEventArgs args)
        {
            List<IKBVersionRevision> revisionList = GetSelectedRevisions();
            DiffData data = new DiffData() { ObjectGuid = (Guid)args.Argument };
            if (m_Task == null || m_Task.FromVersion.Guid != m_Version.Guid || m_Task.Revisions.Count != revisionList.Count ||
                !m_Task.Revisions.All(rev => revisionList.Any((rev2) => rev2.Guid == rev.Guid)))
            {
                data.Task = UIServices.TeamDevClient.GetRevisionChanges(m_Version, revisionList, data.ObjectGuid);
            }
            else
            {
                data.Task = m_Task;
            }

            args.Result = data;
        }

        /// <summary>
        /// Lazy iterator: walks every loaded revision newest first and yields one entry per older
        /// revision that touched the object, each with its own server request, so those calls
        /// happen only as the comparer enumerates.
        /// </summary>
        private IEnumerable<BlameInfo> GetOlderRevisionsForBlame(BlameData data)
        {
            foreach (IKBVersionRevision revision in m_Revisions.Values.OrderByDescending((rev) => rev.RevisionId))
            {
                if (revision.Actions.Any(elem => elem.Guid == data.ObjectGuid) && revision.RevisionId < data.revisionId)
                {
                    KBObject item = UIServices.TeamDevClient.GetRevisionChanges(m_Version, Enumerable.Repeat(revision, 1).ToList(), data.ObjectGuid).GetClonedItem(data.ObjectGuid).Object;
                    yield return new BlameInfo(item, item.Name, revision.Comment, revision.UserName, revision.RevisionId, revision.CommitDate);
                }
            }
            yield break;
        }

        /// <summary>
        /// Builds the blame entry for the newest selected revision from the task's cloned object
        /// and hands the comparer the lazy list of older ones.
        /// </summary>
        private void ShowBlameWorkerComplete(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                BlameData data = (BlameData)args.Result;
                KBObject item2 = data.Task.GetClonedItem(data.ObjectGuid).Object;
                BlameInfo blameInfo = new BlameInfo(item2, item2.Name, data.revisionComment, data.revisionAuthor, data.revisionId, data.Date);
                UIServices.Comparer.BlameObject(blameInfo, GetOlderRevisionsForBlame(data));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Takes the object's state before and after the task from its cloned items, flags both as
        /// in-memory, and labels them with the task's from and to revision ids before comparing.
        /// </summary>
        private void ShowDifferencesWorkerComplete(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                DiffData data = (DiffData)args.Result;
                KBObject before = data.Task.GetPreviousClonedItem(data.ObjectGuid).Object;
                KBObject after = data.Task.GetClonedItem(data.ObjectGuid).Object;
                before["InMemory"] = true;
                ComparerItem first = new ComparerItem(before, Resources.Messages.FormatBeforeCommit(data.Task.FromRevisionId));
                after["InMemory"] = true;
                ComparerItem second = new ComparerItem(after, Resources.Messages.FormatAfterCommit(data.Task.ToRevisionId));
                Helpers.ComparerHelper.CompareObjects(first, second, null);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Merge-all path: fetches changes since the given date and subscribes the completion
        /// callback before the task is shown, so MergeAllCompleted runs when the merge finishes.
        /// </summary>
        private void MergeWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            BringChangesArgs args = (BringChangesArgs)e.Argument;

            m_Task = UIServices.TeamDevClient.GetRevisionChanges(args.Version, args.Revisions, args.SinceDate);
            m_Task.MergeCompleted += args.MergeCompleted;
        }

        /// <summary>
        /// Reuses the cached task unless this is a revert, the version changed, or the revision set
        /// differs by count or membership. A null result throws, which reaches the completion
        /// handler as e.Error and is written to the output.
        /// </summary>
        private void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
            var args = (BringChangesArgs)e.Argument;

            if (m_Task == null || args.RevertChanges || m_Task.FromVersion.Guid != m_Version.Guid ||
                m_Task.Revisions.Count != args.Revisions.Count ||
                !m_Task.Revisions.All(rev => args.Revisions.Any(revision => revision.Guid == rev.Guid)))
            {
                m_Task = UIServices.TeamDevClient.GetRevisionChanges(args.Version, args.Revisions, args.RevertChanges);
            }
            
            if (m_Task == null)
            {
                throw new Exception("Something went terribly wrong");
            }
        }

        /// <summary>
        /// On success opens the bring tool window for the task and drops the cache; errors,
        /// including the one thrown by WorkerDoWork, are written to the output instead of
        /// propagating; cancellation does nothing.
        /// </summary>
        private void BringChangesWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled == true)
                {
                    return;
                }
                else if (e.Error != null)
                {
                    throw e.Error;
                }
                else
                {
                    UIServices.ToolWindows.AddMdiToolWindow(new BringChangesToolWindows(m_Task));
                    m_Task = null;
                }
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// On success the fetched file is imported from the path stored in the original request.
        /// </summary>
        private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
            var result = e.Result as GetCommitFileResult;
            if (result.Success)
            {
                IxroRenServices.KnowledgeManager.ImportFile(result.Request.FilePath);
            }
        }

        /// <summary>
        /// Right-click menu only when a version is set.
        /// </summary>
        private void GrdRevisionsMouseUp(object sender, MouseEventArgs e)
        {
            if (m_Version != null)
            {
                UltraGridRow row = this.grdRevisions.GetRowFromPosition(e.Location);

                if (MouseButtons.Right == e.Button)
                {
                    ShowRevisionsMenu(row, e.Location);
                }
            }
        }

        /// <summary>
        /// Right-clicking a row outside the selection, or with Ctrl held, clears the selection
        /// first; the row is then selected. No menu appears on group rows, disabled rows or during
        /// an export. The menu receives the revision of the last selected row.
        /// </summary>
        private void ShowRevisionsMenu(UltraGridRow row, Point menuLocation)
        {
            if (row != null && !row.IsGroupByRow && !IsRowDisabled(row))
            {
                if (!row.Selected || Control.ModifierKeys == Keys.Control)
                {
                    //UnSelect others
                    if (grdRevisions.Selected.Rows.Count != 0)
                    {
                        // Selected rows are copied into a list first so that deselecting them
                        // doesn't alter the collection being walked.
                        IList<UltraGridRow> rows = new List<UltraGridRow>(grdRevisions.Selected.Rows.Count);
                        foreach (var selectedRow in grdRevisions.Selected.Rows)
                            rows.Add(selectedRow);
                        foreach (var selectedRow in rows)
                            selectedRow.Selected = false;
                    }
                }
                //Select this row
                if (grdRevisions.GetRowFromPosition(menuLocation) != null)
                {
                    SelectRow(row, grdRevisions);
                }
                if (BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
                {
                    return;
                }
                IKBVersionRevision revision = m_Revisions[new Guid(((UltraGridRow)this.grdRevisions.Selected.Rows.GetItem(this.grdRevisions.Selected.Rows.Count - 1)).Cells["RevisionGuid"].Value as string)];
                if (revision != null)
                {
                    UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "WhatsNewContextMenu", this.grdRevisions.PointToScreen(menuLocation), revision);
                }
            }
        }

        /// <summary>
        /// Rebuilds the objects grid and comment text from every selected row; each revision's
        /// actions pass through IncludeAction so an object touched by several revisions appears
        /// once with its net action. The header line shows the last row's number, date and user, or
        /// a many-selected message when more than one row is selected.
        /// </summary>
        private void GrdRevisionsAfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (grdRevisions.Selected.Rows.Count == 0)
            {
                return;
            }
            m_Actions.Clear();
            m_ActionsGridHelper.Clear();

            lblComment.Text = string.Empty;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdRevisions.Selected.Rows)
            {
                // If row is in edit mode, no cell is retrieved because the rows all collection is empty.
                if (row.Cells == null)
                {
                    return;
                }

                var revision = m_Revisions[new Guid((string)row.Cells["RevisionGuid"].Value)];
                this.lblComment.Text += revision.Comment + Environment.NewLine;
                this.commitDescription.Text = string.Format("#{0} - {1} - {2}", revision.RevisionId, revision.CommitDate, revision.UserName);
                // HighLight marks the object whose Guid equals HighLightObjectGuid;
                // grdObjects_InitializeRow draws it bold.
                foreach (var action in m_RevisionActions[revision.Guid])
                {
                    var actionHelper = new ActionHelper
                    {
                        RevisionAction = action,
                        Name = action.Name,
                        HighLight = this.HighLightObjectGuid == action.Guid
                    };
                    KBEntityDescriptor descriptor;
                    // Descriptor choice: version entries use the default model descriptor, model
                    // entries the default-plus-local one, other objects look up by key type and
                    // action type and fall back to key type alone; without a key the descriptor is
                    // matched by name against the action type.
                    if (action.Key != null)
                    {
                        if (action.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
                        {
                            descriptor = GetKBModelDescriptor(ModelType.Default);
                        }
                        else if (action.Key.Type == EntityType.BuiltInType.Model)
                        {
                            descriptor = GetKBModelDescriptor(ModelType.Default | ModelType.Local);
                        }
                        else
                        {
                            descriptor = PackageManager.Manager.GetKBObjectDescriptor(action.Key.Type, action.Type) ??
                                            PackageManager.Manager.GetKBObjectDescriptor(action.Key.Type);
                        }
                    }
                    else
                    {
                        descriptor = PackageManager.Manager.GetKBObjectDescriptors().FirstOrDefault(desc => desc.Name == action.Type);
                        actionHelper.Type = action.Description;
                    }
                    actionHelper.Key = action.Key;
                    actionHelper.Guid = action.Guid;
                    actionHelper.Description = action.Description;
                    // A found descriptor supplies type text and icon; model descriptors also blank
                    // the description.
                    if (descriptor != null)
                    {
                        actionHelper.Type = descriptor.Description;
                        actionHelper.DescriptorIcon = descriptor.Bitmap;
                        if (descriptor.Id == EntityType.BuiltInType.Model)
                        {
                            actionHelper.Description = string.Empty;
                        }
                    }
                    else if (action.Key != null)
                    {
                        if (action.Key.Type == EntityType.BuiltInType.KnowledgeBase)
                        {
                            actionHelper.DescriptorIcon = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Architecture.Common.Resources.Icons.FolderKB);
                            actionHelper.Type = action.Description;
                            actionHelper.Description = string.Empty;
                        }
                        else if (action.Key.Type == EntityType.BuiltInType.KnowledgeBaseVersion || action.Key.Type == EntityType.BuiltInType.Model)
                        {
                            actionHelper.DescriptorIcon = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Packages.TeamDevClient.UI.Resources.Images.Configuration);
                            actionHelper.Type = "MODEL";
                        }
                    }
                    actionHelper.Action = action.Operation.ToString();
                    IncludeAction(revision, actionHelper);

                }
            }
            if (grdRevisions.Selected.Rows.Count > 1)
            {
                commitDescription.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ManyRevisionsSelected;
            }

            grdObjects.DataSource = m_Actions;
            grdObjects.DataBind();
        }

        /// <summary>
        /// Matches the descriptor's ModelType property against the flags enum's text, so Default |
        /// Local is compared as "Default, Local".
        /// </summary>
        private KBModelDescriptor GetKBModelDescriptor(ModelType type)
        {
            return ((IEnumerable)PackageManager.Manager.GetKBModelDescriptors()).OfType<KBModelDerivedDescriptor>().FirstOrDefault(
                desc => desc.Properties["ModelType"].ToString() == type.ToString());
        }

        /// <summary>
        /// The first action seen for an object is added as is. A second one is ordered against the
        /// stored one: the later timestamp, or on equal timestamps the higher revision id, becomes
        /// current and the other previous. The combined mode is written to the current helper, and
        /// an empty result drops the object from the list and the lookup.
        /// </summary>
        private void IncludeAction(IKBVersionRevision revision, ActionHelper action)
        {
            ActionHelper actionResult;

            if (!m_ActionsGridHelper.ContainsKey(action.Guid))
            {
                actionResult = action;
                m_ActionsGridHelper.Add(action.Guid,
                                        new KeyValuePair<IKBVersionRevision, ActionHelper>(revision,
                                                                                           action));
                m_Actions.Add(actionResult);
                return;
            }

            actionResult = m_ActionsGridHelper[action.Guid].Value;
            IKBVersionRevision prevRevision = m_ActionsGridHelper[action.Guid].Key;

            if (actionResult.RevisionAction.Timestamp < action.RevisionAction.Timestamp ||
                (actionResult.RevisionAction.Timestamp == action.RevisionAction.Timestamp &&
                 prevRevision.RevisionId < revision.RevisionId))
            {
                var prev = actionResult;
                actionResult = action;
                action = prev;
            }

            actionResult.Action = GetResultAction(actionResult, action);
            if (actionResult.Action == string.Empty)
            {
                m_ActionsGridHelper.Remove(action.Guid);
                m_Actions.Remove(actionResult);
                m_Actions.Remove(action);
            }
        }

        /// <summary>
        /// Net effect of two actions on one object. Added then Deleted gives empty (the object nets
        /// out); a later Deleted stays Deleted; an earlier Added stays Added; anything else, such
        /// as Modified then Modified or Deleted then Added, gives Modified.
        /// </summary>
        private string GetResultAction(ActionHelper current, ActionHelper previous)
        {
            if (current.Action == Jalnora.Common.Mode.Deleted.ToString() && previous.Action == Jalnora.Common.Mode.Added.ToString())
            {
                return string.Empty;
            }
            if (current.Action == Jalnora.Common.Mode.Deleted.ToString())
            {
                return current.Action;
            }
            if (previous.Action == Jalnora.Common.Mode.Added.ToString())
            {
                return previous.Action;
            }
            return Jalnora.Common.Mode.Modified.ToString();
        }

        private void GrdObjectsMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && m_Version != null)
            {
            }
        }

        /// <summary>
        /// Fires the see-more handler when the last visible row is the grid's last row. Example: 50
        /// rows, scroll position 30 and 20 visible rows give 30 + 20 = 50, so it fires; at position
        /// 29 it does not.
        /// </summary>
        private void AfterRowRegionScroll(object sender, Infragistics.Win.UltraWinGrid.RowScrollRegionEventArgs e)
        {
            if (m_allow_RevisionsLoadMore)
            {
                int scrollPosition = e.RowScrollRegion.ScrollPosition;
                int visibleRows = e.RowScrollRegion.VisibleRows.Count;

                if (grdRevisions.Rows.Count == (scrollPosition + visibleRows))
                {
                    m_SeeMoreHandler.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Selects and activates the row, then focuses the grid so keyboard and copy commands apply
        /// to it.
        /// </summary>
        private void SelectRow(UltraGridRow row, UltraGrid grid)
        {
            row.Selected = true;
            row.Activate();
            grid.Select();
        }

        /// <summary>
        /// Re-applies Fill docking on each resize of the outer splitter.
        /// </summary>
        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            splitContainer1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Sorting changes display order, so multi-selection is re-evaluated; it stays enabled only
        /// if rows now run newest first.
        /// </summary>
        private void grdRevisions_AfterSortChange(object sender, BandEventArgs e)
        {
            this.SetMultipleSelection(true);
        }

        /// <summary>
        /// Persists both grid layouts when the control closes.
        /// </summary>
        public void OnClose()
        {
            this.SaveConfig();
        }

        /// <summary>
        /// Handler for a column chooser closing: saves both layouts, unhooks itself and disposes
        /// the chooser.
        /// </summary>
        private void SaveConfig(object sender, EventArgs args)
        {
            SaveConfig();
            ColumnChooser colChooser = (ColumnChooser)sender;
            colChooser.FormClosed -= SaveConfig;
            colChooser.Dispose();
        }

        private void SaveConfig()
        {
            grdRevisions.SaveConfig("RevisionsDialog");
            grdObjects.SaveConfig("RevisionsDetailDialog");
        }

        /// <summary>
        /// When the objects grid has no saved layout, columns get a fixed order: DescriptorIcon 0,
        /// ActionIcon 1, Name 2, Type 3, Description 4, Action 5. Name is always marked sorted
        /// ascending afterwards.
        /// </summary>
        private void LoadConfig()
        {
            grdRevisions.LoadConfig("RevisionsDialog");

            if (!grdObjects.LoadConfig("RevisionsDetailDialog"))
            {
                int i = 0;
                foreach (string col in new string[] { "DescriptorIcon", "ActionIcon", "Name", "Type", "Description", "Action" })
                {
                    grdObjects.DisplayLayout.Bands[0].Columns[col].Header.VisiblePosition = i++;
                }
            }

            grdObjects.DisplayLayout.Bands[0].Columns["Name"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Right-click on a revisions header opens the column chooser; row menus come from MouseUp
        /// instead.
        /// </summary>
        private void grdRevisions_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SaveConfigIfNeeded(grdRevisions, e.Location);
            }
        }

        /// <summary>
        /// Opens a column chooser only when the point hits a column header and reports whether it
        /// did, so callers can skip their row menu.
        /// </summary>
        private bool SaveConfigIfNeeded(UltraGrid grid, Point location)
        {
            bool processed = false;
            Infragistics.Win.UIElement ui = grid.DisplayLayout.UIElement.ElementFromPoint(location);
            Infragistics.Win.UIElement selectedElement = ui;
            if (ui != null)
            {
                if (selectedElement.SelectableItem is Infragistics.Win.UltraWinGrid.ColumnHeader)
                {
                    ColumnChooser colChooser = new ColumnChooser(grid);
                    colChooser.FormClosed += SaveConfig;
                    colChooser.Show();
                    processed = true;
                }
            }

            return processed;
        }

        /// <summary>
        /// Right-click on an object row that isn't a header: clears other selections unless Ctrl is
        /// held, selects the row and offers the object menu.
        /// </summary>
        private void grdObjects_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && !SaveConfigIfNeeded(grdObjects, e.Location))
            {
                var row = grdObjects.GetRowFromPosition(e.Location);
                if (row != null)
                {
                    if (Control.ModifierKeys != Keys.Control)
                    {
                        //UnSelect others
                        if (grdObjects.Selected.Rows.Count != 0)
                        {
                            IList<UltraGridRow> rows = new List<UltraGridRow>(grdObjects.Selected.Rows.Count);
                            foreach (var selectedRow in grdObjects.Selected.Rows)
                                rows.Add(selectedRow);
                            foreach (var selectedRow in rows)
                                selectedRow.Selected = false;
                        }
                    }

                    SelectRow(row, grdObjects);
                    ShowObjectsMenu(e.Location);
                }
            }
        }

        /// <summary>
        /// The menu is suppressed when any selected revision is disabled, without server support,
        /// during an export, or unless exactly one object row is selected. Its context is the
        /// object's Guid taken from the underlying revision action.
        /// </summary>
        private void ShowObjectsMenu(Point menuLocation)
        {
            IEnumerable<IKBVersionRevision> revisionList = GetSelectedRevisions();
            if (revisionList.Any(rev => rev.IsDisabled))
            {
                return;
            }
            if (!ServerAllowAdvancedVersions())
            {
                return;
            }
            //Check if there is only one selected row.
            if (grdObjects.Selected.Rows.Count != 1 || BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
            {
                return;
            }
            var actionGuid = (Guid)grdObjects.Selected.Rows[0].Cells["Guid"].Value;
            Guid guid = m_Actions.Find((action) => action.Guid == actionGuid).RevisionAction.Guid;
            {
                UIServices.Menu.ShowContextMenu(
                    UIPackageGuid.TeamDevClientUI,
                    "WhatsNewObjectListMenu",
                    grdObjects.PointToScreen(menuLocation),
                    guid);
            }
        }

        /// <summary>
        /// Bold only when the action is flagged and a highlight Guid is set, so actions whose Guid
        /// is empty are not bolded while no highlight is set.
        /// </summary>
        private void grdObjects_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var actionGuid = (Guid)e.Row.Cells["Guid"].Value;
            if (m_Actions.Find((action) => action.Guid == actionGuid).HighLight &&
                HighLightObjectGuid != Guid.Empty)
            {
                e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            }
        }

        /// <summary>
        /// Object to emphasise in the objects grid; compared during selection changes.
        /// </summary>
        internal Guid HighLightObjectGuid { get; set; }

        /// <summary>
        /// Sets bold explicitly both ways so a row rebound after its reminder is removed loses the
        /// bold.
        /// </summary>
        private void grdRevisions_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if ((bool)e.Row.Cells["HasReminder"].Value)
            {
                e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            }
            else
            {
                e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// Left double-click runs the same diff as the differences command, under the same guard:
        /// idle workers, server support, no export, one selected object, Modified and not KB
        /// properties.
        /// </summary>
        private void grdObjects_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !WorkerProcessing() && ServerAllowAdvancedVersions() && !BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
            {
                if (this.grdObjects.GetRowFromPosition(e.Location) != null)
                {
                    //Check if there is only one selected row
                    if (this.grdObjects.Selected.Rows.Count != 1 || BLServices.KnowledgeManager.GetIsExporting(UIServices.KB.CurrentKB))
                    {
                        return;
                    }
                    var actionGuid = (Guid)grdObjects.Selected.Rows[0].Cells["Guid"].Value;
                    var action = m_Actions.Find((ActionHelper act) => act.Guid == actionGuid);
                    if (action != null)
                    {
                        if (action.Action == Jalnora.Common.Mode.Modified.ToString() && !IsKBProperties(action.RevisionAction.Key.Type))
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            m_DiffWorker.RunWorkerAsync(action.Guid);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Apps (menu) key opens the object menu a quarter across and halfway down the active
        /// row; for a row at (10, 40), 200 by 20, that is (60, 50).
        /// </summary>
        private void GrdObjectsKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Apps & grdObjects.ActiveRow != null)
            {
                var itemUI = grdObjects.ActiveRow?.GetUIElement();
                if (itemUI != null)
                {
                    Point menuLocation = new Point(itemUI.Rect.Location.X + itemUI.Rect.Width / 4, itemUI.Rect.Location.Y + itemUI.Rect.Height / 2);
                    this.ShowObjectsMenu(menuLocation);
                }
            }
        }

        /// <summary>
        /// Keyboard counterpart of the revisions right-click, placed at the same relative point in
        /// the active row.
        /// </summary>
        private void GrdRevisionsKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Apps && this.grdRevisions.ActiveRow != null)
            {
                var itemUI = this.grdRevisions.ActiveRow?.GetUIElement();

                if (itemUI != null)
                {
                    Point menuLocation = new Point(itemUI.Rect.Location.X + itemUI.Rect.Width / 4, itemUI.Rect.Location.Y + itemUI.Rect.Height / 2);
                    this.ShowRevisionsMenu(this.grdRevisions.ActiveRow, menuLocation);
                }
            }
        }

        private void TextCommentsSizeChanged(object sender, EventArgs e)
        {
            ShowScrollIfNeeded();
        }


        /// <summary>
        /// Shows scrollbars only when the comment has more display lines than are visible, and
        /// hides them again once it fits.
        /// </summary>
        private void ShowScrollIfNeeded()
        {

            if (lblComment.SelectedView.VisibleDisplayLineCount < lblComment.SelectedView.DisplayLines.Count)
            {
                lblComment.ScrollBarType = ScrollBarType.Auto;
            }

            else
            {
                lblComment.ScrollBarType = ScrollBarType.None;
            }
        }


    }
}
