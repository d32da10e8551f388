/*
 * Shows the results of a team-development update in a two-level grid, where each updated object
 * becomes a TeamDevUpdateHelper row and its output messages become colored child rows.
 * UpdateAllObjects or DoPartialUpdate store the task and run it on a BackgroundWorker. The worker
 * writes into the "Team Development" output section and, once the update ends, calls the parent
 * tab's FireChangeUpdateStatus(false). AddJustUpdatedObject appends rows to the shared m_Results
 * list and rebinds the grid; several grid-updating methods first check InvokeRequired and requeue
 * themselves on the UI thread. The outcome kept in m_Success gates the
 * compare-with-previous-revision command, and the grid layout is loaded and saved under the
 * "UpdateResults" key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Core.UI.UX;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    public class TeamWorkingUpdateResultsTab : TeamWorkingDialogTab
    {
        private readonly TeamWorkingUpdateTab m_Parent;
        /// <summary>
        /// Outcome of the last update run, written by the worker methods and read by
        /// QueryCompareWithPreviousRevision to enable comparison only after a successful update.
        /// </summary>
        private bool m_Success;
        /// <summary>
        /// Task shared between the starting methods and their worker threads. It is also searched
        /// for per-object modes in AddJustUpdatedObject and cancelled by btnCancel_Click.
        /// </summary>
        private ITeamDevClientUpdate m_UpdateTask;
        /// <summary>
        /// Subset handed to DoPartialUpdate and read on the worker thread by PartialUpdateDoWork.
        /// </summary>
        private List<TeamDevUpdateItem> m_PartialUpdateList;
        private IContainer components;
        private BindingSource teamDevUpdateHelperBindingSource;
        private GxUltraGrid grdResults;
        /// <summary>
        /// Backing list for the top grid band. AddJustUpdatedObject appends to it, and
        /// InitializeUpdate and DoPartialUpdate clear it; the grid is rebound to this same instance
        /// each time.
        /// </summary>
        private readonly List<TeamDevUpdateHelper> m_Results = new List<TeamDevUpdateHelper>();
        /// <summary>
        /// The parameterless constructor chains to the main one with a null parent.
        /// </summary>
        public TeamWorkingUpdateResultsTab() : this(null) { }

        public TeamWorkingUpdateResultsTab(TeamWorkingUpdateTab parent)
        {
            InitializeComponent();
            grdResults.KeyUp += GrdResultsKeyUp;
            grdResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            // Rows whose Hide property is true are filtered out of band 0, so FiltersChanged only
            // has to set Hide and rebind. This needs the Hide column created in
            // InitializeComponent.
            var condition = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, false);
            grdResults.DisplayLayout.Bands[0].ColumnFilters["Hide"].FilterConditions.Add(condition);
            grdResults.SetDefaultStyle();
            grdResults.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBandDisplay;
            m_Parent = parent;
            // Restores the column layout that SaveConfig stores under the same "UpdateResults"
            // key.
            this.LoadConfig();
        }

        private void TeamWorkingNewUpdateTabLoad(object sender, EventArgs e)
        {
            // Replaces the designer's binding source with the live result list once the control
            // loads.
            grdResults.DataSource = ResultList;
        }

        public override void ChangeCommitStatus(bool visible)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<bool>(ChangeUpdateStatus, visible);
                return;
            }
            // The grid is disabled while the commit status is visible: visible=true gives
            // Enabled=false.
            grdResults.Enabled = !visible;
        }

        private List<TeamDevUpdateHelper> ResultList
        {
            get { return m_Results; }
        }

        public void InitializeUpdate()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(InitializeUpdate);
                return;
            }

            // Clears the results before a new run; DataBind makes the grid drop the old rows as
            // well.
            ResultList.Clear();
            grdResults.DataBind();
        }

        internal void FiltersChanged(string pattern, SelectObjectDialogCategory type)
        {
            try
            {
                foreach (TeamDevUpdateHelper item in ResultList)
                {
                    // A row is hidden by type unless the category is "*ALL" or "*Objects", or one
                    // of the category's descriptor Ids equals the item's Type.
                    item.Hide = (type.Name != "*ALL") && (type.Name != "*Objects") && type.Types.All(desc => desc.Id != item.Item.Type);
                    if (!item.Hide)
                    {
                        // Only rows that survive the type test are checked against the text
                        // pattern. With a non-empty pattern, a row is hidden when MatchPattern
                        // returns true for its name and description.
                        item.Hide = (pattern != string.Empty) && StringPatternHelper.MatchPattern(item.Name, item.Description, pattern);
                    }
                }
            }
            catch { }

            SetDataSource();
            grdResults.ScrollToIndex(0);
        }

        private void SetDataSource()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(SetDataSource);
                return;
            }

            grdResults.DataSource = ResultList;
            grdResults.DataBind();
        }

        private void BindData()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(BindData);
                return;
            }

            // Each added object triggers a rebind, so the scroll position is saved and restored to
            // keep the view from jumping back to the top while results stream in.
            int position = grdResults.ActiveRowScrollRegion.ScrollPosition;
            grdResults.DataSource = ResultList;
            grdResults.DataBind();
            grdResults.ActiveRowScrollRegion.ScrollPosition = position;
        }

        internal void AddJustUpdatedObject(EntityStatusArgs objStatus, Entity entity)
        {
            // Takes the descriptor from the entity when there is one; otherwise it uses the type
            // reported in the status.
            KBComposableEntityDescriptor objDesc = (entity != null)
                                                       ? PackageManager.Manager.GetKBComposableEntityDescriptor(entity)
                                                       : PackageManager.Manager.GetKBComposableEntityDescriptor(
                                                           objStatus.Type);
            TeamDevUpdateHelper udh = new TeamDevUpdateHelper
                                          {
                                              Name = objStatus.Name, 
                                              Type = objDesc.Description,
                                              Item = entity.GetAsKBObject(), 
                                              DescriptorIcon = objDesc.Bitmap
                                          };
            if (entity != null)
            {
                udh.Description = entity.Description;
                // The row's Notes take the action name of the update item with the same Guid; an
                // entity absent from the task gets the Select action name.
                TeamDevUpdateItem teamDevUpdateItem = m_UpdateTask.Items.FirstOrDefault(item => entity.Guid == item.ObjectGuid);
                if (teamDevUpdateItem != null)
                {
                    udh.Notes = teamDevUpdateItem.Mode.GetActionName();
                }
                else
                {
                    udh.Notes = ModeExtensions.GetActionName(Mode.Select);
                }
            }
            else if ((!objStatus.Output.HasErrors) && (objStatus.Status != EntityStatus.Deleted))
            {
                udh.Notes = Mode.Delete.ToString();
            }

            // Errors take priority over warnings. Output with both is marked Error, and output
            // with neither is OK.
            if (objStatus.Output.HasErrors)
            {
                udh.UpdateState = TeamDevUpdateHelper.State.Error;
            }
            else if (objStatus.Output.HasWarnings)
            {
                udh.UpdateState = TeamDevUpdateHelper.State.Warning;
            }
            else
            {
                udh.UpdateState = TeamDevUpdateHelper.State.OK;
            }
            foreach (BaseMessage baseMessage in objStatus.Output)
            {
                // Each message becomes a (text, level name) pair. The level string lands in the
                // child band's second column, which GrdResultsInitializeRow hides and uses for
                // coloring.
                udh.Messages.Add(new KeyValuePair<string, string>(baseMessage.Text, baseMessage.Level.ToString()));
            }
            m_Results.Add(udh);
            BindData();
        }

        public void UpdateAllObjects(ITeamDevClientUpdate task)
        {
            try
            {
                m_UpdateTask = task;
                // The update runs on a BackgroundWorker thread, so this method returns at once.
                // Only failures while starting the worker are caught here.
                var worker = new BackgroundWorker();
                worker.DoWork += UpdateDoWork;
                worker.RunWorkerAsync();
            }
            catch (Exception e)
            {
                CommonServices.Output.AddErrorLine(e);
            }
        }

        private void UpdateDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CommonServices.Output.SelectOutput("Team Development");
                CommonServices.Output.StartSection(Messages.Update, Messages.Update);
                // Update's return value becomes m_Success; an exception forces it to false.
                m_Success = m_UpdateTask.Update();
            }
            catch (Exception ex)
            {
                m_Success = false;
                CommonServices.Output.AddErrorLine(ex);
                ExceptionManager.HandleException(ex);
            }
            finally
            {
                CommonServices.Output.EndSection(Messages.Update, m_Success);
                m_Parent.FireChangeUpdateStatus(false);
                UXImprover.SetProgressBar(UXImprover.ProgressBarState.Empty);
            }
        }

        public void DoPartialUpdate(ITeamDevClientUpdate task, List<TeamDevUpdateItem> updateList)
        {
            try
            {
                // Results are cleared before starting, and the list is read later on the worker
                // thread.
                ResultList.Clear();
                m_UpdateTask = task;
                m_PartialUpdateList = updateList;
                var worker = new BackgroundWorker();
                worker.DoWork += PartialUpdateDoWork;
                worker.RunWorkerAsync();
            }
            catch (Exception e)
            {
                CommonServices.Output.AddErrorLine(e);
            }
        }

        private void PartialUpdateDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CommonServices.Output.SelectOutput("Team Development");
                CommonServices.Output.StartSection(Messages.Update, Messages.Update);
                
                // Unlike UpdateDoWork, this signals the parent that an update is in progress
                // before calling Update.
                m_Parent.FireChangeUpdateStatus(true);
                    
                    if (m_UpdateTask.Update(m_PartialUpdateList)) m_Success = true;
                    else m_Success = false;
            }
            catch (Exception ex)
            {
                m_Success = false;
                CommonServices.Output.AddErrorLine(ex);
                ExceptionManager.HandleException(ex);
            }
            finally
            {
                CommonServices.Output.EndSection(Messages.Update, m_Success);
                UXImprover.SetProgressBar(UXImprover.ProgressBarState.Empty);
                m_Parent.FireChangeUpdateStatus(false);
            }
        }

        /// <summary>
        /// Copies the KBObjects of the selected top-level rows whose Item cell holds one. If
        /// nothing qualifies, an empty list is still placed on the clipboard.
        /// </summary>
        public override void CopySelection(CommandData data)
        {
            if (grdResults != null)
            {
                IList<KBObject> selection = new List<KBObject>();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdResults.Rows)
                {
                    if (row.Selected && (row.Cells["Item"].Value as KBObject != null))
                    {
                        TeamDevUpdateHelper helper = row.ListObject as TeamDevUpdateHelper;
                        selection.Add(helper.Item);
                    }
                }
                UIServices.Clipboard.SetData(selection);
            }
        }

        private void GrdResultsInitializeRow(object sender,
                                             Infragistics.Win.UltraWinGrid.InitializeRowEventArgs args)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<object, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs>(GrdResultsInitializeRow, sender, args);
                return;
            }
            // Rows without child rows are expanded and left as they are. Rows with message
            // children get their level column hidden and their children colored.
            if (!args.Row.HasChild())
            {
                args.Row.ExpandAll();
                return;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridChildBand childBand in args.Row.ChildBands.All)
            {
                // Column 1 of the message band holds the level name. It is hidden, yet still
                // compared below to pick a color: Error dark red, Warning dark goldenrod, Info
                // dark blue; other levels keep the default.
                childBand.Band.Columns[1].Hidden = true;
                childBand.Band.Columns[1].Width = childBand.Band.Columns[1].CalculateAutoResizeWidth(1, false);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow childRow in childBand.Rows)
                {
                    if (childRow.Cells[1].Value.ToString().Equals(MessageLevel.Error.ToString()))
                        childRow.Appearance.ForeColor = Color.DarkRed;
                    else if (childRow.Cells[1].Value.ToString().Equals(MessageLevel.Warning.ToString()))
                        childRow.Appearance.ForeColor = Color.DarkGoldenrod;
                    else if (childRow.Cells[1].Value.ToString().Equals(MessageLevel.Info.ToString()))
                        childRow.Appearance.ForeColor = Color.DarkBlue;
                }
            }
        }

        private void GrdResultsMouseUp(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow row = grdResults.GetRowFromPosition(e.Location);
            // Left-button releases do nothing here; every other button opens the context menu for
            // the row under the pointer.
            if (e.Button == MouseButtons.Left)
            {
                return;
            }
            ShowContextMenu(row, e.Location);
        }

        private void ShowContextMenu(Infragistics.Win.UltraWinGrid.UltraGridRow row, Point menuLocation)
        {
            // The menu is shown only for real object rows: group-by rows, message rows without an
            // Item cell and rows whose Item is not a KBObject are ignored.
            if ((row == null) || row.IsGroupByRow || !row.Cells.Exists("Item")) return;
            KBObject kbObject = row.Cells["Item"].Value as KBObject;
            if (kbObject == null) return;

            // Selection is adjusted before the menu opens, so the menu's commands see the row that
            // was clicked.
            RightMouseClick(grdResults, menuLocation);
            UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI,
                                                       "UpdateResultsMenu", grdResults.PointToScreen(menuLocation), kbObject);
        }

        private void GrdResultsKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Apps)
            {
                // The Apps (menu) key opens the same menu at a point a quarter across and half way
                // down the active row. If the active row has no UI element, nothing happens.
                Infragistics.Win.UIElement uiElement = grdResults.ActiveRow?.GetUIElement();
                if (uiElement != null)
                {
                    Point menuLocation = new Point(uiElement.Rect.Location.X + uiElement.Rect.Width / 4, uiElement.Rect.Location.Y + uiElement.Rect.Height / 2);
                    ShowContextMenu(grdResults.ActiveRow, menuLocation);
                }
            }
        }

        /// <summary>
        /// Gives right-clicks left-click selection rules. It selects the clicked row and makes it
        /// active, after extending the selection for Shift, keeping the active row for Ctrl, or
        /// clearing the old selection otherwise.
        /// </summary>
        private static void RightMouseClick(GxUltraGrid clickedGrid, Point clickLocation)
        {
            clickedGrid.Select();
            Infragistics.Win.UltraWinGrid.UltraGridRow row = clickedGrid.GetRowFromPosition(clickLocation);
            if ((row == null) || row.IsGroupByRow)
            {
                return;
            }

            if (!row.Selected)
            {
                if (Control.ModifierKeys == Keys.Shift)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow activeRow = clickedGrid.ActiveRow;
                    if (activeRow != null)
                    {
                        // Shift extends from the active row: with active index 2 and clicked index
                        // 5, rows 2, 3 and 4 are selected here and row 5 below.
                        int min = Math.Min(row.Index, activeRow.Index);
                        int max = Math.Max(row.Index, activeRow.Index);
                        for (int j = min; j < max; j++)
                        {
                            clickedGrid.Rows[j].Selected = true;
                        }
                    }
                }
                else if ((Control.ModifierKeys == Keys.Control) && (clickedGrid.Selected.Rows.Count == 0))
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow activeRow = clickedGrid.ActiveRow;
                    if (activeRow != null)
                    {
                        activeRow.Selected = true;
                    }
                }
                else if ((Control.ModifierKeys != Keys.Control) && (clickedGrid.Selected.Rows.Count != 0))
                {
                    // The selected rows are copied first because unselecting them while
                    // enumerating Selected.Rows would change that collection during the loop.
                    IList<Infragistics.Win.UltraWinGrid.UltraGridRow> collection =
                        new List<Infragistics.Win.UltraWinGrid.UltraGridRow>(clickedGrid.Selected.Rows.Count);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow selectedRow in clickedGrid.Selected.Rows)
                    {
                        collection.Add(selectedRow);
                    }

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rowToUnselect in collection)
                    {
                        rowToUnselect.Selected = false;
                    }
                }
            }
            row.Selected = true;
            row.Activate();
        }

        private void GrdResultsDoubleClickRow(object sender,
                                              Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow row = e.Row;

            if ((row == null) || row.IsGroupByRow|| !row.Cells.Exists("Item")) return;
            KBObject kbObject = row.Cells["Item"].Value as KBObject;
            if (kbObject != null)
            {
                // Notes equal to Mode.Delete's name mark a deleted object, which is not opened.
                // When Notes is not a string, the object is opened only if the current model still
                // finds it by key.
                string mode =  row.Cells["Notes"].Value as string;
                if ((mode != null) ? (mode != Mode.Delete.ToString()) : (UIServices.KB.CurrentModel.Objects.Get( kbObject.Key) != null))
                {
                    UIServices.DocumentManager.OpenDocument(kbObject, OpenDocumentOptions.CurrentVersion);
                }
            }
        }

        private void QueryOpenExportItem(CommandData commandData,
                                         ref CommandStatus status)
        {
            // Enabled only when the context is a KBObject that is not a model.
            status.State = ((commandData.Context as KBObject != null) && !((commandData.Context as KBObject).IsModel())) ? CommandState.Enabled : CommandState.Disabled;
        }

        private void OpenItem(CommandData commandData)
        {
            KBObject kbObject = commandData.Context as KBObject;
            OpenDocumentOptions options = OpenDocumentOptions.CurrentVersion;
            UIServices.Objects.Open(kbObject, options);
        }

        private bool QueryCompareWithPreviousRevision(CommandData data, ref CommandStatus status)
        {
            KBObject selectedObject = KBObjectSelectionHelper.TryGetKBObjectFrom(data.Context);
            // Enabled only after a successful update, for an object whose VersionId is not 1, and
            // when every selected row is an object row. With no rows selected, All returns true.
            // The method returns true in every case.
            if (m_Success && selectedObject != null && selectedObject.VersionId != 1)
            {
                // Only compare objects
                if (grdResults.Selected.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().All(row => row.Cells.Exists("Item")))
                {
                    status.State = CommandState.Enabled;
                    return true;
                }
            }
            status.State = CommandState.Disabled;
            return true;
        }

        private bool CompareWithPreviousRevision(CommandData data)
        {
            KBObject selectedObject = KBObjectSelectionHelper.TryGetKBObjectFrom(data.Context);
            if (selectedObject == null) return true;
            // Takes the second entry of the descending version sequence. If there are fewer than
            // two entries, a warning is written instead of comparing.
            KBObject objVersionToCompare = selectedObject.GetVersionsDescendent().ElementAtOrDefault(1);
            if (objVersionToCompare != null)
            {
                ComparerHelper.CompareObjects(objVersionToCompare, selectedObject, null);
            }
            else
            {
                CommonServices.Output.AddWarningLine(Messages.NonPreviousVersionToCompareWith);
            }
            return true;
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            // The wait cursor is restored in the finally block even if a command throws. Unknown
            // command keys return false.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (cmdKey == CommandKeys.IxroRen.OpenExportItem)
                {
                    OpenItem(commandData);
                    return true;
                }
                if (cmdKey == CommandKeys.TeamDevClientUI.CompareWithPreviousRevision)
                {
                    CompareWithPreviousRevision(commandData);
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
            // Status defaults to Hidden, so keys not handled here leave the command hidden and
            // return false.
            status.State = CommandState.Hidden;
            if (cmdKey == CommandKeys.IxroRen.OpenExportItem)
            {
                this.QueryOpenExportItem(commandData, ref status);
                return true;
            }
            if (cmdKey == CommandKeys.TeamDevClientUI.CompareWithPreviousRevision)
            {
                QueryCompareWithPreviousRevision(commandData, ref status);
                return true;
            }
            return false;
        }

        public override void OnClose()
        {
            // Persists the grid layout before the base class closes the tab.
            this.SaveConfig();
            base.OnClose();
        }

        /// <summary>
        /// FormClosed handler for the column chooser. It saves the layout, unsubscribes, and
        /// disposes the chooser, since each right-click on a header creates a new one.
        /// </summary>
        private void SaveConfig(object sender, EventArgs args)
        {
            this.SaveConfig();
            var chooser = ((ColumnChooser)sender);
            chooser.FormClosed -= SaveConfig;
            chooser.Dispose();
        }

        private void SaveConfig()
        {
            grdResults.SaveConfig( "UpdateResults");
        }

        private void LoadConfig()
        {
            grdResults.LoadConfig( "UpdateResults");
        }

        private void grdResults_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var element = grdResults.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                // Only a right-click on a column header opens the column chooser.
                if (element != null && element.SelectableItem is Infragistics.Win.UltraWinGrid.ColumnHeader)
                {
                    var chooser = new ColumnChooser(grdResults);
                    chooser.FormClosed += SaveConfig;
                    chooser.Show();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets the task's Cancel flag; before any update has started there is no task and
            // nothing happens.
            if (m_UpdateTask != null)
                m_UpdateTask.Cancel = true;
        }

        internal Control GetReferenceControl()
        {
            return grdResults;
        }

        /// <summary>
        /// Standard disposal: components owned by the container are disposed only when disposing is
        /// true.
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
        /// Designer layout. The top band TeamDevUpdateHelper has ten read-only columns, of which
        /// Item and Hide are hidden and Item, Messages and Hide are excluded from the chooser. The
        /// child band Messages has no headers and multi-line cells. The grid's row, mouse and load
        /// events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingUpdateResultsTab));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TeamDevUpdateHelper", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActionIcon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Messages");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescriptorIcon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hide");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Messages", 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.grdResults = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
            this.teamDevUpdateHelperBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamDevUpdateHelperBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grdResults
            // 
            this.grdResults.DataSource = this.teamDevUpdateHelperBindingSource;
            this.grdResults.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Appearance = appearance13;
            this.grdResults.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraGridColumn1, "ultraGridColumn1");
            ultraGridColumn1.Header.Fixed = true;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxWidth = 25;
            ultraGridColumn1.MinWidth = 25;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 25;
            ultraGridColumn1.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.ForceApplyResources = "";
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn2.Width = 73;
            resources.ApplyResources(ultraGridColumn3, "ultraGridColumn3");
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxWidth = 25;
            ultraGridColumn3.MinWidth = 25;
            ultraGridColumn3.Width = 25;
            ultraGridColumn3.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn3.ForceApplyResources = "";
            ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 35;
            ultraGridColumn5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn6.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraGridColumn6, "ultraGridColumn6");
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.Header.Fixed = true;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.MaxWidth = 25;
            ultraGridColumn6.MinWidth = 25;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 25;
            ultraGridColumn6.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn6.ForceApplyResources = "|Header";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 153;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 130;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 120;
            ultraGridColumn10.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 51;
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
            ultraGridColumn10});
            ultraGridBand1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridBand2.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            ultraGridBand2.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.None;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdResults.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdResults.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grdResults.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.grdResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.grdResults.DisplayLayout.MaxColScrollRegions = 1;
            this.grdResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.grdResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdResults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdResults.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.grdResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.grdResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.CellAppearance = appearance20;
            this.grdResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdResults.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            appearance22.ForceApplyResources = "|FontData";
            this.grdResults.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.grdResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.RowAppearance = appearance23;
            this.grdResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "FontData|";
            this.grdResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.grdResults.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2010;
            this.grdResults.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.grdResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdResults.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.grdResults, "grdResults");
            this.grdResults.Name = "grdResults";
            this.grdResults.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.GrdResultsDoubleClickRow);
            this.grdResults.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.GrdResultsInitializeRow);
            this.grdResults.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdResults_MouseClick);
            this.grdResults.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GrdResultsMouseUp);
            // 
            // teamDevUpdateHelperBindingSource
            // 
            this.teamDevUpdateHelperBindingSource.DataSource = typeof(Jalnora.Packages.TeamDevClient.UI.Helpers.TeamDevUpdateHelper);
            // 
            // TeamWorkingUpdateResultsTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdResults);
            this.Name = "TeamWorkingUpdateResultsTab";
            this.Load += new System.EventHandler(this.TeamWorkingNewUpdateTabLoad);
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamDevUpdateHelperBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
