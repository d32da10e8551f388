/*
 * Runs the "receive changes and update" flow of the team development client inside one tab of the
 * parent dialog. It hosts three child tabs (preview, ignored updates, update results) in the
 * Wizard tab control and loads all of them up front. A BackgroundWorker asks the server for
 * pending changes. Its completion handler then either fills the preview or goes straight on to
 * apply the update. The shared flags m_IsCheckingForModifications, m_UpdateAll,
 * m_IsPartialSelection and m_IsCommitInProgress decide what the single update button does, and the
 * worker's m_UpdateTask is handed to the child tabs. Label and button changes made from worker
 * threads are marshalled through UIServices.Environment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EldeRen.TeamDevClient.Architecture.BL.Events;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.UX;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinTabControl;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public class TeamWorkingUpdateTab : TeamWorkingDialogTab
	{
		#region Class variables

		/// <summary>
		/// Owning dialog. FireChangeUpdateStatus forwards busy and idle changes to it.
		/// </summary>
		private readonly TeamWorkingDialog m_Parent;

		/// <summary>
		/// Child tabs built in the constructor and placed lazily into tab pages by
		/// EnsureTabContent. AllTabs fans status changes out to them.
		/// </summary>
		private readonly TeamWorkingUpdatePreviewTab m_Preview;
		private readonly TeamWorkingUpdateResultsTab m_Results;
		private readonly TeamWorkingUpdateIgnoreTab m_Ignored;

		/// <summary>
		/// Objects that limit the receive when m_IsPartialSelection is set. BtnPartialClick sets it
		/// to null when the user chooses nothing.
		/// </summary>
		private IList<KBObject> m_PartialSelection;
		/// <summary>
		/// Set by ReceiveChanges on the worker thread and cleared before each new check or update.
		/// It stays null when the receive fails, which AfterGetItems and the completion handlers
		/// read as failure.
		/// </summary>
		private ITeamDevClientUpdate m_UpdateTask;

		/// <summary>
		/// Selects JustReceivePartialChanges over JustReceiveChanges in ReceiveChanges and makes
		/// label9 bold.
		/// </summary>
		private bool m_IsPartialSelection;
		/// <summary>
		/// Set once a preview or results tab is shown. CopySelection does nothing until it is true.
		/// </summary>
		private bool m_UpdateInProgress;
		/// <summary>
		/// While a commit runs, FireCheckForModifications shows a "cannot load" message and does
		/// not contact the server.
		/// </summary>
		private bool m_IsCommitInProgress;
		/// <summary>
		/// True from the start of a check until its completion handler runs. During that time the
		/// update button only records m_UpdateAll.
		/// </summary>
		private bool m_IsCheckingForModifications;
		/// <summary>
		/// Set when the user presses Update during a check. CheckForChangesCompleted then applies
		/// the changes instead of only previewing them.
		/// </summary>
		private bool m_UpdateAll;
        /// <summary>
        /// Revision to receive up to, passed as ToSpecificRevision. Null asks for the newest
        /// revision.
        /// </summary>
        private int? m_RevisionId;

		/// <summary>
		/// Chosen by ChangeUpdateButtonMode. In Cancel mode, btnUpdate_Click cancels m_UpdateTask
		/// instead of starting anything.
		/// </summary>
		private UpdateButtonMode m_ButtonMode = UpdateButtonMode.Update;

		/// <summary>
		/// Wraps txtPattern. Its TextChanged event, not the textbox's own, triggers FiltersChanged.
		/// </summary>
		private readonly TextBoxDelay m_DelayedTb;

		/// <summary>
		/// To be used with UltraTabControl logic
		/// </summary>
		private const int PREVIEW_TAB_ID = 0;
		/// <summary>
		/// Tab indexes used by UpdateTabText. They must follow the order of the AddRange call in
		/// InitializeComponent: PREVIEW, IGNORED_UPDATES, UPDATE.
		/// </summary>
		private const int IGNORE_TAB_ID = 1;
		private const int RESULTS_TAB_ID = 2;

		#endregion

		#region Constructor

		/// <summary>
		/// InitializeComponent has to run first, because TextBoxDelay and InitializeControls use
		/// designer controls. The child tabs are created afterwards and then loaded into all three
		/// pages, which calls OnLoad on each one.
		/// </summary>
		public TeamWorkingUpdateTab(TeamWorkingDialog dialog)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			m_Parent = dialog;

			m_DelayedTb = new TextBoxDelay(txtPattern);
			m_DelayedTb.TextChanged += new EventHandler(this.TxtPatternTextChanged);

			InitializeControls();

			m_Preview = new TeamWorkingUpdatePreviewTab(this);
			m_Results = new TeamWorkingUpdateResultsTab(this);
			m_Ignored = new TeamWorkingUpdateIgnoreTab(this);

			Wizard.Visible = false;

			EnsureTabContent(Wizard.Tabs[TabKeys.PREVIEW]);
			EnsureTabContent(Wizard.Tabs[TabKeys.IGNORED_UPDATES]);
			EnsureTabContent(Wizard.Tabs[TabKeys.UPDATE]);

			// Registers this control with the current KB's event dispatcher.
			UIServices.KB.CurrentKB.Events.Participate(this);

			Wizard.DrawFilter = new Jalnora.Packages.TeamDevClient.UI.Helpers.NoFocusRect();
			Wizard.SetDefaultStyle();

			ChangeUpdateButtonMode(UpdateButtonMode.Update);

			toolTip1.SetToolTip(this.btnRefreshPendingUpdate, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.CommitRefreshButtonTooltip);
			toolTip1.SetToolTip(this.check_ShowFilters, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FilterButtonUpTooltip);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Yields the preview, ignored and results tabs in that fixed order and skips any that are
		/// null. ChangeUpdateStatus, ChangeCommitStatus, Reset and OnClose all walk this sequence.
		/// </summary>
		private IEnumerable<TeamWorkingDialogTab> AllTabs
		{
			get
			{
				// Order can be important in some methods
				if (m_Preview != null)
				{
					yield return m_Preview;
				}

				if (m_Ignored != null)
				{
					yield return m_Ignored;
				}

				if (m_Results != null)
				{
					yield return m_Results;
				}
			}
		}

		#endregion

		#region Class implementation

		/// <summary>
		/// Maps a tab key to its child control and returns early for unknown keys. The first call
		/// for a page (the page has no controls yet) runs the child's OnLoad, adds the child and
		/// fills the page with it. FixSizes runs on every call.
		/// </summary>
		private void EnsureTabContent(UltraTab selectedTab)
		{
			TeamWorkingDialogTab selectedInfo;
			switch (selectedTab.Key)
			{
				case TabKeys.PREVIEW:
					selectedInfo = m_Preview;
					break;

				case TabKeys.IGNORED_UPDATES:
					selectedInfo = m_Ignored;
					break;
				case TabKeys.UPDATE:
					selectedInfo = m_Results;
					break;
				default:
					return;
			}

			if (selectedTab.TabPage.Controls.Count == 0)
			{
				selectedInfo.OnLoad();
				selectedTab.TabPage.Controls.Add(selectedInfo);
				selectedInfo.Dock = DockStyle.Fill;
			}

			selectedInfo.FixSizes();
		}

		/// <summary>
		/// Any key other than the three known ones, including no selected tab at all, throws
		/// InvalidOperationException. QueryState and Exec call this for every command they do not
		/// handle themselves.
		/// </summary>
		private TeamWorkingDialogTab GetActiveTab()
		{
			switch (Wizard.SelectedTab?.Key)
			{
				case TabKeys.PREVIEW:
					return m_Preview;
				case TabKeys.IGNORED_UPDATES:
					return m_Ignored;
				case TabKeys.UPDATE:
					return m_Results;
				default:
					throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Marks an update as in progress so CopySelection becomes active, makes sure the preview
		/// page is loaded, then selects it.
		/// </summary>
		public void ShowPreview()
		{
			m_UpdateInProgress = true;
			EnsureTabContent(Wizard.Tabs[TabKeys.PREVIEW]);
			Wizard.SelectedTab = Wizard.Tabs[TabKeys.PREVIEW];
		}

		public void ShowUpdate()
		{
			m_UpdateInProgress = true;
			EnsureTabContent(Wizard.Tabs[TabKeys.UPDATE]);
			Wizard.SelectedTab = Wizard.Tabs[TabKeys.UPDATE];
		}

		/// <summary>
		/// "grdPreview" refreshes the preview tab's caption. Any other grid name refreshes the
		/// ignored tab's caption.
		/// </summary>
		internal void UpdateTabText(string gridName)
		{
			if (gridName.Equals("grdPreview"))
			{
				Wizard.Tabs[PREVIEW_TAB_ID].Text = m_Preview.TabTitle;
			}
			else
			{
				Wizard.Tabs[IGNORE_TAB_ID].Text = m_Ignored.TabTitle;
			}
		}

		/// <summary>
		/// Applies every item of the current m_UpdateTask through the results tab. Update calls
		/// this only after the receive succeeded, so the task is non-null there.
		/// </summary>
		public void DoUpdate()
		{
			m_Results.UpdateAllObjects(m_UpdateTask);
		}

		/// <summary>
		/// Firing ChangeUpdateStatus event with the corresponding visibility status
		/// </summary>
		/// <param name="visible">New visibility status</param>
		public void FireChangeUpdateStatus(bool visible)
		{
			m_Parent.ChangeUpdateStatus(visible);
		}

		/// <summary>
		/// Re-posts itself asynchronously when called off the UI thread. The button is enabled when
		/// a check is running without update-all, or when busy ends. Example: visible=true with
		/// m_IsCheckingForModifications=false (an update is running) computes Enabled=false, but
		/// the Cancel branch calls ChangeUpdateButtonMode, which enables it again as Cancel.
		/// Example: visible=true, checking and m_UpdateAll=true leaves it disabled with its mode
		/// unchanged.
		/// </summary>
		private void ChangeControlsStatus(bool visible)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() => ChangeControlsStatus(visible)));
				return;
			}

			statusPic.BringToFront();
			statusPic.Visible = visible;

			btnUpdate.Enabled = m_IsCheckingForModifications && !m_UpdateAll || !visible;

			if ((m_IsCheckingForModifications && !m_UpdateAll) || !visible)
			{
				ChangeUpdateButtonMode(UpdateButtonMode.Update);
			}
			else if (!m_IsCheckingForModifications & visible)
			{
				ChangeUpdateButtonMode(UpdateButtonMode.Cancel);
			}
		}

		/// <summary>
		/// Feeds one object's update outcome to both the preview (to adjust its row) and the
		/// results list.
		/// </summary>
		public void ObjectJustUpdated(KBObjectStatusArgs obj)
		{
			m_Preview.AdjustUpdatedObjectStatus(obj, obj.Object);
			m_Results.AddJustUpdatedObject(obj, obj.Object);
		}

		/// <summary>
		/// Models are looked up by key and added with their object. Ignored entities, and unsaved
		/// KB objects with errors whose Object is null, are added with a null object. Every other
		/// status is dropped.
		/// </summary>
		public void KBPropertiesUpdate(EntityStatusArgs args)
		{
			if (args.Type == EntityType.BuiltInType.Model)
			{
				m_Results.AddJustUpdatedObject(args, args.KB.Models.Get(args.Key));
			}
			else if (args.Status == EntityStatus.Ignored)
			{
				m_Results.AddJustUpdatedObject(args, null);
			}
			else if (args.Status == EntityStatus.NotSaved && args.Output.HasErrors && args is KBObjectStatusArgs kbArgs && kbArgs.Object == null)
			{
				m_Results.AddJustUpdatedObject(args, null);
			}
		}

		/// <summary>
		/// Rebuilds the preview grid from the current m_UpdateTask.
		/// </summary>
		public void PopulatePreview()
		{
			m_Preview.Refresh(m_UpdateTask);
		}

		/// <summary>
		/// Switches to the results tab before the partial update begins. The items are copied into
		/// a list first.
		/// </summary>
		public void DoPartialUpdate(IEnumerable<TeamDevUpdateItem> items)
		{
			ShowUpdate();
			m_Results.DoPartialUpdate(m_UpdateTask, items.ToList());
		}

		/// <summary>
		/// Restart clears m_IsPartialSelection, so the partial selection must be stored after it
		/// and before PerformUpdate starts the worker.
		/// </summary>
		public void FirePartialUpdate(List<KBObject> objects)
		{
			Restart();
			m_PartialSelection = objects;
			m_IsPartialSelection = true;
			SetPartialModeLabel();
			PerformUpdate();
		}

		/// <summary>
		/// Same sequence as FirePartialUpdate, except it ends in a check that previews the changes
		/// and does not apply them.
		/// </summary>
		public void FirePartialPreview(List<KBObject> objects)
		{
			Restart();
			m_PartialSelection = objects;
			m_IsPartialSelection = true;
			SetPartialModeLabel();
			CheckForModifications();
		}

		/// <summary>
		/// Clears the previous task, shows the busy state and the preview, then starts
		/// ReceiveChanges on a worker with CheckForChangesCompleted as its completion handler. A
		/// frozen KB version disables every direct child control, hides the spinner and starts no
		/// worker.
		/// </summary>
		private void CheckForModifications()
		{
			m_UpdateTask = null;

			m_IsCheckingForModifications = true;

			FireChangeUpdateStatus(true);
			Wizard.Visible = true;
			check_ShowFilters.Visible = true;
			btnRefreshPendingUpdate.Visible = true;

			EnableTopPanel(true);

			m_Preview.Clear();
			m_Results.InitializeUpdate();
			ShowPreview();

			if (UIServices.KB.CurrentModel.KBVersion.IsFrozen)
			{
				foreach (Control control in this.Controls)
				{
					control.Enabled = false;
				}
				this.statusPic.Visible = false;
			}
			else
			{
				this.lblUpdateInfo.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.CheckingForModifications;
				BackgroundWorker bg = new BackgroundWorker();
				bg.DoWork += new DoWorkEventHandler(this.ReceiveChanges);
				bg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CheckForChangesCompleted);
				bg.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs on the UI thread when the receive worker ends. If the user pressed Update during
		/// the check (m_UpdateAll), it hands off to Update. Otherwise it closes the receive
		/// section, fills the preview inside its own output section when the receive succeeded, and
		/// ends the busy state.
		/// </summary>
		private void CheckForChangesCompleted(object sender, RunWorkerCompletedEventArgs args)
		{
			if (m_UpdateAll)
			{
				this.Update(sender, args);
			}
			else
			{
				m_IsCheckingForModifications = false;

				UXImprover.SetProgressBar(UXImprover.ProgressBarState.Hide);

				CommonServices.Output.SelectOutput("Team Development");
				// When the worker produced no ReceiveChangesResult, a failed result with the
				// ReceiveChanges message as its section id is put in its place, so the steps below
				// always have a result to report.
				ReceiveChangesResult result = args.Result as ReceiveChangesResult;
				if (result == null)
				{
					result = new ReceiveChangesResult(false, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ReceiveChanges);
				}
				CommonServices.Output.EndSection(result.SectionId, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ReceiveChanges, result.Suceeded);

				if (result.Suceeded)
				{
					CommonServices.Output.StartSection(Jalnora.Packages.TeamDevClient.UI.Resources.Messages.PreviewUpdate, false);
					PopulatePreview();
					CommonServices.Output.EndSection(Jalnora.Packages.TeamDevClient.UI.Resources.Messages.PreviewUpdate, true);
				}

				FireChangeUpdateStatus(false);
			}
		}

		/// <summary>
		/// Same preparation as CheckForModifications, but it also clears the ignored tab and shows
		/// the results tab. Its worker completes into Update, so changes are applied without
		/// waiting for the user.
		/// </summary>
		private void PerformUpdate()
		{
			m_UpdateTask = null;

			FireChangeUpdateStatus(true);
			Wizard.Visible = true;
			check_ShowFilters.Visible = true;
			btnRefreshPendingUpdate.Visible = true;

			EnableTopPanel(true);

			m_Preview.Clear();
			m_Ignored.Clear();
			m_Results.InitializeUpdate();
			ShowUpdate();

			BackgroundWorker bg = new BackgroundWorker();
			bg.DoWork += new DoWorkEventHandler(this.ReceiveChanges);
			bg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Update);
			bg.RunWorkerAsync();
		}

		/// <summary>
		/// Clears the checking flag and keeps the busy state on while applying. On success it fills
		/// the preview and then applies every item. On failure it returns the dialog to idle.
		/// </summary>
		private void Update(object sender, RunWorkerCompletedEventArgs args)
		{
			m_IsCheckingForModifications = false;

			FireChangeUpdateStatus(true);
			UXImprover.SetProgressBar(UXImprover.ProgressBarState.Hide);

			CommonServices.Output.SelectOutput("Team Development");
			ReceiveChangesResult result = args.Result as ReceiveChangesResult;
			if (result == null)
			{
				result = new ReceiveChangesResult(false, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ReceiveChanges);
			}
			CommonServices.Output.EndSection(result.SectionId, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ReceiveChanges, result.Suceeded);

			if (result.Suceeded)
			{
				PopulatePreview();
				DoUpdate();
			}
			else
			{
				FireChangeUpdateStatus(false);
			}
		}

		/// <summary>
		/// Event handler that only refreshes the displayed last-update date.
		/// </summary>
		internal void AfterUpdateFromServer(object sender, System.EventArgs args)
		{
			UpdateLastUpdateDate();
		}

		/// <summary>
		/// Blocking Invoke when off the UI thread. It shows the model's LastUpdateDate in local
		/// time.
		/// </summary>
		internal void UpdateLastUpdateDate()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => UpdateLastUpdateDate()));
				return;
			}
			this.label7.Text = UIServices.KB.CurrentModel.LastUpdateDate.ToLocalTime().ToString();
		}

		/// <summary>
		/// Returns the tab to its idle state: the KB properties box is unchecked, the scope is back
		/// to all objects, the wizard and status labels are hidden, and the flags are cleared.
		/// </summary>
		public void Restart()
		{
			chkKB.Checked = false;
			m_UpdateInProgress = false;

			EnableTopPanel(false);

			m_IsPartialSelection = false;
			SetPartialModeLabel();
			Wizard.Visible = false;
			lblUpdateInfo.Visible = false;
			m_IsCheckingForModifications = false;
			m_UpdateAll = false;
			check_ShowFilters.Visible = false;
			btnRefreshPendingUpdate.Visible = false;
			linkLabel1.Visible = false;
		}

		private void EnableTopPanel(bool visible)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => EnableTopPanel(visible)));

			}
		}

		/// <summary>
		/// Runs on the worker thread. It shows an indeterminate progress bar, applies patterns,
		/// opens an output section under a fresh id, checks broken commits, and then requests full
		/// or partial changes. References and dependencies are included, no retry on timeout, and
		/// KB properties only when chkKB is checked. Success in the result means a non-null task.
		/// </summary>
		private void ReceiveChanges(object sender, DoWorkEventArgs e)
		{
			UXImprover.SetProgressBar(UXImprover.ProgressBarState.Indeterminate);
			UIServices.TeamDevClient.ApplyPatternsBeforeTeamDevAction();
			CommonServices.Output.SelectOutput("Team Development");
			string sectionId = CreateSectionId();
			CommonServices.Output.StartSection(sectionId, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ReceiveChanges, false);

			UIServices.TeamDevClient.CheckForBrokenCommits();

			ReceiveChangesData data = new ReceiveChangesData();
			data.Model = UIServices.KB.CurrentModel;
			data.KeepTryingOnTimeout = false;
			data.KBProps = chkKB.Checked;
			data.IncludeReferencesDependencies = true;
			data.ToSpecificRevision = m_RevisionId;
			if (!m_IsPartialSelection)
			{
				m_UpdateTask = UIServices.TeamDevClient.JustReceiveChanges(ref data);
			}
			else
			{
				m_UpdateTask = UIServices.TeamDevClient.JustReceivePartialChanges(ref data, m_PartialSelection.ToList());
			}
			AfterGetItems();

			e.Result = new ReceiveChangesResult(m_UpdateTask != null, sectionId);
		}

		/// <summary>
		/// Blocking Invoke, so the labels are final before the worker returns. The info label reads
		/// "fail" when there is no task and "no pending changes" otherwise. It is shown only on
		/// failure or when the task has no items. The retry link appears only on failure.
		/// </summary>
		private void AfterGetItems()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(AfterGetItems));
				return;
			}

			lblUpdateInfo.Text = m_UpdateTask == null ? Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FailGettingChanges :
												 Jalnora.Packages.TeamDevClient.UI.Resources.Messages.NoPendingChanges;

			lblUpdateInfo.Visible = m_UpdateTask == null || !m_UpdateTask.Items.Any();
			linkLabel1.Visible = m_UpdateTask == null;

			m_Ignored.LoadIgnoredUpdateObjects();
		}

		/// <summary>
		/// Stores whether the check should go straight on to update. With no commit running, it
		/// clears the ignore list and starts a real check. During a commit it shows the wizard with
		/// a "cannot load pending updates" message and the retry link.
		/// </summary>
		private void FireCheckForModifications(bool updateAllModifications)
		{
			m_UpdateAll = updateAllModifications;
			lblUpdateInfo.Visible = true;
			linkLabel1.Visible = false;

			if (!m_IsCommitInProgress)
			{
				m_Ignored.ClearIgnoreList();

				CheckForModifications();
			}
			else
			{
				// Commit seems to be in progress.
				// Simulate the results
				Wizard.Visible = true;
				check_ShowFilters.Visible = true;
				btnRefreshPendingUpdate.Visible = true;

				lblUpdateInfo.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.CannotLoadPendingUpdates;
				lblUpdateInfo.Visible = true;
				linkLabel1.Visible = true;
			}
		}

		/// <summary>
		/// Forwards the failure only when it belongs to this tab's current task.
		/// </summary>
		internal void AfterFailedUpdateFromServer(object sender, UpdateEventArgs args)
		{
			if (args.UpdateTask == m_UpdateTask)
			{
				m_Preview?.AfterFailedUpdateFromServer(sender, args);
			}
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Starts a preview-only check when the tab is loaded.
		/// </summary>
		public override void OnLoad()
		{
			FireCheckForModifications(false);
		}

		/// <summary>
		/// Changes the update status
		/// </summary>
		/// <param name="visible">New status</param>
		public override void ChangeUpdateStatus(bool visible)
		{
			// Updates this tab's spinner and button first, then every child tab in AllTabs order.
			ChangeControlsStatus(visible);

			foreach (TeamWorkingDialogTab tab in AllTabs)
			{
				tab.ChangeUpdateStatus(visible);
			}
		}

		/// <summary>
		/// Changes the commit status
		/// </summary>
		/// <param name="visible">New status</param>
		public override void ChangeCommitStatus(bool visible)
		{
			// Records the commit state read by FireCheckForModifications and passes it on to every
			// child tab.
			EnableTopPanel(visible);
			m_IsCommitInProgress = visible;

			foreach (TeamWorkingDialogTab tab in AllTabs)
			{
				tab.ChangeCommitStatus(visible);
			}
		}

		/// <summary>
		/// Does nothing unless an update is in progress. The preview tab copies when it is active,
		/// and the results tab copies in every other case, including the ignored tab.
		/// </summary>
		public override void CopySelection(CommandData data)
		{
			if (m_UpdateInProgress)
			{
				if (Wizard.ActiveTab.Key == TabKeys.PREVIEW)
				{
					m_Preview.CopySelection(data);
				}
				else
				{
					m_Results.CopySelection(data);
				}
			}
		}

		public override void Reset()
		{
			foreach (TeamWorkingDialogTab tab in AllTabs)
			{
				tab.Reset();
			}
			base.Reset();
		}

		public override void OnClose()
		{
			foreach (TeamWorkingDialogTab tab in AllTabs)
			{
				tab.OnClose();
			}

			lblUpdateInfo.Visible = false;

			base.OnClose();
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Clears the preview and resets the flags so the new check starts as preview-only, then
		/// checks again.
		/// </summary>
		private void BtnRefreshClick(object sender, EventArgs e)
		{
			m_Preview.Clear();

			m_UpdateInProgress = false;
			Wizard.Visible = false;
			lblUpdateInfo.Visible = false;
			m_IsCheckingForModifications = false;
			m_UpdateAll = false;

			FireCheckForModifications(false);
		}

		/// <summary>
		/// Toggles the filter row and swaps the tooltip to match its new visibility, then focuses
		/// the pattern box.
		/// </summary>
		private void check_ShowFilters_CheckedChanged(object sender, EventArgs e)
		{
			tableLayoutPanel1.Visible = !tableLayoutPanel1.Visible;
			toolTip1.SetToolTip(check_ShowFilters, tableLayoutPanel1.Visible ? Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FilterButtonDownTooltip : Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FilterButtonUpTooltip);
			this.txtPattern.Focus();
		}

		/// <summary>
		/// Shows the selection dialog seeded with the current selection. An empty result switches
		/// back to all-objects mode and nulls the selection.
		/// </summary>
		private void BtnPartialClick(object sender, EventArgs e)
		{
			PartialSelectionList selectionList = new PartialSelectionList(m_PartialSelection);
			UIServices.Environment.ShowModalDialog(selectionList);

			m_PartialSelection = selectionList.SelectedObjects;

			if (m_PartialSelection.Count == 0)
			{
				m_IsPartialSelection = false;
				m_PartialSelection = null;
			}
			else
			{
				m_IsPartialSelection = true;
			}

			SetPartialModeLabel();
		}

		private void LnkServerLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenDorveLiaPage();
		}

		/// <summary>
		/// Retry link shown after a failed receive or during a commit. It runs a preview-only
		/// check.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FireCheckForModifications(false);
		}

		/// <summary>
		/// Sends the trimmed pattern and the selected category to both the preview and the results
		/// tabs. Any exception is swallowed, for example when nothing is selected in the combo, and
		/// the filters then stay as they were.
		/// </summary>
		private void FiltersChanged()
		{
			try
			{
				string text = txtPattern.Text.Trim();
				var dialog = ultraComboEditor1.SelectedItem.DataValue as SelectObjectDialogCategory;

				m_Preview.FiltersChanged(text, dialog);
				m_Results.FiltersChanged(text, dialog);
			}
			catch { }
		}

		private void ComboFilterSelectionChanged(object sender, EventArgs e)
		{
			if (sender is Infragistics.Win.UltraWinEditors.UltraComboEditor)
				FiltersChanged();
		}

		private void TxtPatternTextChanged(object sender, EventArgs e)
		{
			FiltersChanged();
		}

		/// <summary>
		/// Cancel mode cancels the running task. During a check, a press only sets m_UpdateAll, and
		/// the completion handler then applies the changes. If the preview has enabled rows, only
		/// those are updated. Otherwise a new check runs that goes straight on to update.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (m_ButtonMode == UpdateButtonMode.Cancel)
			{
				m_UpdateTask.Cancel = true;
				btnUpdate.Enabled = false;
			}
			else if (m_IsCheckingForModifications)
			{
				m_UpdateAll = true;
				btnUpdate.Enabled = false;
			}
			else if (m_Preview.ResultList.Any(p => p.Enabled))
			{
				m_Preview.UpdateSelectedItems();
			}
			else
			{
				FireCheckForModifications(true);
			}
		}

        /// <summary>
        /// On OK the chosen revision is stored. SetRevisionLabel resets the label to "newest", so
        /// the revision number written after it is what remains when an id was chosen.
        /// </summary>
        private void btn_Revision_Click(object sender, EventArgs e)
        {
            using (var revisionDialog = new UpdateToRevisionDialog())
            {
                UIServices.Environment.ShowModalDialog(revisionDialog);
                if (revisionDialog.DialogResult == DialogResult.OK)
                {
                    m_RevisionId = revisionDialog.RevisionId;
                    SetRevisionLabel();

                    if (m_RevisionId != null)
                    {
                        this.m_RevisionValue.Text = m_RevisionId.ToString();
                    }
                }
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Detaches SelectionChanged while the categories load so that filling the combo does not
        /// run FiltersChanged. The finally block reattaches it even if loading throws.
        /// </summary>
        private void LoadTypesCombo()
		{
			this.ultraComboEditor1.SelectionChanged -= new System.EventHandler(this.ComboFilterSelectionChanged);

			try
			{
				LoadComboTypes(ultraComboEditor1);
			}
			finally
			{
				ultraComboEditor1.SelectionChanged += new System.EventHandler(this.ComboFilterSelectionChanged);
			}
		}

		/// <summary>
		/// Hides the filter and refresh controls until a check shows them, fills the server, remote
		/// KB, version and last-update fields, and captures label9's font. Both fonts are static
		/// fields, so each new instance overwrites them.
		/// </summary>
		private void InitializeControls()
		{
			// Hiding controls until they are needed
			check_ShowFilters.Visible = false;
			btnRefreshPendingUpdate.Visible = false;
			tableLayoutPanel1.Visible = false;
			linkLabel1.Visible = false;

			// Initializing filters
			LoadTypesCombo();

			// Initializing controls
			lnkServer.Text = UIServices.KB.CurrentKB.GetDorveLiaUrl();
			label5.Text = UIServices.KB.CurrentKB.GetRemoteKBName();
			label6.Text = UIServices.KB.CurrentModel.GetRemoteVersionName();
			label7.Text = UIServices.KB.CurrentModel.LastUpdateDate.ToLocalTime().ToString();

            m_RevisionValue.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.NewestRevision;


			btnUpdate.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Update;
			SetPartialModeLabel();

			m_standardFont = label9.Font;
			m_boldFont = new Font(m_standardFont, FontStyle.Bold);
		}

		/// <summary>
		/// Blocking Invoke off the UI thread. Label9 shows "partial selection" in bold or "all" in
		/// the standard font.
		/// </summary>
		private void SetPartialModeLabel()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(SetPartialModeLabel));
				return;
			}

			if (m_IsPartialSelection)
			{
				label9.Font = m_boldFont;
				label9.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.PartialSelection;
			}
			else
			{
				label9.Font = m_standardFont;
				label9.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.All;
			}
		}

        /// <summary>
        /// The font follows the partial-selection flag, not the revision. The text is always reset
        /// to "newest", and btn_Revision_Click overwrites it when a revision id is set.
        /// </summary>
        private void SetRevisionLabel()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(SetRevisionLabel));
                return;
            }

            if (m_IsPartialSelection)
            {
                m_RevisionValue.Font = m_boldFont;
            }
            else
            {
                m_RevisionValue.Font = m_standardFont;
            }

            m_RevisionValue.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.NewestRevision;
        }

		/// <summary>
		/// Records the mode that btnUpdate_Click checks, sets the caption, and always enables the
		/// button. The enabled state that ChangeControlsStatus computed just before is therefore
		/// overridden.
		/// </summary>
		private void ChangeUpdateButtonMode(UpdateButtonMode mode)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => ChangeUpdateButtonMode(mode)));
				return;
			}

			m_ButtonMode = mode;

			switch (mode)
			{
				case UpdateButtonMode.Update:
					this.btnUpdate.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Update;
					break;
				case UpdateButtonMode.Cancel:
					this.btnUpdate.Text = Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Cancel;
					break;
			}
			btnUpdate.Enabled = true;
		}

		/// <summary>
		/// OpenCurrentVersion is answered here and always reported as handled. Every other command
		/// is delegated to the active child tab.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.TeamDevClientUI.OpenCurrentVersion)
			{
				QueryOpenCurrentVersion(commandData, ref status);
				return true;
			}
			else
			{
				TeamWorkingDialogTab activeTab = GetActiveTab();
				return (activeTab != null && activeTab.QueryState(cmdKey, commandData, ref status));
			}
		}

		/// <summary>
		/// Shows the wait cursor and restores it in finally, even when a branch throws. Ignoring an
		/// item reloads the ignored list. Un-ignoring something runs a full check again so the item
		/// can reappear in the preview.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				if (cmdKey == CommandKeys.TeamDevClientUI.AddToIgnoreOnUpdate)
				{
					m_Preview.AddToIgnoreOnUpdate(commandData);
					m_Ignored.LoadIgnoredUpdateObjects();
					return true;
				}
				else if (cmdKey == CommandKeys.TeamDevClientUI.RemoveFromIgnoreOnUpdate)
				{
					if (m_Ignored.RemoveFromIgnoreOnUpdate(commandData))
					{
						this.CheckForModifications();
					}
					return true;
				}
				else if (cmdKey == CommandKeys.TeamDevClientUI.OpenCurrentVersion)
				{
					OpenCurrentVersion(commandData);
					return true;
				}
				else
				{
					TeamWorkingDialogTab activeTab = GetActiveTab();
					return (activeTab != null && activeTab.Exec(cmdKey, commandData));
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The model, KB version and KB entity types hide the command. Other items enable it only
		/// when an object with that Guid exists in the current model. A context that is not an
		/// IExportItem disables it.
		/// </summary>
		private void QueryOpenCurrentVersion(CommandData commandData, ref CommandStatus status)
		{
			IExportItem item = commandData.Context as IExportItem;
			if (item != null)
			{
				Guid type = item.Type;
				if (type == EntityType.BuiltInType.Model || type == EntityType.BuiltInType.KnowledgeBaseVersion || type == EntityType.BuiltInType.KnowledgeBase)
				{
					status.State = CommandState.Invisible;
				}
				else
				{
					if (UIServices.KB.CurrentModel.Objects.Get(item.Guid) != null)
					{
						status.State = CommandState.Enabled;
					}
					else
					{
						status.State = CommandState.Disabled;
					}
				}
			}
			else
			{
				status.State = CommandState.Disabled;
			}
		}

		/// <summary>
		/// Uses a direct cast, relying on QueryOpenCurrentVersion having enabled the command only
		/// for IExportItem contexts that exist in the model.
		/// </summary>
		private void OpenCurrentVersion(CommandData commandData)
		{
			IExportItem item = (IExportItem)commandData.Context;
			UIServices.Objects.Open(UIServices.KB.CurrentModel.Objects.Get(item.Guid), OpenDocumentOptions.CurrentVersion);
		}
		#endregion

		#region Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Tab control holding the preview, ignored and results pages. The constructor hides it
		/// until a check or update starts.
		/// </summary>
		private Jalnora.FrameworkDE.Controls.GxUltraTabControl Wizard;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabIgnore;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel lnkServer;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox scopeGroup;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnPartial;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox chkKB;
		/// <summary>
		/// Read-only textboxes that display the remote KB name, remote version name and last update
		/// date.
		/// </summary>
		private System.Windows.Forms.TextBox label5;
		private System.Windows.Forms.TextBox label7;
		private System.Windows.Forms.TextBox label6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblUpdateInfo;
		private Jalnora.Core.UI.Controls.TransparentPictureBox statusPic;
		private System.Windows.Forms.Button btnRefreshPendingUpdate;
		private System.Windows.Forms.CheckBox check_ShowFilters;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
		private System.Windows.Forms.TextBox txtPattern;
		private System.Windows.Forms.Panel headerPanel;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panelObjects;
		private System.Windows.Forms.Label m_RevisionValue;
		private System.Windows.Forms.Button btn_Revision;
		private System.Windows.Forms.Label m_lblToRevision;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingUpdateTab));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabIgnore = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelObjects = new System.Windows.Forms.Panel();
            this.check_ShowFilters = new System.Windows.Forms.CheckBox();
            this.btnRefreshPendingUpdate = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.statusPic = new Jalnora.Core.UI.Controls.TransparentPictureBox();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.Wizard = new Jalnora.FrameworkDE.Controls.GxUltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPattern = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.TextBox();
            this.lnkServer = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.scopeGroup = new System.Windows.Forms.GroupBox();
            this.m_RevisionValue = new System.Windows.Forms.Label();
            this.btn_Revision = new System.Windows.Forms.Button();
            this.m_lblToRevision = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPartial = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.chkKB = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.panelObjects.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wizard)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            this.panel4.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.scopeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // tabIgnore
            // 
            resources.ApplyResources(this.tabIgnore, "tabIgnore");
            this.tabIgnore.Name = "tabIgnore";
            // 
            // ultraTabPageControl3
            // 
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.panelObjects);
            this.panel2.Controls.Add(this.headerPanel);
            this.panel2.Name = "panel2";
            // 
            // panelObjects
            // 
            resources.ApplyResources(this.panelObjects, "panelObjects");
            this.panelObjects.Controls.Add(this.check_ShowFilters);
            this.panelObjects.Controls.Add(this.btnRefreshPendingUpdate);
            this.panelObjects.Controls.Add(this.panel3);
            this.panelObjects.Controls.Add(this.panel4);
            this.panelObjects.Name = "panelObjects";
            // 
            // check_ShowFilters
            // 
            resources.ApplyResources(this.check_ShowFilters, "check_ShowFilters");
            this.check_ShowFilters.BackgroundImage = global::Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Packages.TeamDevClient.UI.Resources.Images.Filter);
            this.check_ShowFilters.Name = "check_ShowFilters";
            this.check_ShowFilters.UseVisualStyleBackColor = true;
            this.check_ShowFilters.CheckedChanged += new System.EventHandler(this.check_ShowFilters_CheckedChanged);
            // 
            // btnRefreshPendingUpdate
            // 
            resources.ApplyResources(this.btnRefreshPendingUpdate, "btnRefreshPendingUpdate");
            this.btnRefreshPendingUpdate.BackgroundImage = global::Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Packages.TeamDevClient.UI.Resources.Images.Refresh);
            this.btnRefreshPendingUpdate.Name = "btnRefreshPendingUpdate";
            this.btnRefreshPendingUpdate.UseVisualStyleBackColor = true;
            this.btnRefreshPendingUpdate.Click += new System.EventHandler(this.BtnRefreshClick);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.tableLayoutPanel1);
            this.panel3.Name = "panel3";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.statusPic);
            this.panel1.Controls.Add(this.lblUpdateInfo);
            this.panel1.Controls.Add(this.Wizard);
            this.panel1.Name = "panel1";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // statusPic
            // 
            resources.ApplyResources(this.statusPic, "statusPic");
            this.statusPic.BackColor = System.Drawing.Color.White;
            this.statusPic.Name = "statusPic";
            this.statusPic.TabStop = false;
            // 
            // lblUpdateInfo
            // 
            resources.ApplyResources(this.lblUpdateInfo, "lblUpdateInfo");
            this.lblUpdateInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            // 
            // Wizard
            // 
            this.Wizard.AllowTabClosing = false;
            this.Wizard.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.HeaderArea;
            this.Wizard.Controls.Add(this.ultraTabSharedControlsPage1);
            this.Wizard.Controls.Add(this.ultraTabPageControl2);
            this.Wizard.Controls.Add(this.ultraTabPageControl3);
            this.Wizard.Controls.Add(this.tabIgnore);
            resources.ApplyResources(this.Wizard, "Wizard");
            this.Wizard.Name = "Wizard";
            this.Wizard.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.Wizard.StyleSetName = "UltraTree and GroupView Correction";
            this.Wizard.TabPageMargins.Bottom = 0;
            this.Wizard.TabPageMargins.Left = 0;
            this.Wizard.TabPageMargins.Right = 0;
            this.Wizard.TabPageMargins.Top = 0;
            ultraTab1.AllowClosing = Infragistics.Win.DefaultableBoolean.False;
            ultraTab1.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Never;
            ultraTab1.Key = "PREVIEW";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab2.Key = "IGNORED_UPDATES";
            ultraTab2.TabPage = this.tabIgnore;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab3.Key = "UPDATE";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            this.Wizard.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.Wizard.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraComboEditor1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPattern, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Name = "label11";
            // 
            // ultraComboEditor1
            // 
            resources.ApplyResources(this.ultraComboEditor1, "ultraComboEditor1");
            this.ultraComboEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Name = "cboCategory";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Name = "label10";
            // 
            // txtPattern
            // 
            resources.ApplyResources(this.txtPattern, "txtPattern");
            this.txtPattern.Name = "txtPattern";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.btnUpdate);
            this.panel4.Name = "panel4";
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // headerPanel
            // 
            resources.ApplyResources(this.headerPanel, "headerPanel");
            this.headerPanel.Controls.Add(this.groupBox1);
            this.headerPanel.Controls.Add(this.scopeGroup);
            this.headerPanel.Name = "headerPanel";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lnkServer);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.SystemColors.Window;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label7.Name = "label7";
            this.label7.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.SystemColors.Window;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label6.Name = "label6";
            this.label6.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.SystemColors.Window;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label5.Name = "label5";
            this.label5.ReadOnly = true;
            // 
            // lnkServer
            // 
            resources.ApplyResources(this.lnkServer, "lnkServer");
            this.lnkServer.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.lnkServer.Name = "lnkServer";
            this.lnkServer.TabStop = true;
            this.lnkServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkServerLinkClicked);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // scopeGroup
            // 
            resources.ApplyResources(this.scopeGroup, "scopeGroup");
            this.scopeGroup.Controls.Add(this.m_RevisionValue);
            this.scopeGroup.Controls.Add(this.btn_Revision);
            this.scopeGroup.Controls.Add(this.m_lblToRevision);
            this.scopeGroup.Controls.Add(this.label9);
            this.scopeGroup.Controls.Add(this.btnPartial);
            this.scopeGroup.Controls.Add(this.label8);
            this.scopeGroup.Controls.Add(this.chkKB);
            this.scopeGroup.Name = "scopeGroup";
            this.scopeGroup.TabStop = false;
            // 
            // m_RevisionValue
            // 
            resources.ApplyResources(this.m_RevisionValue, "m_RevisionValue");
            this.m_RevisionValue.Name = "m_RevisionValue";
            // 
            // btn_Revision
            // 
            resources.ApplyResources(this.btn_Revision, "btn_Revision");
            this.btn_Revision.Name = "btn_Revision";
            this.btn_Revision.UseVisualStyleBackColor = true;
            this.btn_Revision.Click += new System.EventHandler(this.btn_Revision_Click);
            // 
            // m_lblToRevision
            // 
            resources.ApplyResources(this.m_lblToRevision, "m_lblToRevision");
            this.m_lblToRevision.Name = "m_lblToRevision";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // btnPartial
            // 
            resources.ApplyResources(this.btnPartial, "btnPartial");
            this.btnPartial.Name = "btnPartial";
            this.btnPartial.UseVisualStyleBackColor = true;
            this.btnPartial.Click += new System.EventHandler(this.BtnPartialClick);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // chkKB
            // 
            resources.ApplyResources(this.chkKB, "chkKB");
            this.chkKB.Name = "chkKB";
            this.chkKB.UseVisualStyleBackColor = true;
            // 
            // TeamWorkingUpdateTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Name = "TeamWorkingUpdateTab";
            this.Load += new System.EventHandler(this.attachDisposableResources);
            this.Disposed += new System.EventHandler(this.detachDisposableResources);
            this.panel2.ResumeLayout(false);
            this.panelObjects.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wizard)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.scopeGroup.ResumeLayout(false);
            this.scopeGroup.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Frees the loader bitmap registered under resId when the control is disposed.
		/// </summary>
		private void detachDisposableResources(object sender, EventArgs e)
		{
			GdiHelper.freeLoaderBitmap(resId);
		}

		/// <summary>
		/// On Load, gets the animated loader image for statusPic and keeps its id so
		/// detachDisposableResources can free it.
		/// </summary>
		private void attachDisposableResources(object sender, EventArgs e)
		{
			var loaderResult = GdiHelper.getLoaderBitmap();
			this.statusPic.Image = loaderResult.Item1;
			this.resId = loaderResult.Item2;
		}
		#endregion

		#region ReceiveChangesResult internal class
		/// <summary>
		/// Carries the receive outcome and its output section id from ReceiveChanges to the
		/// completion handlers, which close that section.
		/// </summary>
		private class ReceiveChangesResult
		{
			#region Attributes

			public bool Suceeded;
			public string SectionId;

			#endregion

			#region Constructor

			public ReceiveChangesResult(bool suceeded, string sectionId)
			{
				Suceeded = suceeded;
				SectionId = sectionId;
			}

			#endregion
		}
		#endregion

		/// <summary>
		/// Modes of btnUpdate, chosen by ChangeUpdateButtonMode and checked by btnUpdate_Click.
		/// </summary>
		private enum UpdateButtonMode
		{
			Update,
			Cancel
		}

		/// <summary>
		/// Loader bitmap id. It stays -1 until attachDisposableResources runs.
		/// </summary>
		private int resId = -1;

        /// <summary>
        /// Keys that must match the Key values given to the three tabs in InitializeComponent.
        /// EnsureTabContent and GetActiveTab switch on them.
        /// </summary>
        internal class TabKeys
        {
            /// <summary>
            /// To be used inside UltraTabControl logic
            /// </summary>
            public const string UPDATE = "UPDATE";
            public const string PREVIEW = "PREVIEW";
            public const string IGNORED_UPDATES = "IGNORED_UPDATES";
        }
        private static Font m_standardFont, m_boldFont;
    }
}
