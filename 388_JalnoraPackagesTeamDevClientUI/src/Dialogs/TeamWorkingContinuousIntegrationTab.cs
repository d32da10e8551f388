/*
 * Lists continuous integration pipelines in an upper grid and the runs of the selected pipeline in
 * a lower grid, filling both through background workers that call the continuous integration
 * service. A pipelines load fills m_Pipelines on the worker thread. On completion it binds the
 * list, recolours the status cells and restores the earlier selection. Selecting a row stores its
 * name in m_selectedPipeline, publishes the bound helper as the dialog selection and starts the
 * runs worker, which reads that name. Context-menu commands are enabled by QueryState and carried
 * out by Exec, which take the clicked PipelineHelper or CIExecutionHelper from the command
 * context. Starting a run goes through a third worker, and when it completes the pipeline list is
 * reloaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Architecture.UI.Framework.Commands;
using EldeRen.TeamDevClient.Architecture.BL;
using EldeRen.TeamDevClient.Architecture.UI.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Architecture.Common.Services;
using System.ComponentModel;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Core.UI;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using EldeRen.TeamDevClient.Architecture.BL.Data;
using Jalnora.Packages.TeamDevClient.BL.Exceptions;
using Jalnora.FrameworkDE.Controls.Printing;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class TeamWorkingContinuousIntegrationTab : TeamWorkingDialogTab
	{
        /// <summary>
        /// Column key of the status cell in both grids. PaintGrid reads and rewrites this column on
        /// every row, so each bound row type needs a property with this name.
        /// </summary>
        private const string STATUS = "Status";
        /// <summary>
        /// Highest run id seen in the latest runs load. Both loaders reset it to zero, and it is
        /// passed to the build tool window together with the chosen run id.
        /// </summary>
        private int m_LastRunId = 0;
        /// <summary>
        /// Filled on the pipelines worker thread and bound to gridPipelines on completion. Each
        /// load clears it rather than replacing it, so the grid is handed the same list instance on
        /// every reload.
        /// </summary>
        private List<PipelineHelper> m_Pipelines = new List<PipelineHelper>();
        /// <summary>
        /// Filled by the runs worker and bound to gridRuns. GetPipelinesCompleted also clears it so
        /// that runs of a previous pipeline do not stay visible.
        /// </summary>
        private List<CIExecutionHelper> m_Runs = new List<CIExecutionHelper>();
        private readonly ContinuousIntegrationPipelineHelper m_PipelineHelper = new ContinuousIntegrationPipelineHelper();
        /// <summary>
        /// Internal name, not the friendly name, of the selected pipeline. The runs worker uses it
        /// as its query argument, and RemeberPipelineSelection uses it to pick the row again after
        /// a rebind.
        /// </summary>
        private string m_selectedPipeline;

        /// <summary>
        /// Each lock guards the IsBusy check together with RunWorkerAsync, so two callers cannot
        /// both see the worker idle and both start it.
        /// </summary>
        readonly object m_LoadPipelinesWorkerLock = new object();
        BackgroundWorker m_LoadPipelinesWorker;
        readonly object m_LoadRunsWorkerLock = new object();
        BackgroundWorker m_LoadRunsWorker;
        BackgroundWorker m_ForceBuildWorker;
        /// <summary>
        /// Names of pipelines with a run request in flight. A name is added on the UI thread before
        /// the force-build worker starts and removed in the worker's finally block. While it is
        /// present, a second run command for that pipeline returns at once.
        /// </summary>
        List<string> m_BuildingWorkersLock = new List<string>();
        /// <summary>
        /// Whether the last pipelines load reached the service without one of the three handled
        /// exceptions. GetPipelinesCompleted uses it to enable the create-new button.
        /// </summary>
        bool m_loadPipelinesSucceeded;
        /// <summary>
        /// Text shown in lblGridPipelines when the pipelines list is empty. It is written by
        /// GetPipelines and read on completion.
        /// </summary>
        string m_labelMessage;
        /// <summary>
        /// Target of the details link. It is shown only when not empty and is opened only when it
        /// is an absolute http or https address.
        /// </summary>
        string m_link;

        /// <summary>
        /// Passes a null dialog on to the main constructor.
        /// </summary>
        public TeamWorkingContinuousIntegrationTab() : this(null)
        {
        }

		public TeamWorkingContinuousIntegrationTab(TeamWorkingDialog dialog) : base(dialog)
		{
			InitializeComponent();
            // Stays disabled until a pipelines load succeeds; GetPipelinesCompleted then sets it
            // from m_loadPipelinesSucceeded.
            createNew.Enabled = false;

            lnk_url.Text = Messages.Details;
            lnk_retry.Text = Messages.Retry;

			// If we don't disabled this and we are in a full collapsed or expanded group ( for groupby rows )
			// and we click over an element, the border color of that element is painted with a color
			// that shouldn't be there.
			gridPipelines.DisplayLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            gridRuns.DisplayLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;

            //Hiding first "key" columns
            gridPipelines.DisplayLayout.Bands[0].Columns["KBName"].Hidden = true;
            gridPipelines.DisplayLayout.Bands[0].Columns["PipelineName"].Hidden = true;
            gridPipelines.DisplayLayout.Bands[0].Columns["Schedule"].Hidden = true;
            // Last and next run cells are read-only and use the shared date display pattern.
            gridPipelines.DisplayLayout.Bands[0].Columns["LastRun"].CellActivation = Activation.NoEdit;
            gridPipelines.DisplayLayout.Bands[0].Columns["LastRun"].Format = Common.Helpers.Dates.DateHelper.DateToStringPattern();
            gridPipelines.DisplayLayout.Bands[0].Columns["NextRun"].CellActivation = Activation.NoEdit;
            gridPipelines.DisplayLayout.Bands[0].Columns["NextRun"].Format = Common.Helpers.Dates.DateHelper.DateToStringPattern();
            gridPipelines.DisplayLayout.Override.SelectTypeRow = SelectType.Single;

            // Run execution time is read-only and formatted with the same date pattern as the
            // pipeline columns.
            gridRuns.DisplayLayout.Bands[0].Columns["Execution"].CellActivation = Activation.NoEdit;
            gridRuns.DisplayLayout.Bands[0].Columns["Execution"].Format = Common.Helpers.Dates.DateHelper.DateToStringPattern();

            // Registers the tab as a participant in the current knowledge base's events and in the
            // general events service.
            Architecture.UI.Framework.Services.UIServices.KB.CurrentKB.Events.Participate(this);
            EventsService.Events.Participate(this);

            // The load workers accept cancellation so that Reset can call CancelAsync on them
            // before it waits for them to finish.
            m_LoadPipelinesWorker = new BackgroundWorker
            {
                WorkerSupportsCancellation = true
            };
            m_LoadPipelinesWorker.DoWork += GetPipelines;
            m_LoadPipelinesWorker.RunWorkerCompleted += GetPipelinesCompleted;

            m_LoadRunsWorker = new BackgroundWorker
            {
                WorkerSupportsCancellation = true
            };
            m_LoadRunsWorker.DoWork += GetPipelineRuns;
            m_LoadRunsWorker.RunWorkerCompleted += GetPipelineRunsCompleted;

            // The force-build worker is created without cancellation support, and Reset does not
            // wait for it.
            m_ForceBuildWorker = new BackgroundWorker();
            m_ForceBuildWorker.DoWork += RunPipelineWorker;
            m_ForceBuildWorker.RunWorkerCompleted += RunPipelineWorkerCompleted;
        }

        /// <summary>
        /// Entry point for every pipelines refresh. It disables the refresh button and hides the
        /// message table, then starts the worker only if it is idle. A call made while a load is
        /// running is dropped; the button is enabled again by that running load's completion.
        /// </summary>
        internal void LoadPipelines()
        {
            btn_RefreshProjects.Enabled = false;
            tableMessages.Visible = false;
            lock (m_LoadPipelinesWorkerLock)
            {
                if (!m_LoadPipelinesWorker.IsBusy)
                    m_LoadPipelinesWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Restores a selection after a rebind. The row is the one whose PipelineName equals
        /// m_selectedPipeline when that pipeline still exists, or else the first row.
        /// PipelineSelectionChanged is called in every case, but it acts only when a row is
        /// selected, so an empty grid loads no runs.
        /// </summary>
        private void RemeberPipelineSelection()
        {
            gridPipelines.Selected.Rows.Clear();
            if (gridPipelines.Rows.Count > 0)
            {
                // Checking m_Pipelines first means the grid is searched only for a name already
                // known to be in the list.
                if (!string.IsNullOrEmpty(m_selectedPipeline) && m_Pipelines.FindAll(p => p.PipelineName.Equals(m_selectedPipeline)).Count > 0)
                {
                    gridPipelines.ActiveRow = gridPipelines.Rows.FirstOrDefault(item => item.Cells["PipelineName"].Value.Equals(m_selectedPipeline));
                }
                else
                {
                    gridPipelines.ActiveRow = gridPipelines.Rows[0];
                }
                // Selects the active row explicitly, because PipelineSelectionChanged reads
                // Selected.Rows[0] and not the active row.
                gridPipelines.Selected.Rows.Add(gridPipelines.ActiveRow);
            }
            PipelineSelectionChanged();
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls; it only fills m_Pipelines and the
        /// three status fields that the completion handler reads. The not-supported, not-configured
        /// and not-available exceptions each store a message and mark the load as failed. Other
        /// exception types are not caught here.
        /// </summary>
        private void GetPipelines(object sender, DoWorkEventArgs e)
        {
            try
            {
                m_Pipelines.Clear();
                // Run ids are reset here as well, since the completion handler empties the runs
                // grid.
                m_LastRunId = 0;
                ContinuousIntegrationPipelinesData data = UIServices.ContinuousIntegrationService.GetPipelines();
                if (data.Pipelines != null && data.Pipelines.Count > 0)
                {
                    foreach (ContinuousIntegrationPipelineData publishedPipeline in data.Pipelines)
                    {
                        // Each pipeline is converted inside its own try. An entry whose conversion
                        // throws, for example one with a null Status so that ToUpper fails, is
                        // written to the Team Development output and skipped, and the rest still
                        // load.
                        try
                        {
                            string convertedDateString;
                            DateTime parsed;
                            // NextExecution arrives as text. If it parses as a date, it is
                            // converted to local time and rendered with the current culture's
                            // default format. Otherwise the text is shown unchanged, so a non-date
                            // value reaches the grid as is.
                            if (!DateTime.TryParse(publishedPipeline.NextExecution, out parsed))
                            {
                                convertedDateString = publishedPipeline.NextExecution;
                            }
                            else
                            {
                                // ToLocalTime treats a parsed value of unspecified kind as UTC,
                                // while a value parsed with an offset is already local and stays
                                // unchanged.
                                parsed = parsed.ToLocalTime();
                                convertedDateString = parsed.ToString();
                            }

                            // Status is upper-cased so that PaintGrid and the Query methods can
                            // compare it with upper-case literals. LastRun is converted to local
                            // time only when it has a value; a null timestamp stays null.
                            m_Pipelines.Add(new PipelineHelper()
                            {
                                PipelineName = publishedPipeline.Name,
                                FriendlyName = publishedPipeline.FriendlyName,
                                Status = publishedPipeline.Status.ToUpper(),
                                RunId = publishedPipeline.LastRun,
                                LastRun = publishedPipeline.LastRunTimestamp.HasValue ? publishedPipeline.LastRunTimestamp.Value.ToLocalTime() : publishedPipeline.LastRunTimestamp,
                                NextRun = convertedDateString,
                                Schedule = publishedPipeline.Schedule,
                                KBName = publishedPipeline.KnowledgeBase,
                                VersionName = publishedPipeline.Version,
                                EnvironmentName = publishedPipeline.Environment,
                                Creator = publishedPipeline.Creator,
                                DeployToCloud = publishedPipeline.DeployToCloud,
                                ForceRebuild = publishedPipeline.ForceRebuild,
                                EldeRen = publishedPipeline.Elderen,
                                JenkinsUrl = publishedPipeline.JenkinsUrl,
                                RunTests = publishedPipeline.RunTests
                            });
                        }
                        catch (Exception ex)
                        {
                            CommonServices.Output.AddErrorLine("Team Development", ex.Message);
                        }
                    }
                }
                // Set on success as well, because the message is shown only when the list is
                // empty. A successful load with no pipelines therefore shows this text, and the
                // link comes from the CreateNewPipelineInfo user setting.
                m_labelMessage = Messages.NoPipelinesFound;
                Common.Helpers.ConfigurationHelper.TryGetUserSetting("CreateNewPipelineInfo", out string link);
                m_link = link;
                m_loadPipelinesSucceeded = true;
            }
            catch (ContinuousIntegrationNotSupportedException ex)
            {
                m_labelMessage = ex.Message;
                m_link = ex.Link;
                m_loadPipelinesSucceeded = false;
            }
            catch (ContinuousIntegrationNotConfiguredException ex)
            {
                m_labelMessage = ex.Message;
                m_link = ex.Link;
                m_loadPipelinesSucceeded = false;
            }
            catch (ContinuousIntegrationNotAvailable ex)
            {
                // Not-available errors clear the link, which hides the details link and leaves
                // only the retry link.
                m_labelMessage = ex.Message;
                m_link = string.Empty;
                m_loadPipelinesSucceeded = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after GetPipelines. It re-enables refresh and enables create-new
        /// only after a successful load. It shows the message table, which LoadPipelines hid, only
        /// when the list is empty. It then rebinds and paints the pipelines and empties the runs
        /// grid before restoring the selection, which loads runs for the re-selected pipeline.
        /// </summary>
        private void GetPipelinesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            btn_RefreshProjects.Enabled = true;
            createNew.Enabled = m_loadPipelinesSucceeded;
            if (m_Pipelines.Count == 0)
            {
                lblGridPipelines.Text = m_labelMessage;
                lnk_url.Visible = !string.IsNullOrEmpty(m_link);
                tableMessages.Visible = true;
            }
            // The same list instance is assigned again, and DataBind makes the grid re-read its
            // contents.
            gridPipelines.DataSource = m_Pipelines;
            gridPipelines.DataBind();
            PaintGrid(gridPipelines);
            m_Runs.Clear();
            gridRuns.DataSource = m_Runs;
            gridRuns.DataBind();
            RemeberPipelineSelection();
        }

        /// <summary>
        /// Starts the runs worker under the same busy guard as the pipelines load; a request made
        /// while a runs load is running is ignored.
        /// </summary>
        private void LoadRuns()
        {
            lock (m_LoadRunsWorkerLock)
            {
                if (!m_LoadRunsWorker.IsBusy)
                    m_LoadRunsWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread and queries runs for the value m_selectedPipeline holds when
        /// the worker starts. It tracks the highest Id in m_LastRunId; for runs with ids 7, 12 and
        /// 9 it ends at 12. Any exception is written to the Team Development output, and the runs
        /// added before it remain in the list.
        /// </summary>
        private void GetPipelineRuns(object sender, DoWorkEventArgs e)
        {
            try
            {
                m_LastRunId = 0;
                m_Runs.Clear();
                ContinuousIntegrationPipelineRunsData data = UIServices.ContinuousIntegrationService.GetPipelineRuns(m_selectedPipeline);
                if (data.Runs != null && data.Runs.Count > 0)
                {
                    foreach (ContinuousIntegrationPipelineBuildData build in data.Runs)
                    {
                        if (build.Id > m_LastRunId)
                        {
                            m_LastRunId = build.Id;
                        }
                        m_Runs.Add(new CIExecutionHelper()
                        {
                            RunId = build.Id,
                            Duration = build.Duration,
                            Execution = build.Timestamp.ToLocalTime(),
                            Status = build.Status,
                            JenkinsUrl = build.JenkinsUrl
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine("Team Development", ex.Message);
            }
        }

        private void GetPipelineRunsCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            // The empty-state label is shown only when no runs came back.
            lblGridRuns.Visible = m_Runs.Count == 0;
            gridRuns.DataSource = m_Runs;
            gridRuns.DataBind();
            PaintGrid(gridRuns);
        }

        /// <summary>
        /// Rewrites each row's status cell in place. The upper-cased raw value selects a localized
        /// text and, except for BUILDING, a fore colour. Values outside the six listed cases keep
        /// their text and the default colour. Since the cell value becomes localized text, each
        /// load binds fresh data before painting.
        /// </summary>
        private void PaintGrid(GxUltraGrid grid)
        {
            foreach (UltraGridRow row in grid.Rows)
            {
                switch (row.Cells[STATUS].Value.ToString().ToUpper())
                {
                    case "SUCCESS":
                        row.Cells[STATUS].Appearance.ForeColor = Color.Green;
                        row.Cells[STATUS].Value = Messages.Success;
                        break;
                    case "FAILURE":
                        row.Cells[STATUS].Appearance.ForeColor = Color.Red;
                        row.Cells[STATUS].Value = Messages.Failure;
                        break;
                    case "ABORTED":
                        row.Cells[STATUS].Appearance.ForeColor = Color.Red;
                        row.Cells[STATUS].Value = Messages.Aborted;
                        break;
                    case "BUILDING":
                        row.Cells[STATUS].Value = Messages.Building;
                        break;
                    case "UNSTABLE":
                        // Unstable and not-run statuses use fixed RGB colours instead of named
                        // colours.
                        row.Cells[STATUS].Appearance.ForeColor = Color.FromArgb(222, 183, 44);
                        row.Cells[STATUS].Value = Messages.Unstable;
                        break;
                    case "NOT RUN":
                        row.Cells[STATUS].Appearance.ForeColor = Color.FromArgb(125, 130, 138);
                        row.Cells[STATUS].Value = Messages.NotRun;
                        break;
                }
            }
        }

        /// <summary>
        /// The first display of the tab starts the first pipelines load.
        /// </summary>
        public override void OnLoad()
        {
            LoadPipelines();
        }

        private void gridPipelines_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            PipelineSelectionChanged();
        }

        /// <summary>
        /// Reached from the grid's AfterSelectChange event and from RemeberPipelineSelection. It
        /// does nothing when no row is selected, and it returns early for a row without cells.
        /// Otherwise it stores the pipeline name, publishes the pipeline to the dialog and loads
        /// its runs.
        /// </summary>
        private void PipelineSelectionChanged()
        {
            if (gridPipelines.Selected.Rows.Count > 0)
            {
                UltraGridRow selectedRow = gridPipelines.Selected.Rows[0];
                if (selectedRow.Cells == null)
                {
                    return;
                }
                m_selectedPipeline = (string)selectedRow.Cells["PipelineName"].Value;
                // ListObject is the bound PipelineHelper; the as-cast yields null for any row not
                // backed by one.
                ShowPipelineProperties(selectedRow.ListObject as PipelineHelper);
                LoadRuns();
            }
        }

        /// <summary>
        /// Sets the shared current pipeline on ContinuousIntegrationPipelineHelper first, then
        /// passes that shared instance to the dialog as a one-item selection.
        /// </summary>
        private void ShowPipelineProperties(PipelineHelper project)
        {
            ContinuousIntegrationPipelineHelper.SetPipeline(project);
            List<object> selection = new List<object> { ContinuousIntegrationPipelineHelper.CurrentPipelineHelper };
            m_Dialog.SetSelection(selection, null);
        }

        /// <summary>
        /// Opens a build tool window for the double-clicked run. It uses the pipeline currently
        /// selected in the upper grid, looked up by name in m_Pipelines, and passes m_LastRunId as
        /// the newest run.
        /// </summary>
        private void gridRuns_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (gridRuns.Selected.Rows.Count > 0)
            {
                UltraGridRow selectedRow = gridRuns.Selected.Rows[0];
                UltraGridRow pipelineRow = gridPipelines.Selected.Rows[0];
                if (pipelineRow.Cells == null)
                {
                    return;
                }
                string pipelineName = (string)pipelineRow.Cells["PipelineName"].Value;
                if (selectedRow.Cells == null)
                {
                    return;
                }
                int buildId = (int)selectedRow.Cells["RunId"].Value;
                Architecture.UI.Framework.Services.UIServices.ToolWindows.AddMdiToolWindow(
                    new ContinuousIntegrationBuildToolWindows(
                        m_Pipelines.Find(proj => proj.PipelineName.Equals(pipelineName)),
                        buildId, m_LastRunId));
            }
        }

        /// <summary>
        /// Same reload as the refresh button and the retry link.
        /// </summary>
        private void btnRefreshCommit_Click(object sender, EventArgs e)
        {
            LoadPipelines();
        }

        /// <summary>
        /// Focuses the grid and finds the row under the pointer before building the context menu
        /// for it.
        /// </summary>
        static void PipelineRightMouseClick(GxUltraGrid clickedGrid, Point clickLocation)
        {
            clickedGrid.Select();
            UltraGridRow positionRow = clickedGrid.GetRowFromPosition(clickLocation);

            ShowContextMenuForPipelineRow(clickedGrid, positionRow, clickLocation);
        }

        /// <summary>
        /// Applies click-selection rules before showing the menu. On an unselected row, Shift
        /// selects from the active row, Control with nothing selected adds the active row, and no
        /// Control clears the current selection. The clicked row is then selected and activated.
        /// For example, with the active row at index 2 and a Shift-click on 5, the loop selects 2,
        /// 3 and 4, and 5 is selected afterwards.
        /// </summary>
        static void ShowContextMenuForPipelineRow(GxUltraGrid clickedGrid, UltraGridRow positionRow, Point menuLocation)
        {
            // Clicks on empty space or on a group-by header show no menu.
            if ((positionRow == null) || positionRow.IsGroupByRow)
                return;

            if (!positionRow.Selected)
            {
                if (Control.ModifierKeys == Keys.Shift)
                {
                    UltraGridRow startRow = clickedGrid.ActiveRow;
                    if (startRow != null)
                    {
                        int startIndex = Math.Min(positionRow.Index, startRow.Index);
                        int endIndex = Math.Max(positionRow.Index, startRow.Index);
                        for (int i = startIndex; i < endIndex; ++i)
                        {
                            clickedGrid.Rows[i].Selected = true;
                        }
                    }
                }
                else if (Control.ModifierKeys == Keys.Control && clickedGrid.Selected.Rows.Count == 0)
                {
                    UltraGridRow startRow = clickedGrid.ActiveRow;
                    if (startRow != null)
                    {
                        startRow.Selected = true;
                    }
                }
                else if (Control.ModifierKeys != Keys.Control && clickedGrid.Selected.Rows.Count != 0)
                {
                    // The selected rows are copied to a list first, because deselecting them
                    // changes the live Selected collection during enumeration.
                    IList<UltraGridRow> rows = new List<UltraGridRow>(clickedGrid.Selected.Rows.Count);
                    foreach (UltraGridRow row in clickedGrid.Selected.Rows)
                        rows.Add(row);

                    foreach (UltraGridRow row in rows)
                        row.Selected = false;
                }
            }
            positionRow.Selected = true;
            positionRow.Activate();

            // The first selected row's PipelineHelper becomes the menu context, and QueryState and
            // Exec read it back from CommandData.Context.
            Architecture.UI.Framework.Services.UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "ContinuousIntegrationContextMenu", clickedGrid.PointToScreen(menuLocation), clickedGrid.Selected.Rows[0].ListObject as PipelineHelper);
        }

        /// <summary>
        /// Asks both load workers to cancel, then waits until each reports idle. IsBusy turns false
        /// only when the completion callback posted to the UI thread runs, so the loop must pump
        /// messages with Application.DoEvents; a plain spin would never end. The completion
        /// handlers, and whatever they start, therefore run during this wait.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            if (m_LoadPipelinesWorker.IsBusy)
            {
                m_LoadPipelinesWorker.CancelAsync();
                while (m_LoadPipelinesWorker.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            if (m_LoadRunsWorker.IsBusy)
            {
                m_LoadRunsWorker.CancelAsync();
                while (m_LoadRunsWorker.IsBusy)
                {
                    Application.DoEvents();
                }
            }
        }

        #region Command Handlers
        /// <summary>
        /// Handles eight command keys and returns true for each of them, false for any other key.
        /// ViewChanges, ViewDetails and OpenPipelinePage end up Enabled whatever the context. The
        /// other keys stay disabled unless their Query method enables them from the context type
        /// and, for run and abort, from the pipeline status.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            // By default disable every command unless otherwise indicated.
            status.State = CommandState.Disabled;

            if (cmdKey == CommandKeys.TeamDevClientUI.ViewChanges)
            {
                QueryViewChanges(commandData, ref status);
                status.State = CommandState.Enabled;
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.ViewDetails)
            {
                status.State = CommandState.Enabled;
                return true;
            }

            if (cmdKey == CommandKeys.TeamDevClientUI.OpenPipelinePage)
            {
                status.State = CommandState.Enabled;
                return true;
            }

            if (cmdKey == CommandKeys.TeamDevClientUI.RunPipeline)
            {
                QueryRunPipeline(commandData, ref status);
                return true;
            }

            if (cmdKey == CommandKeys.TeamDevClientUI.CustomRunPipeline)
            {
                QueryCustomRunPipeline(commandData, ref status);
                return true;
            }

            if (cmdKey == CommandKeys.TeamDevClientUI.AbortRunPipeline)
            {
                QueryAbortRunPipeline(commandData, ref status);
                return true;
            }

            if (cmdKey == CommandKeys.TeamDevClientUI.ShowLog)
            {
                QueryShowPipelineRunLog(commandData, ref status);
                return true;
            }

            if (cmdKey == CommandKeys.TeamDevClientUI.RemovePipeline)
            {
                QueryRemovePipeline(commandData, ref status);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows the wait cursor while a command runs synchronously and restores it in finally,
        /// even when the command throws. The run commands return quickly because their service call
        /// happens on the worker.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (cmdKey == CommandKeys.TeamDevClientUI.RunPipeline)
                {
                    RunPipeline(commandData);
                    return true;
                }

                if (cmdKey == CommandKeys.TeamDevClientUI.OpenPipelinePage)
                {
                    OpenPipeline(commandData);
                    return true;
                }

                if (cmdKey == CommandKeys.TeamDevClientUI.ViewDetails)
                {
                    ViewRunDetails(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.ViewChanges)
                {
                    ViewChanges(commandData);
                    return true;
                }

                if (cmdKey == CommandKeys.TeamDevClientUI.CustomRunPipeline)
                {
                    CustomRunPipeline(commandData);
                    return true;
                }

                if (cmdKey == CommandKeys.TeamDevClientUI.AbortRunPipeline)
                {
                    AbortRunPipeline(commandData);
                    return true;
                }

                if (cmdKey == CommandKeys.TeamDevClientUI.ShowLog)
                {
                    ShowLog(commandData);
                    return true;
                }

                if (cmdKey == CommandKeys.TeamDevClientUI.RemovePipeline)
                {
                    RemovePipeline(commandData);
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
        /// Enabled only for a PipelineHelper whose status, compared after upper-casing, is not
        /// BUILDING. QueryAbortRunPipeline tests the opposite, so for a given pipeline at most one
        /// of run and abort is enabled.
        /// </summary>
        private void QueryRunPipeline(CommandData commandData, ref CommandStatus status)
        {
            PipelineHelper helper = commandData.Context as PipelineHelper;
            if (helper != null && !helper.Status.ToUpper().Equals("BUILDING"))
            {
                status.State = CommandState.Enabled;
            }
        }

        /// <summary>
        /// Custom run follows the same rule as a plain run.
        /// </summary>
        private void QueryCustomRunPipeline(CommandData commandData, ref CommandStatus status)
        {
            QueryRunPipeline(commandData, ref status);
        }

        private void QueryAbortRunPipeline(CommandData commandData, ref CommandStatus status)
        {
            PipelineHelper helper = commandData.Context as PipelineHelper;
            if (helper != null && helper.Status.ToUpper().Equals("BUILDING"))
            {
                status.State = CommandState.Enabled;
            }
        }

        /// <summary>
        /// Needs a run row from the lower grid as context; a pipeline context leaves this command
        /// disabled here.
        /// </summary>
        private void QueryViewChanges(CommandData commandData, ref CommandStatus status)
        {
            if (commandData.Context is CIExecutionHelper)
            {
                status.State = CommandState.Enabled;
            }
        }

        /// <summary>
        /// Log display likewise needs a CIExecutionHelper from the runs grid.
        /// </summary>
        private void QueryShowPipelineRunLog(CommandData commandData, ref CommandStatus status)
        {
            if (commandData.Context is CIExecutionHelper)
            {
                status.State = CommandState.Enabled;
            }
        }

        /// <summary>
        /// Removal is offered for any pipeline row, whatever its status.
        /// </summary>
        private void QueryRemovePipeline(CommandData commandData, ref CommandStatus status)
        {
            if (commandData.Context is PipelineHelper)
            {
                status.State = CommandState.Enabled;
            }
        }

        private void gridPipelines_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                PipelineRightMouseClick(gridPipelines, e.Location);
            }
        }

        /// <summary>
        /// Starts a run with the flags stored on the pipeline. If a request for the same pipeline
        /// name is still pending, it returns without starting anything. The name is recorded on the
        /// UI thread before the worker starts.
        /// </summary>
        private void RunPipeline(CommandData commandData)
        {
            PipelineHelper helper = commandData.Context as PipelineHelper;
            if (m_BuildingWorkersLock.Contains(helper.PipelineName))
                return;
            m_BuildingWorkersLock.Add(helper.PipelineName);
            m_ForceBuildWorker.RunWorkerAsync(new RunPipelineWorkerArgs(helper, helper.RunTests, helper.ForceRebuild));
        }

        /// <summary>
        /// The pending check comes before the dialog, and the dialog opens with the pipeline's
        /// stored test and rebuild flags. The name is recorded only after OK, so cancelling leaves
        /// no trace.
        /// </summary>
        private void CustomRunPipeline(CommandData commandData)
        {
            PipelineHelper helper = commandData.Context as PipelineHelper;
            if (m_BuildingWorkersLock.Contains(helper.PipelineName))
                return;
            using (CustomRunPipeline dialog = new CustomRunPipeline(helper.RunTests, helper.ForceRebuild))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    m_BuildingWorkersLock.Add(helper.PipelineName);
                    m_ForceBuildWorker.RunWorkerAsync(new RunPipelineWorkerArgs(helper, dialog.RunTests, dialog.ForceRebuild));
                }
            }
        }

        /// <summary>
        /// Immutable bundle passed through RunWorkerAsync. MustRunTests and RunTests both take the
        /// same constructor argument; the worker reads IsRebuild and RunTests.
        /// </summary>
        private class RunPipelineWorkerArgs
        {
            public PipelineHelper Pipeline { get; }
            public bool MustRunTests { get; }
            public bool IsRebuild { get; }
            public bool RunTests { get; }
            public RunPipelineWorkerArgs(PipelineHelper pipeline, bool mustRunTests, bool isRebuild)
            {
                Pipeline = pipeline;
                MustRunTests = mustRunTests;
                IsRebuild = isRebuild;
                RunTests = mustRunTests;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It asks the service to start the run, then pauses one second
        /// before finishing, which delays the reload done on completion. The finally block removes
        /// the pipeline name whether the call succeeds or throws, so a failed request does not
        /// block later runs of that pipeline.
        /// </summary>
        private void RunPipelineWorker(object sender, DoWorkEventArgs e)
        {
            RunPipelineWorkerArgs args = e.Argument as RunPipelineWorkerArgs;
            try
            {
                UIServices.ContinuousIntegrationService.RunPipeline(args.Pipeline.PipelineName, args.IsRebuild, args.RunTests);
                System.Threading.Thread.Sleep(1000);
            }
            finally
            {
                m_BuildingWorkersLock.Remove(args.Pipeline.PipelineName);
            }
        }

        /// <summary>
        /// Reloads the pipelines whether or not the run request succeeded, so the new status is
        /// fetched from the service.
        /// </summary>
        private void RunPipelineWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            LoadPipelines();
        }

        /// <summary>
        /// Calls the service synchronously on the UI thread; no reload is started here.
        /// </summary>
        private void AbortRunPipeline(CommandData commandData)
        {
            PipelineHelper helper = commandData.Context as PipelineHelper;
            UIServices.ContinuousIntegrationService.AbortRunPipeline(helper.PipelineName);
        }

        private void OpenPipeline(CommandData commandData)
        {
            PipelineHelper helper = commandData.Context as PipelineHelper;
            OpenUrl(helper.JenkinsUrl);
        }

        private void ViewRunDetails(CommandData commandData)
        {
            CIExecutionHelper helper = commandData.Context as CIExecutionHelper;
            OpenUrl(helper.JenkinsUrl);
        }

        /// <summary>
        /// Opens only absolute http or https URLs and silently ignores anything else. A
        /// Win32Exception is written to the Team Development output only when its ErrorCode equals
        /// the single value tested, and other codes produce no output. Any other exception is
        /// written to the output.
        /// </summary>
        private void OpenUrl(string url)
        {
            Uri browser;
            if (!TryGetWebUri(url, out browser))
                return;
            try
            {
                System.Diagnostics.Process.Start(browser.AbsoluteUri);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    CommonServices.Output.AddErrorLine("Team Development", noBrowser.Message);
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine("Team Development", ex.Message);
            }
        }

        /// <summary>
        /// Accepts only absolute URIs with an http or https scheme. A relative text such as
        /// "job/1", a file URI or null all give false.
        /// </summary>
        private static bool TryGetWebUri(string url, out Uri uri)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Opens the build tool window for the run in the context. The pipeline is looked up by
        /// m_PipelineHelper.PipelineName, and m_LastRunId is passed as the newest run. Any
        /// exception is caught and dropped, so on failure the command does nothing visible.
        /// </summary>
        private void ViewChanges(CommandData commandData)
        {
            CIExecutionHelper helper = commandData.Context as CIExecutionHelper;
            try
            {
                Architecture.UI.Framework.Services.UIServices.ToolWindows.AddMdiToolWindow(
                    new ContinuousIntegrationBuildToolWindows(
                        m_Pipelines.Find(proj => proj.PipelineName.Equals(m_PipelineHelper.PipelineName)),
                        helper.RunId, m_LastRunId));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears and selects the Continuous Integration output, opens a section, fetches the run
        /// log synchronously and appends it. The section is then closed as successful. On failure
        /// the section is closed as failed and the error goes to the Team Development output. The
        /// output is unselected in finally in every case.
        /// </summary>
        private void ShowLog(CommandData commandData)
        {
            CIExecutionHelper helper = commandData.Context as CIExecutionHelper;
            try
            {
                CommonServices.Output.SelectOutput("Continuous Integration");
                CommonServices.Output.Clear("Continuous Integration");
                CommonServices.Output.StartSection("Continuous Integration", Messages.FormatInfoGetLogForPipeline(m_PipelineHelper.PipelineName, helper.RunId));
                string log = UIServices.ContinuousIntegrationService.GetPipelineRunOutput(m_PipelineHelper.PipelineName, helper.RunId);
                CommonServices.Output.SelectOutput("Continuous Integration");
                CommonServices.Output.AddText("Continuous Integration", log);

                CommonServices.Output.EndSection("Continuous Integration", Messages.FormatInfoGetLogForPipeline(m_PipelineHelper.PipelineName, helper.RunId), true);
            }
            catch (Exception ex)
            {
                CommonServices.Output.EndSection("Continuous Integration", Messages.FormatInfoGetLogForPipeline(m_PipelineHelper.PipelineName, helper.RunId), false);
                CommonServices.Output.AddErrorLine("Team Development", ex.Message);
            }
            finally
            {
                CommonServices.Output.UnselectOutput("Continuous Integration");
            }
        }


        /// <summary>
        /// Confirms by friendly name, then removes the pipeline through the service. The selected
        /// row's index is taken before removal while the grid still shows it. If the removed
        /// pipeline was the selected one, the selection moves to the next row, or to the previous
        /// row when it was last. Errors go to the Team Development output.
        /// </summary>
        private void RemovePipeline(CommandData commandData)
        {
            try
            {
                PipelineHelper helper = commandData.Context as PipelineHelper;
                if (!StandardMessageBox.Confirm(Messages.FormatConfirmPipelineDelete(helper.FriendlyName), Messages.TitleConfirmPipelineDeletion))
                    return;
                int selectedIndexBeforeDelete = gridPipelines.Rows.IndexOf(gridPipelines.Rows.FirstOrDefault(item => item.Cells["PipelineName"].Value.Equals(m_selectedPipeline)));
                UIServices.ContinuousIntegrationService.RemovePipeline(helper.PipelineName);
                if (helper.PipelineName == m_selectedPipeline)
                {
                    // With rows A, B and C, removing selected B picks C, and removing selected C
                    // (index 2, which equals count minus one) picks B. Removing the only row gives
                    // index -1, so the name is cleared and RemeberPipelineSelection falls back to
                    // the first row.
                    int indexToSelect = selectedIndexBeforeDelete + 1;
                    if (selectedIndexBeforeDelete == gridPipelines.Rows.Count - 1)
                        indexToSelect = selectedIndexBeforeDelete - 1;

                    if (indexToSelect >= 0)
                    {
                        m_selectedPipeline = gridPipelines.Rows[indexToSelect].Cells["PipelineName"].Value.ToString();
                    }
                    else
                    {
                        m_selectedPipeline = string.Empty;
                    }
                }
                // The reload rebinds the grid and re-selects by m_selectedPipeline, so the name
                // chosen above decides which row is active afterwards.
                LoadPipelines();
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine("Team Development", ex.Message);
            }
        }
        #endregion Command Handlers

        private void gridPipelines_Click(object sender, EventArgs e)
        {
            if (gridPipelines.Selected.Rows.Count > 0)
            {
                UltraGridRow selectedRow = gridPipelines.Selected.Rows[0];
                if (selectedRow.Cells == null)
                {
                    return;
                }
                return;
            }
        }

        /// <summary>
        /// Fetches the initialization parameters synchronously and shows the creation dialog
        /// modally, owned by this tab. The list is reloaded only after OK. A failure in either step
        /// goes to the Team Development output.
        /// </summary>
        private void createNew_Click(object sender, EventArgs e)
        {
            try
            {
                PipelineInitializationParameters parameters = UIServices.ContinuousIntegrationService.GetPipelineInitializationParameters();
                using (NewContinuousIntegrationProject dialog = new NewContinuousIntegrationProject(parameters))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadPipelines();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine("Team Development", ex.Message);
            }
        }

        /// <summary>
        /// Wired to the refresh button's MouseClick event and starts the same reload as the retry
        /// link.
        /// </summary>
        private void btn_RefreshPipelines_MouseClick(object sender, MouseEventArgs e)
        {
            LoadPipelines();
        }

        /// <summary>
        /// Wired to the runs grid, which the designer names gridBuilds; only right-clicks open a
        /// menu.
        /// </summary>
        private void gridBuilds_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ProjectBuildRightMouseClick(gridRuns, e.Location);
            }
        }

        static void ProjectBuildRightMouseClick(GxUltraGrid clickedGrid, Point clickLocation)
        {
            clickedGrid.Select();
            UltraGridRow positionRow = clickedGrid.GetRowFromPosition(clickLocation);

            ShowContextMenuForProjectBuildRow(clickedGrid, positionRow, clickLocation);
        }

        /// <summary>
        /// Uses the same selection rules as ShowContextMenuForPipelineRow; only the menu name and
        /// the CIExecutionHelper context differ.
        /// </summary>
        static void ShowContextMenuForProjectBuildRow(GxUltraGrid clickedGrid, UltraGridRow positionRow, Point menuLocation)
        {
            if ((positionRow == null) || positionRow.IsGroupByRow)
                return;

            if (!positionRow.Selected)
            {
                if (Control.ModifierKeys == Keys.Shift)
                {
                    UltraGridRow startRow = clickedGrid.ActiveRow;
                    if (startRow != null)
                    {
                        int startIndex = Math.Min(positionRow.Index, startRow.Index);
                        int endIndex = Math.Max(positionRow.Index, startRow.Index);
                        for (int i = startIndex; i < endIndex; ++i)
                        {
                            clickedGrid.Rows[i].Selected = true;
                        }
                    }
                }
                else if (Control.ModifierKeys == Keys.Control && clickedGrid.Selected.Rows.Count == 0)
                {
                    UltraGridRow startRow = clickedGrid.ActiveRow;
                    if (startRow != null)
                    {
                        startRow.Selected = true;
                    }
                }
                else if (Control.ModifierKeys != Keys.Control && clickedGrid.Selected.Rows.Count != 0)
                {
                    IList<UltraGridRow> rows = new List<UltraGridRow>(clickedGrid.Selected.Rows.Count);
                    foreach (UltraGridRow row in clickedGrid.Selected.Rows)
                        rows.Add(row);

                    foreach (UltraGridRow row in rows)
                        row.Selected = false;
                }
            }
            positionRow.Selected = true;
            positionRow.Activate();

            Architecture.UI.Framework.Services.UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "ContinuousIntegrationPipelineBuildContextMenu", clickedGrid.PointToScreen(menuLocation), clickedGrid.Selected.Rows[0].ListObject as CIExecutionHelper);
        }

        /// <summary>
        /// Retries the pipelines load from the message area.
        /// </summary>
        private void lnk_retry_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoadPipelines();
        }

        /// <summary>
        /// Opens the stored link only when it is an absolute http or https address; otherwise the
        /// click does nothing.
        /// </summary>
        private void lnk_url_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Uri link;
            if (TryGetWebUri(m_link, out link))
                System.Diagnostics.Process.Start(link.AbsoluteUri);
        }
    }
}
