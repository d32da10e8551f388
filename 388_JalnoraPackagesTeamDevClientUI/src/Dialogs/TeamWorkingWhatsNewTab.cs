/*
 * Shows the commit revisions of a chosen remote version, page by page, with a free-text search
 * plus optional date, user, revision-id and type filters that are turned into a query string.
 * Choosing a version or applying filters resets the query, page and cached revisions. A
 * BackgroundWorker then fetches a page through UIServices.TeamDevClient.GetRevisions and merges
 * new revisions into m_Revisions, and the completion handler passes them to the visualizer and
 * decides whether another page may be requested. The version list is requested from the owning
 * dialog, which reports back through LoadVersionsCompleted or ServerVersionsChanged. Calls from
 * other threads are marshalled through UIServices.Environment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.TeamDevClient.BL;
using EldeRen.TeamDevClient.Architecture.BL;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.Common.Events;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Core.UI.Controls;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    public partial class TeamWorkingWhatsNewTab : TeamWorkingDialogTab
    {
        /// <summary>
        /// Renders the revisions and calls ShowNext when more are wanted; command, copy and close
        /// handling are forwarded to it.
        /// </summary>
        private readonly TeamWorkingRevisionsVisualizer m_Visualizer;
        /// <summary>
        /// Revisions loaded so far for the current query, keyed by commit date and Guid so a
        /// revision returned again on a later page is not added twice. The worker replaces the
        /// whole dictionary rather than adding to it.
        /// </summary>
        private Dictionary<RevisionIdentity, IKBVersionRevision> m_Revisions = new Dictionary<RevisionIdentity, IKBVersionRevision>();
        /// <summary>
        /// Versions last loaded into versionsEdit1; null until the first list arrives, which is how
        /// OnLoad knows to request versions.
        /// </summary>
        private List<IKBVersion> m_RemoteVersions;
        /// <summary>
        /// Page index passed to GetRevisions, starting at 1 and reset to 1 whenever the version or
        /// query changes.
        /// </summary>
        private int m_Page = 1;
        /// <summary>
        /// Whether the visualizer may offer another page; computed in LoadItemsAfterComplete.
        /// </summary>
        private bool m_NextPageEnable;
        /// <summary>
        /// Query sent to the server; every value this class assigns ends with "operation:Commit".
        /// </summary>
        private string m_Query;
        private readonly object m_OperationLock = new object();
        /// <summary>
        /// Set by ShowNext while a page load is pending and cleared in LoadItemsAfterComplete;
        /// always read and written under m_OperationLock.
        /// </summary>
        private bool m_LoadingRevisions;

        public TeamWorkingWhatsNewTab() : this(null)
        {
        }

        /// <summary>
        /// Version editor events are wired right after InitializeComponent. The visualizer is built
        /// over the still-empty m_Revisions values with ShowNext as its paging callback and is
        /// docked into panel1 next to the status picture.
        /// </summary>
        public TeamWorkingWhatsNewTab(TeamWorkingDialog dialog): base(dialog)
        {
            InitializeComponent();
            versionsEdit1.ValueChanged += VersionsEdit_ValueChanged;
            versionsEdit1.ChangeNodeText += VersionsEdit_ChangeNodeText;
            tblAdvancedFilters.Visible = false;
            m_NextPageEnable = true;
            LoadTypesCombo();
            toolTip1.SetToolTip(this.btnRefreshVersions, Messages.CommitRefreshButtonTooltip);
            toolTip1.SetToolTip(this.check_ShowFilters, Messages.FilterButtonUpTooltip);
            UIServices.KB.CurrentKB.Events.Participate(this);

            m_Visualizer = new TeamWorkingRevisionsVisualizer(m_Revisions.Values, versionsEdit1.Value, ShowNext);
            panel1.Controls.Add(m_Visualizer);
            m_Visualizer.Dock = DockStyle.Fill;
            EventsService.Events.Participate(this);
        }

        /// <summary>
        /// The combo is filled with SelectionChanged detached so the initial fill does not run
        /// ApplyFilters; the finally re-attaches the handler even if loading throws.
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

        private void ComboFilterSelectionChanged(Object sender, EventArgs e)
        {
            if (sender is Infragistics.Win.UltraWinEditors.UltraComboEditor)
            {
                this.ApplyFilters();
            }
        }

        /// <summary>
        /// A new version starts over: cached revisions are dropped, the query reverts to plain
        /// commits with no filters, and page 1 is fetched.
        /// </summary>
        private void VersionsEdit_ValueChanged(object sender, EventArgs e)
        {
            m_Revisions.Clear();
            m_Query = "operation:Commit";
            m_Page = 1;
            ShowItemsAsync();
        }

        private void ShowItemsAsync()
        {
            // A fresh worker is used per request; the version and page are read here on the UI
            // thread and passed as the argument, so a later change to m_Page does not affect this
            // fetch.
            BackgroundWorker refreshWorker = new BackgroundWorker();
            refreshWorker.DoWork += LoadRssItems;
            refreshWorker.RunWorkerCompleted += LoadItemsAfterComplete;
            refreshWorker.RunWorkerAsync(new object[] { versionsEdit1.Value, m_Page });
        }

        private void LoadItemsAfterComplete(object sender, RunWorkerCompletedEventArgs args)
        {
            // Result is null when no version was selected or the fetch threw; then only the busy
            // state is cleared below.
            if (args.Result != null)
            {
                // Result holds the number of revisions the server returned for this page and
                // whether it was page 1.
                int? revisionsCount = (int?)((object[])args.Result)[0];
                bool showItems = (bool)((object[])args.Result)[1];
                List<IKBVersionRevision> revisions;
                lock (m_Revisions)
                {
                    revisions = m_Revisions.Values.ToList();
                }
                var noNextPage = ((revisionsCount.HasValue && revisionsCount.HasValue && revisionsCount.Value <= 0));
                var dateCount = m_Revisions.Count;
                // Paging stays on only when the cache is a non-empty multiple of 50 and the last
                // page was not empty. E.g. 100 cached after a page of 50 keeps it on; 73 cached,
                // or a page returning 0, turns it off.
                if (dateCount == 0 || ((dateCount % 50) != 0) || noNextPage)
                {
                    m_NextPageEnable = false;
                }
                else
                {
                    m_NextPageEnable = true;
                }

                m_Visualizer.SetRevisions(revisions, versionsEdit1.Value, showItems);
                m_Visualizer.Dock = DockStyle.Fill;
                // Multiple selection is allowed only with all three text filters empty and the
                // type combo on index 0.
                m_Visualizer.SetMultipleSelection(this.ShouldEnableMultipleSelection());

                lock (m_OperationLock)
                {
                    // Clearing the flag lets ShowNext request another page.
                    m_LoadingRevisions = false;
                }
            }
            // Runs on both branches, so controls are re-enabled after a failed or empty fetch too.
            ChangeStatus(false);
        }

        private bool ShouldEnableMultipleSelection()
        {
            return string.IsNullOrEmpty(this.txtBoxSearch.Text)  && string.IsNullOrEmpty(this.txtBox_RevisionIdS.Text) 
                 && string.IsNullOrEmpty(this.txtBox_Users.Text) && this.ultraComboEditor1.SelectedIndex==0;
        }

        /// <summary>
        /// Runs on the worker thread. Builds a new dictionary from the existing entries plus
        /// returned revisions whose key is not yet present, then swaps it into m_Revisions under
        /// its lock.
        /// </summary>
        private void LoadRssItems(object sender, DoWorkEventArgs args)
        {
            Dictionary<RevisionIdentity, IKBVersionRevision> revisions;
            try
            {
                CommonServices.Output.SelectOutput("Team Development");
                ChangeStatus(true);
                object[] param = (object[])args.Argument;
                int page = (int)param[1];
                IKBVersion server = param[0] as IKBVersion;
                // With no version, the method exits with Result unset and m_Revisions untouched.
                if (server == null)
                    return;

                IEnumerable<IKBVersionRevision> result = UIServices.TeamDevClient.GetRevisions(server, m_Query, page);

                revisions = m_Revisions.Concat(result.
                                                Where(revision => !m_Revisions.ContainsKey(new RevisionIdentity(revision.CommitDate, revision.Guid))).
                                                Select(newRevision => new KeyValuePair<RevisionIdentity, IKBVersionRevision>(new RevisionIdentity(newRevision.CommitDate, newRevision.Guid), newRevision))).ToDictionary(item=>item.Key,item=>item.Value);
                // Counts every returned revision, including ones already cached; a count of 0 is
                // what stops paging.
                int? filtersCount = result.Count();
                var showItems = (page == 1);

                args.Result = new object[] { filtersCount, showItems };
            }
            catch
            {
                // On any exception the cache is replaced with an empty one and Result is not set.
                revisions = new Dictionary<RevisionIdentity, IKBVersionRevision>();
            }

            lock (m_Revisions)
            {
                m_Revisions = revisions;
            }
        }

        /// <summary>
        /// Shows the status picture, disables the inputs and lets the visualizer page only when
        /// paging is enabled and nothing is loading. Calls from other threads are re-posted to the
        /// UI thread with BeginInvoke.
        /// </summary>
        private void ChangeStatus(bool working)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(() => ChangeStatus(working)));
                return;
            }

            statusPic.BringToFront();
            statusPic.Visible = working;
            EnableControls(!working);
            m_Visualizer.ChangeStatus(m_NextPageEnable && !working);
        }

        /// <summary>
        /// Covers every input control except check_ShowFilters.
        /// </summary>
        private void EnableControls(bool enable)
        {
            btnRefreshVersions.Enabled = enable;
            versionsEdit1.Enabled = enable;            
            dateAfter.Enabled = enable;
            dateBefore.Enabled = enable;
            this.txtBox_RevisionIdS.Enabled = enable;
            this.txtBox_Users.Enabled = enable;
            this.ultraComboEditor1.Enabled = enable;
            txtBoxSearch.Enabled = enable;
        }

        private void RefreshRssClick(Object sender, EventArgs e)
        {
            ApplyFilters();
        }

        /// <summary>
        /// Advanced filters are added only while check_ShowFilters is checked; the search text is
        /// always appended. E.g. user "x" with search "y" gives " user:x y operation:Commit".
        /// </summary>
        private void ApplyFilters()
        {
            StringBuilder queryParam = new StringBuilder();
            if (check_ShowFilters.Checked)
            {
                // A date editor left at its MinDate counts as unset; dates are written
                // year/month/day without zero padding.
                if (!dateBefore.DateTime.Equals(dateBefore.MinDate))
                {
                    queryParam.Append(" before:");
                    queryParam.Append(this.dateBefore.DateTime.Year.ToString()).Append('/');
                    queryParam.Append(this.dateBefore.DateTime.Month.ToString()).Append('/');
                    queryParam.Append(this.dateBefore.DateTime.Day.ToString());
                }


                if (!this.dateAfter.DateTime.Equals(this.dateAfter.MinDate))
                {
                    queryParam.Append(" after:");
                    queryParam.Append(this.dateAfter.DateTime.Year.ToString()).Append('/');
                    queryParam.Append(this.dateAfter.DateTime.Month.ToString()).Append('/');
                    queryParam.Append(this.dateAfter.DateTime.Day.ToString());
                }
                if (!string.IsNullOrEmpty(this.txtBox_Users.Text))
                {                    
                    queryParam.Append(" user:");
                    queryParam.Append(this.txtBox_Users.Text);
                }
                if (!string.IsNullOrEmpty(this.txtBox_RevisionIdS.Text))
                {
                    queryParam.Append(" #");
                    queryParam.Append(this.txtBox_RevisionIdS.Text);
                }
                // Index 0 adds no type filter; other entries use their display text with spaces
                // removed, e.g. "Foo Bar" becomes "FooBar".
                if (this.ultraComboEditor1?.SelectedItem!=null && this.ultraComboEditor1.SelectedIndex > 0)
                {                    
                    var value= this.ultraComboEditor1?.SelectedItem.DisplayText;
                    value = String.Join(String.Empty, value.Split(' '));
                    queryParam.Append(" type:");
                    queryParam.Append(value);
                }
            }
            queryParam.Append(" ");
            queryParam.Append(this.txtBoxSearch.Text);
            m_Query = queryParam?.ToString() + " operation:Commit";
            m_Page = 1;
            m_Revisions.Clear();

            // Without a selected version the version list is requested instead of revisions.
            if (versionsEdit1.Value == null)
            {
                FireLoadVersions();
            }
            else
            {
                ShowItemsAsync();
            }
        }

        /// <summary>
        /// On first load only, the editor is preset with a helper built from the model's remote
        /// version id and name, then the full list is requested.
        /// </summary>
        public override void OnLoad()
        {
            if (m_RemoteVersions == null)
            {
                versionsEdit1.Value = new KBVersion.Helper
                {
                    Id = UIServices.KB.CurrentModel.GetRemoteVersionId(),
                    Name = UIServices.KB.CurrentModel.GetRemoteVersionName()
                };
                FireLoadVersions();
            }
        }

        private void FireLoadVersions()
        {
            // Inputs are disabled synchronously on the UI thread before the dialog starts loading;
            // completion comes back through LoadVersionsCompleted.
            UIServices.Environment.Invoke(new Action(() => { this.EnableVersionsCombo(false); }));
            Dialog.FireLoadVersions();
        }

        private void EnableVersionsCombo(bool enable)
        {
            // Shows the wait cursor while disabled; paging is offered only when enabled and a next
            // page exists.
            Cursor = enable ? Cursors.Arrow : Cursors.WaitCursor;
            EnableControls(enable);
            m_Visualizer.ChangeStatus(m_NextPageEnable & enable);
        }

        /// <summary>
        /// Marshalled to the UI thread. The version list is refreshed only when ServerVersions is
        /// non-null, and controls are re-enabled either way.
        /// </summary>
        internal void LoadVersionsCompleted()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(() => LoadVersionsCompleted()));
                return;
            }

            if (ServerVersions != null)
            {
                UpdateVersionsCombo();
            }

            this.EnableVersionsCombo(true);
        }

        private void UpdateVersionsCombo()
        {
            List<IKBVersion> serverList = ServerVersions.ToList();
            // Reloading is skipped when the new list has the same count and contains every cached
            // id.
            if (m_RemoteVersions != null && m_RemoteVersions.Count == serverList.Count && m_RemoteVersions.All(version => serverList.Any(v => v.Id == version.Id)))
               return;

            m_RemoteVersions = ServerVersions.ToList();
            try
            {
                // The editor is reloaded with ValueChanged detached; if the selection was cleared,
                // the model's remote version is picked, and revisions are fetched manually only
                // when the selected id differs from before.
                versionsEdit1.ValueChanged -= VersionsEdit_ValueChanged;
                IKBVersion currentValue = versionsEdit1.Value;
                versionsEdit1.Load(m_RemoteVersions);
                if (versionsEdit1.Value == null)
                {
                    versionsEdit1.Value = m_RemoteVersions.FirstOrDefault(version => version.Id == UIServices.KB.CurrentModel.GetRemoteVersionId());
                }

                if (versionsEdit1.Value != null )
                {
                    if (currentValue == null || currentValue.Id != versionsEdit1.Value.Id)
                    {
                        this.VersionsEdit_ValueChanged(this, new EventArgs());
                    }
                }
            }
            finally
            {
                versionsEdit1.ValueChanged += VersionsEdit_ValueChanged;
            }

            // Re-reads whether the server allows advanced version filters after every reload.
            this.SetAllowAdvanceVersions(UIServices.TeamDevClient.ServerAllowAdvancedVersions());
        }

        /// <summary>
        /// Node text is the version name, plus " (n )" when ContextualInfo has a non-zero
        /// "remindsCount", e.g. "Main (3 )". A null version gives empty text.
        /// </summary>
        private void VersionsEdit_ChangeNodeText(object sender, EntityTreeEdit<IKBVersion>.ChangeNodeTextArgs e)
        {
            IKBVersion _version = e.Value;
            if (_version != null)
            {
                if (_version.ContextualInfo == null || _version.ContextualInfo.FirstOrDefault(info => info.Key == "remindsCount").Value == null || Int32.Parse(_version.ContextualInfo.FirstOrDefault(info => info.Key == "remindsCount").Value) == 0)
                {
                    e.Text = _version.Name;
                }
                else
                {
                    e.Text = _version.Name + " (" + _version.ContextualInfo.FirstOrDefault(info => info.Key == "remindsCount").Value + " )";
                }
            }
            else
            {
                e.Text = String.Empty;
            }

        }

        internal void ServerVersionsChanged()
        {
            UpdateVersionsCombo();
        }

        /// <summary>
        /// Uses synchronous Invoke; the refresh button is disabled while the commit status is
        /// visible.
        /// </summary>
        public override void ChangeCommitStatus(bool visible)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => ChangeCommitStatus(visible)));
                return;
            }
            btnRefreshVersions.Enabled = !visible;
        }

        /// <summary>
        /// Fetches page 1 for the current version without resetting the cache or the query.
        /// </summary>
        private void BtnRefreshVersionsClick(object sender, EventArgs e)
        {
            BackgroundWorker refreshWorker = new BackgroundWorker();
            refreshWorker.DoWork += LoadRssItems;
            refreshWorker.RunWorkerCompleted += LoadItemsAfterComplete;
            refreshWorker.RunWorkerAsync(new object[] { versionsEdit1.Value, 1 });
        }

        /// <summary>
        /// Commands are handled only by the visualizer; false when there is none.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            return (m_Visualizer != null && m_Visualizer.QueryState(cmdKey, commandData, ref status));
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            return (m_Visualizer != null && m_Visualizer.Exec(cmdKey, commandData));
        }

        /// <summary>
        /// Drops the request while a load is pending; otherwise marks loading, advances the page
        /// and starts a fetch.
        /// </summary>
        private void ShowNext(object sender, EventArgs args)
        {
            lock (m_OperationLock)
            {
                if (m_LoadingRevisions)
                    return;
                else
                    m_LoadingRevisions = true;
            }

            m_Page++;
            ShowItemsAsync();
        }

        /// <summary>
        /// Received through the event broker. Lowers the "remindsCount" of the cached version whose
        /// Guid matches the selected one, with ValueChanged detached during the update.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/AfterBringChangesRemindsRemoved")]
        private void RemindRemoved(object sender, BringChangesRemindEventArgs args)
        {
            if(UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(()=> RemindRemoved(sender, args)));
                return;
            }
            versionsEdit1.ValueChanged -= VersionsEdit_ValueChanged;
            IKBVersion _serVer = m_RemoteVersions.FirstOrDefault(ver => ver.Guid == versionsEdit1.Value.Guid);
            if (_serVer != null)
            {
                _serVer.ContextualInfo["remindsCount"] = (Int32.Parse(_serVer.ContextualInfo["remindsCount"]) - 1).ToString();
            }
            versionsEdit1.ValueChanged += VersionsEdit_ValueChanged;
        }

        /// <summary>
        /// Search and date inputs and their labels are shown or hidden together, and the visualizer
        /// is told the same flag.
        /// </summary>
        internal void SetAllowAdvanceVersions(bool enable)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(() => SetAllowAdvanceVersions(enable)));
                return;
            }
            txtBoxSearch.Visible = dateAfter.Visible = dateBefore.Visible = lblFrom.Visible = 
            lblDate.Visible = lblSearch.Visible = enable;
            m_Visualizer.ServerNotAllowAdvancedVersions(enable);
        }

        public override void OnClose()
        {
            if (m_Visualizer != null)
            {
                m_Visualizer.OnClose();
            }
        }

        private void TxtBoxSearchKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search, user or revision-id box applies the filters.
            if (Keys.Return == e.KeyData)
            {
                this.ApplyFilters();
            }
        }

        private void check_ShowFilters_CheckedChanged(object sender, EventArgs e)
        {
			// Toggles the advanced filter row, which the constructor starts hidden, and updates
			// the tooltip.
			tblAdvancedFilters.Visible = !tblAdvancedFilters.Visible;
			toolTip1.SetToolTip(this.check_ShowFilters, tblUserFilter.Visible ? Messages.FilterButtonDownTooltip : Messages.FilterButtonUpTooltip);
        }
		
		/// <summary>
		/// Copies from the focused TextBox if any; otherwise the visualizer copies its own
		/// selection.
		/// </summary>
		public override void CopySelection(CommandData data)
		{
			TextBox focusedTextBox = GetFocusedTextBox(this);
			if (focusedTextBox != null)
			{
				focusedTextBox.Copy();
			}
			else
			{
				m_Visualizer.CopySelection();
			}
		}

		/// <summary>
		/// Pastes only into a focused TextBox; otherwise nothing happens.
		/// </summary>
		public override void PasteClipboard(CommandData data)
		{
			TextBox focusedTextBox = GetFocusedTextBox(this);
			if (focusedTextBox != null)
			{
				focusedTextBox.Paste();
			}
		}

		/// <summary>
		/// Depth-first search of the control tree; returns the first TextBox that has focus, or
		/// null.
		/// </summary>
		private TextBox GetFocusedTextBox(Control ctrl)
		{
			TextBox textBox = ctrl as TextBox;
			if (textBox != null && ctrl.Focused)
			{
				return textBox;
			}
			foreach (Control ctrl2 in ctrl.Controls)
			{
				TextBox focusedTextBox = GetFocusedTextBox(ctrl2);
                if (focusedTextBox != null)
				{
					return focusedTextBox;
				}
			}
			return null;
		}
    }
}
