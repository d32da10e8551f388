/*
 * Hosts a dockable tool window whose tabs (commit, update, history, activity, versions, continuous
 * integration and, optionally, locks) are TeamWorkingDialogTab subclasses placed in
 * GxTabPageWrapper pages. CreateTabs must run before the tab fields are used: it builds the tabs
 * once, adds the lock tab only when the current model uses server locks, and registers the dialog
 * for KB events, which OnClose revokes before clearing the tabs. Page content is attached and
 * loaded only when a page is selected, through EnsureTabContent and LoadIfNeeded. Event-broker
 * handlers move to the UI thread and forward to the tabs concerned, while commands pass from fixed
 * clipboard and undo handling to the active tab and then to the base. Server versions load on a
 * BackgroundWorker into a shared list, guarded by a loading flag and lock, that tabs read through
 * ServerVersions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Core.UI;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using Crownwood.Magic.Controls;
using GeneXus.TeamDevClient.Architecture.BL;
using GeneXus.TeamDevClient.Architecture.BL.Events;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using Messages = Jalnora.Packages.TeamDevClient.UI.Resources.Messages;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	/// <summary>
	/// The Guid attribute gives this type a fixed GUID instead of one generated by the runtime.
	/// </summary>
	[System.Runtime.InteropServices.Guid("0E49659B-FF7D-4103-BFA9-8BC6D5F275B0")]
	public class TeamWorkingDialog : Jalnora.FrameworkDE.AbstractToolWindow
	{
		/// <summary>
		/// Tab titles double as lookup keys: GetTabPage and GetTeamWorkingDialogTab match pages by
		/// these localized strings, so each value must be distinct for a title to resolve to one
		/// tab.
		/// </summary>
		private static class TabKeys
		{
			public static string COMMIT = Messages.Commit;
			public static string WHATSNEW = Messages.History;
			public static string LOCK = Messages.Locks;
			public static string UPDATE = Messages.Update;
			public static string VERSIONS = Messages.Versions;
			public static string ACTIVITY = Messages.Activity;
			public static string CONTINUOUS_INTEGRATION = Messages.ContinuousIntegration;
		}

		#region Miembros privados

		/// <summary>
		/// Guards only m_IsLoadingVersions, so at most one version load or refresh is in progress
		/// at a time.
		/// </summary>
		private readonly object m_VersionLock = new object();
		private TeamWorkingCommitTab m_CommitTab;
		private TeamWorkingUpdateTab m_UpdateTab;
		private TeamWorkingWhatsNewTab m_WhatsNewTab;
		private TeamWorkingVersionsTab m_VersionsTab;
		private TeamWorkingLockTab m_LockTab;
		private TeamWorkingActivityTab m_ActivityTab;
		private TeamWorkingContinuousIntegrationTab m_ContinuosIntegrationTab;
		/// <summary>
		/// Set when a load or refresh starts and cleared at the end of AfterVersionsLoaded.
		/// </summary>
		private bool m_IsLoadingVersions;
		/// <summary>
		/// Stays null until a background load returns a non-null sequence; a null result leaves the
		/// previous list in place.
		/// </summary>
		private List<IKBVersion> m_Versions;

		/// <summary>
		/// Yields nothing before CreateTabs and after OnClose, because both are detected through
		/// m_CommitTab; the versions and lock tabs are checked separately, while the rest are
		/// assumed to exist whenever the commit tab does.
		/// </summary>
		private IEnumerable<TeamWorkingDialogTab> AllTabs
		{
			get
			{
				if (m_CommitTab != null)
				{
					yield return m_CommitTab;
					yield return m_UpdateTab;
					yield return m_WhatsNewTab;
					yield return m_ActivityTab;
					if (m_VersionsTab != null)
						yield return m_VersionsTab;
					if (m_LockTab != null)
						yield return m_LockTab;
					yield return m_ContinuosIntegrationTab;
				}
			}
		}

		/// <summary>
		/// Maps the selected page to its tab by title; it throws when no page is selected and
		/// returns null for a title that is not in TabKeys.
		/// </summary>
		private TeamWorkingDialogTab ActiveTab
		{
			get
			{
				var selectedTab = this.tabbedWindowControl1.ActiveTab;
				if (selectedTab == null)
					throw new InvalidOperationException();

				return GetTeamWorkingDialogTab(selectedTab.Title);
			}
		}

		#endregion

		public TeamWorkingDialog()
		{
			InitializeComponent();
			m_Versions = null;
			// Publishes the KB helper as the property selection straight away, before any tab
			// exists.
			ShowTeamDevProperties();
			this.Load += TeamWorkingDialog_Load;
		}

		/// <summary>
		/// The server query runs on a thread-pool thread so the window does not block while
		/// loading; if no server info comes back, AllowCheckoutVersion keeps its current value.
		/// </summary>
		private async void TeamWorkingDialog_Load(object sender, EventArgs e)
		{
			var result = await Task.Run(() => GetServerInfo());
			
			if (result != null)
				AllowCheckoutVersion = result.AllowCheckoutVersion;
		}
		
		private ServerInfo GetServerInfo()
		{
			return UIServices.TeamDevClient.GetServerInfo();
		}
		
		#region Dialog Members

		private System.Drawing.Icon m_Icon;
		public override System.Drawing.Icon Icon
		{
			get
			{
				// The image is fetched once and then reused from the field.
				m_Icon = m_Icon ?? Jalnora.Packages.TeamDevClient.UI.Resources.Images.TeamDevelopmentIcon;
				return m_Icon;
			}
		}

		/// <summary>
		/// The getter always returns the localized team-development name, whatever value the setter
		/// stored in the base.
		/// </summary>
		public override string ToolName
		{
			get
			{
				return Jalnora.Packages.TeamDevClient.UI.Resources.Messages.TeamDev;
			}
			set
			{
				base.ToolName = value;
			}
		}		

		/// <summary>
		/// KB events are revoked first so no handler reaches tabs that are being torn down. The
		/// tabs close before the base, each page then drops its single hosted control, and nulling
		/// the fields empties AllTabs so that CreateTabs builds fresh tabs next time.
		/// </summary>
		public override void OnClose()
		{
			UIServices.KB.CurrentKB.Events.Revoke(this);
			foreach (TeamWorkingDialogTab tab in AllTabs)
			{
				tab.OnClose();
			}
			base.OnClose();
			foreach (GxTabPage tabPage in this.tabbedWindowControl1.Tabs)
			{
				if (tabPage.Controls.Count == 1)
				{
					tabPage.Controls.RemoveAt(0);
				}
			}
			m_CommitTab = null;
			m_WhatsNewTab = null;
			m_ActivityTab = null;
			m_ContinuosIntegrationTab = null;
			m_LockTab = null;
			m_UpdateTab = null;
			m_VersionsTab = null;
		}

        /// <summary>
        /// Requires CreateTabs to have run, since m_CommitTab is used without a null check.
        /// </summary>
        public void CommitObjects(List<EntityKey> keys)
        {
            SetActiveTab(TabKeys.COMMIT);
            m_CommitTab.CommitObjects(keys);
        }

		public void Commit()
		{
			SetActiveTab(TabKeys.COMMIT);
			// A frozen version still switches to the commit tab but skips the commit-all.
			if (!UIServices.KB.CurrentModel.KBVersion.IsFrozen)
			{
				m_CommitTab.CommitAll();
			}
		}

		/// <summary>
		/// Partial update and PartialPreview both go through the update tab and differ only in the
		/// call made on it.
		/// </summary>
		public void PartialUpdate(List<KBObject> objects)
		{
			SetActiveTab(TabKeys.UPDATE);
			m_UpdateTab.FirePartialUpdate(objects);
		}

		public void PartialPreview(List<KBObject> objects)
		{
			SetActiveTab(TabKeys.UPDATE);
			m_UpdateTab.FirePartialPreview(objects);
		}

		/// <summary>
		/// An unknown key is ignored and the current page stays selected.
		/// </summary>
		private void SetActiveTab(string tabKey)
		{
			GxTabPage tabPage = this.tabbedWindowControl1.GetTabPage(tabKey);
			if (tabPage != null)
			{
				this.tabbedWindowControl1.ActiveTab = tabPage;
			}
		}

		/// <summary>
		/// Resets every tab and then closes this window by its Id; OnAfterSetActiveVersion relies
		/// on this when the active version changes.
		/// </summary>
		public override void Reset()
		{
			foreach (TeamWorkingDialogTab tab in AllTabs)
			{
				tab.Reset();
			}
			UIServices.ToolWindows.CloseToolWindow(Id);
			base.Reset();
		}
        #endregion

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/DisconnectedModel")]
		public void OnDisconnectedModel(object sender, KBModelEventArgs args)
		{
			// Only a disconnect of the current model matters; on a worker thread the handler calls
			// itself again on the UI thread before closing the window.
			if (args.KBModel == UIServices.KB.CurrentModel)
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.Invoke((Action)(() => OnDisconnectedModel(sender, args)));
					return;
				}

				UIServices.ToolWindows.CloseToolWindow(this.Id);
			}
		}

		/// <summary>
		/// The five core edit commands are always reported enabled, whichever tab is active, so
		/// Exec handles them too. Any other command is offered to the active tab and then to the
		/// base.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.SelectAll)
			{
				status.State = CommandState.Enabled;
				return true;
			}
			if (cmdKey == CommandKeys.Core.Copy)
			{
				status.State = CommandState.Enabled;
				return true;
			}
			if (cmdKey == CommandKeys.Core.Cut)
			{
				status.State = CommandState.Enabled;
				return true;
			}
			if (cmdKey == CommandKeys.Core.Paste)
			{
				status.State = CommandState.Enabled;
				return true;
			}
			if (cmdKey == CommandKeys.Core.Undo)
			{
				status.State = CommandState.Enabled;
				return true;
			}
			TeamWorkingDialogTab tab = ActiveTab;
			if (tab != null && tab.QueryState(cmdKey, commandData, ref status))
			{
				return true;
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}

		/// <summary>
		/// Each edit command returns true once forwarded, even when the tab's default handler does
		/// nothing.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.Copy)
			{
                if (ActiveTab != null)
                    ActiveTab.CopySelection(commandData);

				return true;
			}
			if (cmdKey == CommandKeys.Core.Cut)
			{
				if (ActiveTab != null)
					ActiveTab.CutSelection(commandData);

				return true;
			}
			if (cmdKey == CommandKeys.Core.Paste)
			{
                if (ActiveTab != null)
                    ActiveTab.PasteClipboard(commandData);

				return true;
			}
			if (cmdKey == CommandKeys.Core.Undo)
			{
                if (ActiveTab != null)
                    ActiveTab.Undo(commandData);

				return true;
			}
			TeamWorkingDialogTab tab = ActiveTab;
			if (tab != null && tab.Exec(cmdKey, commandData))
			{
				return true;
			}
			return base.Exec(cmdKey, commandData);
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterKBObjectImport")]
		public void KnowledgeManagerKBObjectImportFinish(object sender, Jalnora.Architecture.Common.Services.KBObjectStatusArgs e)
		{
			// Imports into other models are filtered out before any marshalling to the UI thread.
			if (e.Import.Model.Id != UIServices.KB.CurrentModel.Id)
				return;

			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)(() => KnowledgeManagerKBObjectImportFinish(sender, e)));
				return;
			}

			m_UpdateTab.ObjectJustUpdated(e);
		}

		/// <summary>
		/// These args carry the KB rather than an import, so the model is found through the
		/// knowledge manager's current import for that KB.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterKBComposableEntityImport")]
		public void KBPropertiesUpdate(object sender, Jalnora.Architecture.Common.Services.EntityStatusArgs e)
		{
			//Validacion para que, ante mas de una instancia de la KB abierta, no me refresque las cosas de las demas KBs.
			if (Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.GetCurrentImport(e.KB).Model.Id != Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel.Id)
				return;

			//El evento viene de un thread q no es el del control, el Infragistics no soporta eso 
			if (Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.InvokeRequired)
			{
				Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.Invoke((Action)(() => KBPropertiesUpdate(sender, e)));
				return;
			}

			m_UpdateTab.KBPropertiesUpdate(e);
		}

		/// <summary>
		/// Both overloads share one body: a forced edit and an icon change each refresh lock state
		/// in the commit and lock tabs, whichever of them exist.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterForceEdit")]
		public void LocksStatusChangeed(object sender, LockEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)(() => LocksStatusChangeed(sender, args)));
				return;
			}
			if (m_CommitTab != null)
				m_CommitTab.LockStatusChanged();
			if (m_LockTab != null)
				m_LockTab.LockStatusChanged();
		}
		
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/IconsChanged")]
		public void LocksStatusChangeed(object sender, KBModelEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)(() => LocksStatusChangeed(sender, args)));
				return;
			}
			if (m_CommitTab != null)
				m_CommitTab.LockStatusChanged();
			if (m_LockTab != null)
				m_LockTab.LockStatusChanged();
		}

		/// <summary>
		/// Set by the load-time server query and again by each connectivity check, so whichever
		/// finishes last decides the value.
		/// </summary>
		internal bool AllowCheckoutVersion { get; set; }

		/// <summary>
		/// Runs without marshalling, since it only sets flags; UrlFormat is static, so the format
		/// is shared by all dialogs and tabs and read by GetServerKBUrl.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterConnectivityCheck")]
		private void OnAfterConnectivityCheck(object sender, ConnectivityCheckEventArgs args)
		{
			if (m_WhatsNewTab != null)
				m_WhatsNewTab.SetAllowAdvanceVersions(args.AllowAdvancedVersions);

			AllowCheckoutVersion = args.AllowCheckoutVersions;

			TeamWorkingDialogTab.UrlFormat = args.UsesToledoUrlFormat ? 
				TeamWorkingDialogTab.ServerUrlFormat.Toledo : TeamWorkingDialogTab.ServerUrlFormat.Legacy;
		}
		
        #region From KBToolWindow

        /// <summary>
        /// Content is attached before the load call; when EnsureTabContent has already loaded the
        /// tab, the second LoadIfNeeded returns at once because of m_Loaded.
        /// </summary>
        private void TabbedWindowControl1OnSelectedPageChanged(object sender, EventArgs eventArgs)
		{
			this.EnsureTabContent(tabbedWindowControl1.ActiveTab);
			this.GetTeamWorkingDialogTab(tabbedWindowControl1.ActiveTab?.Title)?.LoadIfNeeded();
			ShowTeamDevProperties();
		}

		/// <summary>
		/// A null page or a title with no tab is skipped; a tab is attached only to an empty page,
		/// so reselecting a page never adds a second copy.
		/// </summary>
		private void EnsureTabContent(GxTabPage selectedTab)
		{
			TeamWorkingDialogTab tab = this.GetTeamWorkingDialogTab(selectedTab?.Title);
			if (tab == null)
				return;
			
            if (selectedTab.Controls.Count == 0)
            {
                tab.LoadIfNeeded();
                (selectedTab as GxTabPageWrapper)?.SetContainedControl(tab);
            }
        }

		/// <summary>
		/// Compares the title against each key in turn; a null or unmatched title returns null.
		/// </summary>
		private TeamWorkingDialogTab GetTeamWorkingDialogTab(string tabKey)
		{
			if (tabKey == TabKeys.COMMIT)
				return m_CommitTab;

			if (tabKey == TabKeys.UPDATE)
				return m_UpdateTab;

			if (tabKey == TabKeys.WHATSNEW)
				return m_WhatsNewTab;

			if (tabKey == TabKeys.ACTIVITY)
				return m_ActivityTab;

			if (tabKey == TabKeys.LOCK)
				return m_LockTab;

			if (tabKey == TabKeys.VERSIONS)
				return m_VersionsTab;

			if (tabKey == TabKeys.CONTINUOUS_INTEGRATION)
				return m_ContinuosIntegrationTab;

			return null;
		}
		
		/// <summary>
		/// Switching the active version resets all tabs and closes the window through Reset.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		public void OnAfterSetActiveVersion(object sender, KBVersionEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)(() => OnAfterSetActiveVersion(sender, args)));
				return;
			}
			Reset();
		}

		/// <summary>
		/// Starts a background load only when none is running. GetVersions runs on the worker
		/// thread and AfterVersionsLoaded clears the flag when it completes, so calls made
		/// meanwhile are dropped.
		/// </summary>
		internal void FireLoadVersions()
		{
			lock (m_VersionLock)
			{
				if (!m_IsLoadingVersions)
				{
					m_IsLoadingVersions = true;
					BackgroundWorker worker = new BackgroundWorker();
					worker.DoWork += GetVersions;
					worker.RunWorkerCompleted += AfterVersionsLoaded;
					worker.RunWorkerAsync();
				}
			}
		}

		/// <summary>
		/// Refresh does not contact the server; it reruns the completion step on the calling thread
		/// with the list already held. The lock is released before that call, which takes the lock
		/// again to clear the flag.
		/// </summary>
		internal void FireRefreshVersions()
		{
			bool loadVersions = false;
			lock (m_VersionLock)
			{
				if (!m_IsLoadingVersions)
				{
					loadVersions = true;
					m_IsLoadingVersions = true;
				}
			}
			if (loadVersions)
			{
				AfterVersionsLoaded(this, null);
			}
		}

		/// <summary>
		/// Null until the first successful load.
		/// </summary>
		public List<IKBVersion> ServerVersions { get { return m_Versions; } }

		/// <summary>
		/// Runs on the BackgroundWorker thread and only replaces the shared list when the service
		/// returns a sequence.
		/// </summary>
		private void GetVersions(object sender, DoWorkEventArgs args)
		{
			IEnumerable<IKBVersion> versions = UIServices.TeamDevClient.GetVersions(true);
			if (versions != null)
			{
				m_Versions = versions.ToList();
			}
		}

		/// <summary>
		/// Tabs are notified before the flag is cleared, so a load requested while they react is
		/// ignored. args may be null when called from FireRefreshVersions.
		/// </summary>
		protected void AfterVersionsLoaded(object sender, RunWorkerCompletedEventArgs args)
		{
			if (m_CommitTab != null)
				m_CommitTab.LoadVersionsCompleted();
			if (m_VersionsTab != null)
				m_VersionsTab.LoadVersionsCompleted();
			if (m_WhatsNewTab != null)
				m_WhatsNewTab.LoadVersionsCompleted();

			lock (m_VersionLock)
			{
				m_IsLoadingVersions = false;
			}
		}

		/// <summary>
		/// Forwards the visibility to every existing tab; this does nothing before CreateTabs.
		/// </summary>
		public void ChangeCommitStatus(bool visible)
		{
			foreach (TeamWorkingDialogTab tab in AllTabs)
			{
				tab.ChangeCommitStatus(visible);
			}
		}

		public void ChangeUpdateStatus(bool visible)
		{
			foreach (TeamWorkingDialogTab tab in AllTabs)
			{
				tab.ChangeUpdateStatus(visible);
			}
		}

		/// <summary>
		/// An existing page with this title is reused after its first control is removed; otherwise
		/// a new page is added. Either way the tab ends up as the page's only control.
		/// </summary>
		private void AddTabPage(TeamWorkingDialogTab tab, string tabTitle)
		{
			GxTabPageWrapper tabPage = this.tabbedWindowControl1.GetTabPage(tabTitle) as GxTabPageWrapper;
			if (tabPage != null)
			{
                if (tabPage.Controls.Count > 0)
                    tabPage.Controls.RemoveAt(0);
			}
			else
			{
                tabPage = new GxTabPageWrapper(tabTitle);
                this.tabbedWindowControl1.AddTabPage(tabPage);
            }
            tabPage.SetContainedControl(tab);
		}

		/// <summary>
		/// Builds tabs only while m_CommitTab is null, so repeated calls do nothing until OnClose
		/// clears it. Without a server lock model, a lock page left from earlier is hidden rather
		/// than removed. Participate registers the event subscriptions that OnClose revokes. At the
		/// end the first page is selected unless commit is already active, in which case its
		/// content is ensured directly.
		/// </summary>
		public void CreateTabs()
		{
            if (m_CommitTab == null)
            {
                m_CommitTab = new TeamWorkingCommitTab(this);
                m_UpdateTab = new TeamWorkingUpdateTab(this);
                m_WhatsNewTab = new TeamWorkingWhatsNewTab(this);
                m_ActivityTab = new TeamWorkingActivityTab(this);
                m_VersionsTab = new TeamWorkingVersionsTab(this);
                m_ContinuosIntegrationTab = new TeamWorkingContinuousIntegrationTab(this);

                AddTabPage(m_CommitTab, TabKeys.COMMIT);
                AddTabPage(m_UpdateTab, TabKeys.UPDATE);
                AddTabPage(m_WhatsNewTab, TabKeys.WHATSNEW);
                AddTabPage(m_ActivityTab, TabKeys.ACTIVITY);
                AddTabPage(m_VersionsTab, TabKeys.VERSIONS);
                AddTabPage(m_ContinuosIntegrationTab, TabKeys.CONTINUOUS_INTEGRATION);

                // Force first tab
                this.tabbedWindowControl1.ActiveTab = this.tabbedWindowControl1.Tabs.First();

                if (UIServices.KB.CurrentModel.GetServerLockModel())
				{
					m_LockTab = new TeamWorkingLockTab(this);
					AddTabPage(m_LockTab, TabKeys.LOCK);
					this.tabbedWindowControl1.GetTabPage(TabKeys.LOCK).Visible = true;
				}
				else
				{
					if (this.tabbedWindowControl1.GetTabPage(TabKeys.LOCK) != null)
						this.tabbedWindowControl1.GetTabPage(TabKeys.LOCK).Visible = false;
				}

				UIServices.KB.CurrentKB.Events.Participate(this);
			}
            if (this.tabbedWindowControl1.ActiveTab == null || this.tabbedWindowControl1.ActiveTab.Title != TabKeys.COMMIT)
                this.tabbedWindowControl1.ActiveTab = this.tabbedWindowControl1.Tabs.First();
            else
                EnsureTabContent(this.tabbedWindowControl1.ActiveTab);
		}
		
		/// <summary>
		/// Makes the base SetSelection callable by tabs in this assembly.
		/// </summary>
		new internal void SetSelection(ICollection items, ICollection objToSave)
		{
			base.SetSelection(items, objToSave);
		}
		#endregion

        #region Intercepted Events

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterFailedUpdateFromServer")]
		internal void AfterFailedUpdateFromServer(object sender, UpdateEventArgs args)
		{
			m_UpdateTab?.AfterFailedUpdateFromServer(sender, args);
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterUpdateFromServer")]
		internal void AfterUpdateFromServer(object sender, Jalnora.Architecture.Common.Events.KBModelEventArgs args)
		{
			m_UpdateTab?.AfterUpdateFromServer(sender, args);
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://TeamDevClient/ServerVersionsChanged")]
		internal void ServerVersionsChanged(object sender, ServerVersionsChangedEventArgs args)
		{
			// Assumes CreateTabs has run, since m_WhatsNewTab is used unchecked.
			m_WhatsNewTab.ServerVersionsChanged();
		}

		internal void AddToChangelist(string changelist, IEnumerable<EntityKey> keys)
		{
			m_CommitTab?.AddToChangelist(changelist, keys);
		}

		internal void RemoveFromCorrespondingChangelist(IEnumerable<EntityKey> keys)
		{
			m_CommitTab?.RemoveFromCorrespondingChangelist(keys);
		}
		
        public override void OnToolWindowTabClicked()
        {               
            ShowTeamDevProperties();
        }

		/// <summary>
		/// The same KB helper is passed as both the selected object and the object to save.
		/// </summary>
		private void ShowTeamDevProperties()
		{
			ICollection selObjects = new List<object>() { KBHelper.CurrentKBHelper };
			ICollection objectsToSave = new List<object>() { KBHelper.CurrentKBHelper };
			SetSelection(selObjects, objectsToSave);			
		}
	
		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;
		private Jalnora.FrameworkDE.Controls.TabbedWindowControl tabbedWindowControl1;

		/// <summary>
		/// Releases designer components before the base control is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingDialog));
			this.tabbedWindowControl1 = new Jalnora.FrameworkDE.Controls.TabbedWindowControl();
			this.SuspendLayout();
			// 
			// tabbedWindowControl1
			// 
			this.tabbedWindowControl1.ActiveTab = null;
			resources.ApplyResources(this.tabbedWindowControl1, "tabbedWindowControl1");
			this.tabbedWindowControl1.Name = "tabbedWindowControl1";
			this.tabbedWindowControl1.SelectedPageChanged += new System.EventHandler(this.TabbedWindowControl1OnSelectedPageChanged);
			// 
			// TeamWorkingDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabbedWindowControl1);
			this.Name = "TeamWorkingDialog";
			this.ResumeLayout(false);
		}

		#endregion
	}
	
	/// <summary>
	/// Tab page drawn in the system default font whose contained control fills it.
	/// </summary>
	public class GxTabPageWrapper : Jalnora.FrameworkDE.Controls.GxTabPage
	{
		public GxTabPageWrapper(string tabTitle) : base(tabTitle)
		{ 
            this.Font = SystemFonts.DefaultFont;
		}

        /// <summary>
        /// Layout is suspended on both controls so that adding, docking and positioning take effect
        /// in one layout pass when layout resumes.
        /// </summary>
        public void SetContainedControl(Control control)
        {
            this.SuspendLayout();
            control.SuspendLayout();
            this.Controls.Add(control);
            control.Dock = DockStyle.Fill;
            control.Location = Point.Empty;

            control.ResumeLayout(true);
            this.ResumeLayout(true);
		}
	}

	/// <summary>
	/// Base class for the dialog's tabs: lifecycle, edit and command hooks do nothing by default,
	/// and Exec and QueryState return false so the dialog falls back to its base handling.
	/// </summary>
	public class TeamWorkingDialogTab : UserControl, ICommandTarget
	{
		/// <summary>
		/// Selects which URL shape GetServerKBUrl builds.
		/// </summary>
		internal enum ServerUrlFormat
		{
			Legacy,
			Toledo
		}

		#region Miembros privados
		protected readonly TeamWorkingDialog m_Dialog;
		/// <summary>
		/// Per tab instance, so OnLoad runs at most once for each tab object; tabs rebuilt by
		/// CreateTabs start unloaded again.
		/// </summary>
		bool m_Loaded = false;
        #endregion

        /// <summary>
        /// this() runs the designer setup first; the dialog reference and a fixed 579 by 490 size
        /// are then applied.
        /// </summary>
        protected TeamWorkingDialogTab(TeamWorkingDialog dialog) : this()
		{
			m_Dialog = dialog;
			this.Size = new System.Drawing.Size(579, 490);
		}

        #region Constructores

        /// <summary>
        /// Leaves m_Dialog null, so Dialog is null and ServerVersions throws on a tab built this
        /// way.
        /// </summary>
        public TeamWorkingDialogTab()
		{
			this.InitializeComponent();
		}
        #endregion

        #region Miembros publicos

        public TeamWorkingDialog Dialog
		{
			get
			{
				return this.m_Dialog;
			}
		}
		public virtual void Reset()
		{
		}

		/// <summary>
		/// m_Loaded is set only after OnLoad returns, so if OnLoad throws, the next call tries
		/// again.
		/// </summary>
		public void LoadIfNeeded()
		{
			if (!m_Loaded)
			{
				OnLoad();
				m_Loaded = true;
			}
		}

		public virtual void OnLoad()
		{ }

		public virtual void OnClose()
		{
		}
		public virtual void ChangeUpdateStatus(bool visible)
		{ }

		public virtual void ChangeCommitStatus(bool visible)
		{ }

		public virtual void FixSizes()
		{ }

		/// <summary>
		/// Fills the combo with object types, removes the objects category entry when
		/// FindStringExact finds it (it returns -1 when absent) and selects the first item; any
		/// exception is swallowed and leaves the combo as far as it got.
		/// </summary>
		protected static void LoadComboTypes(Infragistics.Win.UltraWinEditors.UltraComboEditor combo)
		{
			try
			{
				ObjectBrowserUIHelper.LoadTypesCombo(combo, Jalnora.Architecture.UI.Framework.Services.SelectObjectOptions.Default);
				int idx = combo.FindStringExact(Jalnora.Core.UI.Resources.General.CategoryObjects);
				if (idx >= 0)
					combo.Items.RemoveAt(idx);
				combo.SelectedIndex = 0;
			}
			catch
			{}
		}
		#endregion

		#region ICommandTarget Members

		public virtual void CopySelection(CommandData data)
		{ }

		public virtual void CutSelection(CommandData data)
		{ }

		public virtual void PasteClipboard(CommandData data)
		{ }

		public virtual void Undo(CommandData data)
		{ }

        #endregion

		#region Privados

		internal static ServerUrlFormat UrlFormat { get; set; }

		/// <summary>
		/// A trunk version shows only the remote KB name; any other version shows the name, " / "
		/// and the remote version name.
		/// </summary>
		protected static string GetKBUrlLinkLabel()
		{
			if (UIServices.KB.CurrentModel.KBVersion.IsTrunk)
				return UIServices.KB.CurrentKB.GetRemoteKBName();

			return UIServices.KB.CurrentKB.GetRemoteKBName() + " / " + UIServices.KB.CurrentModel.GetRemoteVersionName();
		}

		/// <summary>
		/// A trailing slash is added when missing, so a base ending in "srv" becomes "srv/". The
		/// legacy format sends the KB name and remote version id as a query string, while the other
		/// format builds a navigator path from the KB name and remote version name.
		/// </summary>
		protected static string GetServerKBUrl()
        {
            string urlDorveLia = UIServices.KB.CurrentKB.GetDorveLiaUrl();
            if (!urlDorveLia.EndsWith("/"))
                urlDorveLia = urlDorveLia + "/";

			if (UrlFormat == ServerUrlFormat.Legacy)
			    return urlDorveLia + "home.aspx?" + UIServices.KB.CurrentKB.GetRemoteKBName() + "," + UIServices.KB.CurrentModel.GetRemoteVersionId();

			return $"{urlDorveLia}servernavigator.aspx#kb/{UIServices.KB.CurrentKB.GetRemoteKBName()}/{UIServices.KB.CurrentModel.GetRemoteVersionName()}/kbdashboard";
		}

		/// <summary>
		/// Any failure to build or open the URL is swallowed, so the click has no effect.
		/// </summary>
		protected void OpenDorveLiaPage()
		{
			try
			{
				System.Diagnostics.Process.Start(GetServerKBUrl());
			}
			catch
			{ }
		}

		public List<IKBVersion> ServerVersions
		{
			get
			{
				return m_Dialog.ServerVersions;
			}
		}

		#endregion

		/// <summary>
		/// Returns a new GUID string on each call, so section ids never repeat.
		/// </summary>
		protected string CreateSectionId()
		{
			return System.Guid.NewGuid().ToString();
		}

		
        #region ICommandTarget Members

        /// <summary>
        /// The default handles nothing; subclasses override to claim commands.
        /// </summary>
        public virtual bool Exec(CommandKey cmdKey, CommandData cmdData)
        {
			return false;
        }

        public virtual bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
			return false;
        }

		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingDialogTab));
			this.SuspendLayout();
			// 
			// TeamWorkingDialogTab
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Name = "TeamWorkingDialogTab";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
