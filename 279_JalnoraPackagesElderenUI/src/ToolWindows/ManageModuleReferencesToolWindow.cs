/*
 * Lists module packages from the configured module servers, shows the selected package's details
 * as HTML, and runs uploads, downloads and installs through one static Worker that all instances
 * share. Picking a server in the tree starts a BackgroundWorker that lists that server's packages
 * and groups them by ID into ModuleItems. Each new item is marshalled to the UI thread and added
 * to the Browse, Installed and Updates tabs according to its status. A load requested while one is
 * running cancels it, and m_StartAgain restarts it once the cancel completes. The window
 * subscribes to the Worker's status events on Load and unsubscribes on OnClose. Knowledge-base
 * events recompute item statuses.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Objects;
using Jalnora.FrameworkDE;
using Jalnora.Packages.Elderen.UI.Dialogs;
using Jalnora.Packages.Elderen.UI.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Dialogs;
using Jalnora.Architecture.UI.Framework.Actions;
using Jalnora.Architecture.Common.Framework;
using System.Text;
using Microsoft.Win32;
using System.DirectoryServices;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Threading;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Progress;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	/// <summary>
	/// Gives the type a fixed GUID, exposed through Type.GUID.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("8E0BA1B6-1CB7-4E2C-A175-5C4A47AA3B71")]
	internal class ManageModuleReferencesToolWindow : AbstractToolWindow, IUpdatePanel
	{
		/// <summary>
		/// Static, so transfer state and progress outlive any one window. A window opened during a
		/// transfer picks up the current status in Load.
		/// </summary>
		internal static Worker s_Worker = new Worker();
		/// <summary>
		/// Maps a module ID to its ModuleItem, which holds every listed version of that ID. The
		/// same dictionary instance is handed to all three list controls. PopulateModulesDoWork
		/// fills it from the background thread.
		/// </summary>
		Dictionary<string, ModuleItem> m_Modules;
		/// <summary>
		/// Its handlers are attached in Load and detached in OnClose.
		/// </summary>
		readonly BackgroundWorker m_PopulateListWorker;
		/// <summary>
		/// Last filter given to StartLoading. It is reused when the server changes and when a
		/// cancelled load restarts.
		/// </summary>
		string m_CurrentFilter = String.Empty;
		ModuleListControl m_browseModules;
		ModuleListControl m_installedModules;
		ModuleListControl m_updateModules;
		/// <summary>
		/// Set when a load is requested while the worker is busy. PopulateModulesWorkerCompleted
		/// consumes it to run exactly one fresh load after the cancellation.
		/// </summary>
		bool m_StartAgain;
		const string MODULE_ATTRIBUTE = "<b>{0}:</b> {1}<br><br>";
		const string MODULE_ATTRIBUTE_URL = "<b>{0}:</b> <a href='{1}' target='_blank'>{1}</a><br><br>";
		/// <summary>
		/// Placeholders, in order: attribute block, description block, platforms heading, platform
		/// list items, dependencies block, ID attribute.
		/// </summary>
		const string HTML = "<font style=\"font-family: Verdana; font-size: 8pt\">{0}{1}<p><b>{2}:</b><ul style=\"margin-top: 2pt\">{3}</ul></p>{4}<br><br>{5}</font>";
		const string DEPENDENCIES_HTML = "<p><b>{0}:</b><ul style=\"margin-top: 2pt\">{1}</ul></p>";
		const string LIST_ITEM_HTML = "<li>{0}</li>";

		/// <summary>
		/// User-settings section that stores the two splitter distances.
		/// </summary>
		const string SECTION_NAME = "ManageModuleReferencesDialog";

		/// <summary>
		/// Captured once from lblInstalledVersion so UpdateDescriptionPanel can return to it after
		/// showing the warning colour.
		/// </summary>
		private Color DefaultInfoBackgroundColor { get; set; }
		/// <summary>
		/// m_Modules must exist before InitializeComponent runs, because InitializeComponent passes
		/// it to the list controls. RestorePosition must come after it, because the split
		/// containers only exist once it has run.
		/// </summary>
		public ManageModuleReferencesToolWindow()
		{
			m_Modules = new Dictionary<string, ModuleItem>();
			m_PopulateListWorker = new BackgroundWorker();
			InitializeComponent();
			tblUploadStatus.Visible = false;
			// Turns the separator panel into a one-pixel line in the split container's colour.
			pnlInfoSeparator.Height = 1;
			pnlInfoSeparator.BackColor = splitContainer1.BackColor;
			pbarUpload.Value = 0;
			pbarUpload.Maximum = 100;
			Icon = Architecture.Common.Resources.Icons.FolderReferences;
			ToolName = Resources.Messages.ManageModuleReferencesToolWindow;
			RestorePosition();

			DefaultInfoBackgroundColor = lblInstalledVersion.BackColor;

			webBrowserInformation.ContextMenuShowing += WebBrowserInformation_ContextMenuShowing;
		}

		private void WebBrowserInformation_ContextMenuShowing(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// ActiveModuleList is null when no tab is active, so the null-conditional skips focusing
		/// in that case.
		/// </summary>
		private void TabbedWindowControl1_TabIndexChanged(object sender, EventArgs e)
		{
			ActiveModuleList?.List.Focus();
		}

		/// <summary>
		/// Clears any previous lists before wiring the worker. Selecting the first server then
		/// triggers the first load through treeViewServers_AfterSelect.
		/// </summary>
		void ManageModuleReferencesToolWindow_Load(object sender, EventArgs e)
		{
			m_Modules.Clear();
			m_browseModules.Clear();
			m_installedModules.Clear();
			m_updateModules.Clear();
			m_PopulateListWorker.DoWork += PopulateModulesDoWork;
			m_PopulateListWorker.RunWorkerCompleted += PopulateModulesWorkerCompleted;
			m_PopulateListWorker.WorkerSupportsCancellation = true;
			// Copies the shared Worker's state in before subscribing, so a transfer already
			// running shows at once.
			UpdateControlFromWorker();
			s_Worker.StatusChanged += Worker_StatusChanged;
			s_Worker.AfterDownloadFinished += Worker_AfterDownloadFinished;
			s_Worker.AfterUploadFinished += Worker_AfterUploadFinished;
			// Selecting the first node raises AfterSelect, which sets the servers on the lists and
			// calls StartLoading.
			LoadServers(true);
			webBrowserInformation.Clear();

			// Enabled last, so the UpdateDescriptionPanel(null) calls made during the initial
			// selection do not clear the browser control.
			EnableBrowserUpdate = true;
		}

		/// <summary>
		/// Rebuilds the tree with one node per server, tagged with the server object. Callers that
		/// want to select a particular server afterwards pass false.
		/// </summary>
		void LoadServers(bool selectFirst)
		{
			treeViewServers.Nodes.Clear();
			foreach (IModuleManagerServer server in BLServices.ModuleManager.ListServers())
			{
				treeViewServers.Nodes.Add(server.Name).Tag = server;
			}
			if (selectFirst && treeViewServers.Nodes.Count > 0)
			{
				treeViewServers.SelectedNode = treeViewServers.Nodes[0];
			}
		}

		public string FilterPattern
		{
			get { return m_CurrentFilter; }
		}

		/// <summary>
		/// Marks all three lists as loading and records the filter. If a load is running, it only
		/// requests cancellation and sets m_StartAgain; the completion handler then calls this
		/// method again.
		/// </summary>
		public void StartLoading(string filter)
		{
			m_installedModules.StartLoading();
			m_browseModules.StartLoading();
			m_updateModules.StartLoading();
			m_CurrentFilter = filter;
			if (m_PopulateListWorker.IsBusy)
			{
				m_PopulateListWorker.CancelAsync();
				m_StartAgain = true;
			}
			else
			{
				// The server is read here on the UI thread and passed in a Request, so the
				// background thread never touches the tree. With no selected node, Server is null
				// and DoWork lists nothing.
				m_PopulateListWorker.RunWorkerAsync(new Request() { Server = treeViewServers.SelectedNode?.Tag as IModuleManagerServer, Filter = filter });
			}
		}

		/// <summary>
		/// Points the three lists at the newly selected server and adjusts the menus. It then
		/// starts a load, or cancels a running one with a restart flagged. When a cancellation is
		/// already pending, nothing is scheduled here; a restart then depends only on whether
		/// m_StartAgain was already set.
		/// </summary>
		private void treeViewServers_AfterSelect(object sender, TreeViewEventArgs e)
		{
			IModuleManagerServer server = treeViewServers.SelectedNode?.Tag as IModuleManagerServer;
			m_browseModules.Server = server;
			m_installedModules.Server = server;
			m_updateModules.Server = server;
			// Upload-from-file sends no profile context, so it is offered only for servers that do
			// not need a profile.
			uploadFromFileToolStripMenuItem.Visible = server != null && !server.NeedsProfile;
			deleteToolStripMenuItem.Visible = server != null && server.CanDelete;
			UpdateDescriptionPanel(null);
			if (m_PopulateListWorker == null)
			{
				m_installedModules.Clear();
			}
			else if (!m_PopulateListWorker.CancellationPending)
			{
				if (m_PopulateListWorker.IsBusy)
				{
					m_PopulateListWorker.CancelAsync();
					m_StartAgain = true;
				}
				else
				{
					StartLoading(m_CurrentFilter);
				}
			}
		}

		private bool EnableBrowserUpdate { get; set; }

		/// <summary>
		/// Disables browser updates first and detaches from the static Worker so it stops calling
		/// into this window. It then cancels any list load and saves the splitter positions.
		/// </summary>
		public override void OnClose()
		{
			EnableBrowserUpdate = false;

			s_Worker.StatusChanged -= Worker_StatusChanged;
			s_Worker.AfterDownloadFinished -= Worker_AfterDownloadFinished;
			s_Worker.AfterUploadFinished -= Worker_AfterUploadFinished;
			m_PopulateListWorker.DoWork -= PopulateModulesDoWork;
			m_PopulateListWorker.RunWorkerCompleted -= PopulateModulesWorkerCompleted;
			treeViewServers.Nodes.Clear();
			CancelAndStorePosition();
			base.OnClose();
		}

		/// <summary>
		/// Empties the shared dictionary and all three lists, then asks the tool-window service to
		/// close this window by Id.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
			m_Modules.Clear();
			m_browseModules.Clear();
			m_installedModules.Clear();
			m_updateModules.Clear();
			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		/// <summary>
		/// Cancels only when the worker is busy and no cancel is already pending. m_StartAgain is
		/// not set, so no reload follows.
		/// </summary>
		void CancelAndStorePosition()
		{
			if (!m_PopulateListWorker.CancellationPending && m_PopulateListWorker.IsBusy)
				m_PopulateListWorker.CancelAsync();
			StorePosition();
		}

		/// <summary>
		/// Runs on the background thread and checks for cancellation before the listing and between
		/// packages. The first package with a given ID creates its ModuleItem and posts it to the
		/// UI; later packages with that ID join it through AddOtherVersion. For example, a listing
		/// of A 1.0, B 2.0, A 1.1 gives two items, with A holding 1.1 as another version, and two
		/// UI adds.
		/// </summary>
		void PopulateModulesDoWork(object sender, DoWorkEventArgs e)
		{
			m_Modules.Clear();
			Request request = e.Argument as Request;
			IModuleManagerServer server = request.Server;
			if (server != null)
			{
				BackgroundWorker worker = sender as BackgroundWorker;
				if (worker.CancellationPending)
				{
					e.Cancel = true;
					return;
				}
				foreach (ModulePackage module in server.List(request.Filter))
				{
					if (worker.CancellationPending)
					{
						e.Cancel = true;
						return;
					}

					ModuleItem moduleItem;
					if (m_Modules.TryGetValue(module.ID, out moduleItem))
					{
						moduleItem.AddOtherVersion(module);
					}
					else
					{
						ModuleItem oItem = new ModuleItem(module);
						m_Modules.Add(module.ID, oItem);

						// Passes a null filter so AddModuleItem skips its name check; the server
						// listing has already applied the filter.
						UIServices.Environment.Invoke(() => AddModuleItem(oItem, null));
					}
				}
			}
		}

		/// <summary>
		/// Ends the loading state on all three lists whatever the outcome. The flag is cleared
		/// before StartLoading, so each cancellation with a pending request restarts exactly once.
		/// </summary>
		private void PopulateModulesWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			m_installedModules.EndLoading();
			m_updateModules.EndLoading();
			m_browseModules.EndLoading();

			if (e.Cancelled && m_StartAgain)
			{
				m_StartAgain = false;
				StartLoading(m_CurrentFilter);
			}
		}

		/// <summary>
		/// Shared by the list boxes of all three tabs.
		/// </summary>
		void listBoxModules_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListBox listModules = sender as ListBox;
			UpdateForSelectedItem(listModules.SelectedItem as ModuleItem);
		}

		private void UpdateForSelectedItem(ModuleItem item)
		{
			UpdateDescriptionPanel(item);
			UpdateVersionsPanel(item);
		}

		/// <summary>
		/// Sorts AvailableModules in place, newest first (the comparer swaps its arguments), and
		/// selects the current module's version. For example, 1.0, 2.0 and 1.5 become 2.0, 1.5,
		/// 1.0; a current 1.5 selects index 1. When the current module is not in the list, the last
		/// and oldest version is chosen. With no versions the index is -1, which clears the
		/// selection.
		/// </summary>
		private void UpdateVersionsPanel(ModuleItem item)
		{
			comboBoxVersions.Items.Clear();
			if (item != null)
			{
				tblVersionInfo.Visible = true;
				item.AvailableModules.Sort((x, y) => VersionHelper.Compare(y.Version, x.Version));

				int selectedIndex = -1;
				foreach (ModulePackage module in item.AvailableModules)
				{
					if (module == item.Module)
						selectedIndex = comboBoxVersions.Items.Count;
					comboBoxVersions.Items.Add(module.Version);
				}
				if (selectedIndex == -1)
					selectedIndex = comboBoxVersions.Items.Count - 1; // select the last version
				if (comboBoxVersions.Items.Count > selectedIndex)
					comboBoxVersions.SelectedIndex = selectedIndex;
			}
		}

		/// <summary>
		/// An empty or null filter accepts every item. Otherwise the lower-cased module name must
		/// start with the filter as given. Browse takes every accepted item, Installed takes
		/// Installed and Outdated ones, and Updates takes only Outdated ones, so an Outdated item
		/// appears in all three tabs.
		/// </summary>
		public void AddModuleItem(ModuleItem item, string filter)
		{
			if (String.IsNullOrEmpty(filter) || item.Module.Name.ToLower().StartsWith(filter))
			{
				m_browseModules.List.Items.Add(item);
				if (item.Status == ModuleStatus.Installed || item.Status == ModuleStatus.Outdated)
				{
					m_installedModules.List.Items.Add(item);
				}
				if (item.Status == ModuleStatus.Outdated)
				{
					m_updateModules.List.Items.Add(item);
				}
			}
		}

		/// <summary>
		/// NotInstallable and Incompatible get the Info background in the details panel. Null
		/// collapses the installed-version label to zero height.
		/// </summary>
		internal enum ModuleStatus
		{
			Installed = 0,
			Outdated = 1,
			Incompatible = 2,
			None = 3,
			Null = 4,
			NotInstallable = 5,
		}

		/// <summary>
		/// Stores DPI-normalized widths, and RestorePosition scales them back, so positions carry
		/// over between display scalings.
		/// </summary>
		private void StorePosition()
		{
			ConfigurationHelper.SetUserSetting(SECTION_NAME, "Split1", ScreenDPI.NormalizeWidth(splitContainer1.SplitterDistance));
			ConfigurationHelper.SetUserSetting(SECTION_NAME, "Split2", ScreenDPI.NormalizeWidth(splitContainer2.SplitterDistance));
		}

		/// <summary>
		/// Each splitter keeps its designer distance when no setting has been saved for it.
		/// </summary>
		private void RestorePosition()
		{
			int splitSetting;
			if (ConfigurationHelper.TryGetUserSetting(SECTION_NAME, "Split1", out splitSetting))
				splitContainer1.SplitterDistance = ScreenDPI.ScaleWidth(splitSetting);
			if (ConfigurationHelper.TryGetUserSetting(SECTION_NAME, "Split2", out splitSetting))
				splitContainer2.SplitterDistance = ScreenDPI.ScaleWidth(splitSetting);
		}
		private void addToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddServer();
		}

		/// <summary>
		/// Uses the credential overload only when both user and password are non-empty. After
		/// reloading the tree without auto-selection, it selects the node whose Tag is the returned
		/// server object by reference, which raises AfterSelect and loads that server. If no node
		/// matches, nothing is selected.
		/// </summary>
		void AddServer()
		{
			using (ServerOfModuleReferences dialog = new ServerOfModuleReferences())
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					IModuleManagerServer newServer;
					if (!String.IsNullOrEmpty(dialog.ServerUser) && !String.IsNullOrEmpty(dialog.ServerPassword))
						newServer = BLServices.ModuleManager.AddServer(dialog.ServerType, dialog.ServerName, dialog.Source, dialog.ServerUser, dialog.ServerPassword);
					else
						newServer = BLServices.ModuleManager.AddServer(dialog.ServerType, dialog.ServerName, dialog.Source);

					LoadServers(false);
					foreach (TreeNode node in treeViewServers.Nodes)
					{
						if (node.Tag == newServer)
						{
							treeViewServers.SelectedNode = node;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// After removal the tree is rebuilt and its first server, if any, is selected and loaded.
		/// </summary>
		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IModuleManagerServer server = treeViewServers.SelectedNode?.Tag as IModuleManagerServer;
			if (server != null)
			{
				BLServices.ModuleManager.RemoveServer(server);
				LoadServers(true);
			}
		}

		/// <summary>
		/// Copies the selected version from the current server to another one. The package is first
		/// downloaded to a temporary path, with no progress reporting or cancellation token, and
		/// then uploaded through the shared Worker. Destinations that need a profile receive
		/// ProfileId and LoginKey in the context.
		/// </summary>
		private async void uploadToServerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IModuleManagerServer currentServer = treeViewServers.SelectedNode?.Tag as IModuleManagerServer;
			ModulePackage currentModule = SelectedModule?.Module;
			if (currentServer != null && currentModule != null)
			{
				using (SelectModuleServerDialog dialog = new SelectModuleServerDialog() { StartPosition = FormStartPosition.CenterParent }) {
					dialog.SourceServer = currentServer;
					if (dialog.ShowDialog() == DialogResult.OK)
					{

						IDictionary<string, object> context = null;
						string tempPath = await currentServer.DownloadModuleAsync(currentModule, null, null, default(CancellationToken));
						if (dialog.DestinationServer.NeedsProfile)
						{
							context = new Dictionary<string, object>();
							context["ProfileId"] = dialog.ProfileId;
							context["LoginKey"] = dialog.LoginKey;
						}
						await s_Worker.Upload(dialog.DestinationServer, tempPath, context, currentModule.Name, currentModule.Version);
					}
				}
			}
		}

		/// <summary>
		/// Matches the combo text against each version string and stops at the first match. Only a
		/// real change swaps item.Module and refreshes the list, the details panel and the action
		/// button, so the programmatic selection made in UpdateVersionsPanel causes no extra work.
		/// </summary>
		private void comboBoxVersions_SelectedIndexChanged(object sender, EventArgs e)
		{
			ModuleItem item = SelectedModule;
			if (item != null)
			{
				foreach (ModulePackage module in item.AvailableModules)
				{
					if (module.Version == comboBoxVersions.Text)
					{
						if (item.Module != module)
						{
							item.Module = module;
							ActiveModuleList.List.Refresh();
							UpdateDescriptionPanel(item);
							ActiveModuleList.UpdateActionButton(item);
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The uploaded file is sent without a context, which matches the menu item being shown
		/// only for servers that need no profile.
		/// </summary>
		private async void uploadFromFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			openFileDlg.Filter = "Packaged Module (*.opc)|*.opc";
			if (openFileDlg.ShowDialog() == DialogResult.OK)
			{
				if (!System.IO.File.Exists(openFileDlg.FileName))
				{
					CommonServices.Output.AddErrorLine(Messages.FormatCannotUploadNonExistentFile(openFileDlg.FileName));
					return;
				}
				IModuleManagerServer currentServer = treeViewServers.SelectedNode?.Tag as IModuleManagerServer;
				if (currentServer != null)
				{
					await s_Worker.Upload(currentServer, openFileDlg.FileName);
				}
			}
		}

		/// <summary>
		/// Cancels both the upload and the download tokens, whichever exists.
		/// </summary>
		private void lnkCancelUpload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			s_Worker.Cancel();
		}

		/// <summary>
		/// Selects the clicked node on any mouse button, so right-click menu commands act on the
		/// node under the pointer.
		/// </summary>
		private void treeViewServers_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			treeViewServers.SelectedNode = e.Node;
		}

		private void Worker_StatusChanged(object sender, EventArgs e)
		{
			UpdateControlFromWorker();
		}

		/// <summary>
		/// A finished install can change installed versions, so item statuses are recomputed.
		/// </summary>
		private void Worker_AfterDownloadFinished(object sender, EventArgs e)
		{
			UpdateStatus();
		}

		/// <summary>
		/// Reloads with an empty filter, and only if the upload went to the server currently shown.
		/// </summary>
		private void Worker_AfterUploadFinished(object sender, IModuleManagerServer server)
		{
			if (!IsDisposed)
			{
				IModuleManagerServer currentServer = treeViewServers.SelectedNode?.Tag as IModuleManagerServer;
				if (server == currentServer)
				{
					StartLoading("");
				}
			}
		}

		/// <summary>
		/// Recomputes the status of each item in the active tab's list only, against the current
		/// model. Because items are shared objects, an item that also appears in another tab shows
		/// the new status there as well.
		/// </summary>
		void UpdateStatus()
		{
			if (!IsDisposed && ActiveModuleList != null)
			{
				KBModel newModel = UIServices.KB.CurrentModel;
				foreach (Object item in ActiveModuleList.List.Items)
				{
					(item as ModuleItem).UpdateStatus(newModel);
				}
				DisabledButtons();
				ActiveModuleList.List.Refresh();
			}
		}

		/// <summary>
		/// The three list controls are created together in InitializeComponent, so the single null
		/// check covers all of them.
		/// </summary>
		private void DisabledButtons()
		{
			if (m_browseModules != null)
			{
				m_installedModules.HideActionButton();
				m_browseModules.HideActionButton();
				m_updateModules.HideActionButton();
			}
		}

		/// <summary>
		/// After a version change, an environment change or a KB close, statuses are recomputed and
		/// any download or install in progress is cancelled. Uploads are left running, and any list
		/// load is cancelled without a restart.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		[EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
		[EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		public void OnKBEnvironmentChanged(object sender, System.EventArgs args)
		{
			UpdateStatus();
			s_Worker.CancelDownload();
			CancelAndStorePosition();
		}

		/// <summary>
		/// Refreshes statuses only when a root interface module is among the deleted objects.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObjects")]
		public void ArchitectureAfterDeleteKBObjects(object sender, Jalnora.Architecture.Common.Events.KBObjectCollectionEventArgs args)
		{
			if (args.Objects.Any(o => o.IsRootInterfaceModule()))
			{
				UpdateStatus();
			}
		}

		protected override void OnAfterOpenKB(KnowledgeBase kb)
		{
			base.OnAfterOpenKB(kb);
			UpdateStatus();
		}

		/// <summary>
		/// Mirrors the Worker's state into the controls. During a transfer (ProgressVisible) the
		/// bar shows block progress and the cancel link is shown. During install the bar switches
		/// to marquee and the link is hidden.
		/// </summary>
		private void UpdateControlFromWorker()
		{
			lblUploadStatus.Text = s_Worker.StatusText;
			uploadToServerToolStripMenuItem.Enabled = s_Worker.ActionsEnabled;
			uploadFromFileToolStripMenuItem.Enabled = s_Worker.ActionsEnabled;
			DisabledButtons();
			tblUploadStatus.Visible = s_Worker.StatusVisible;
			lnkCancelUpload.Visible = s_Worker.ProgressVisible;
			pbarUpload.Style = s_Worker.ProgressVisible ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
			pbarUpload.Value = s_Worker.ProgressValue;
		}

		/// <summary>
		/// Returns the first control of the active tab, or null when there is no active tab or that
		/// control is not a ModuleListControl.
		/// </summary>
		private ModuleListControl ActiveModuleList
		{
			get
			{
				return tabbedWindowControl1?.ActiveTab?.Controls[0] as ModuleListControl;
			}
		}

		private ModuleItem SelectedModule
		{
			get
			{
				return ActiveModuleList?.List.SelectedItem as ModuleItem;
			}
		}


		/// <summary>
		/// Snapshot of the server and filter handed to the background worker as its argument.
		/// </summary>
		private class Request
		{
			public string Filter { get; set; }
			public IModuleManagerServer Server { get; set; }
		}

		/// <summary>
		/// Holds transfer status for the UI and the tokens used to cancel. Every state change goes
		/// through OnStatusChanged so subscribers re-read the properties. Progress&lt;int&gt;
		/// instances created here post reports to the synchronization context that is current when
		/// they are constructed.
		/// </summary>
		internal class Worker
		{
			/// <summary>
			/// Each is non-null only while its operation runs. They are nulled in finally, so
			/// cancelling after completion does nothing.
			/// </summary>
			CancellationTokenSource m_DownloadCancelToken;
			CancellationTokenSource m_UploadCancelToken;

			public event EventHandler StatusChanged;
			void OnStatusChanged()
			{
				StatusChanged?.Invoke(this, EventArgs.Empty);
			}

			public event EventHandler AfterDownloadFinished;
			public event EventHandler<IModuleManagerServer> AfterUploadFinished;
			public string StatusText { get; private set; }
			public bool StatusVisible { get; private set; }
			public bool ProgressVisible { get; private set; }
			/// <summary>
			/// Starts true so the upload menus are enabled before any transfer.
			/// </summary>
			public bool ActionsEnabled { get; private set; } = true;
			public int ProgressValue { get; private set; }

			/// <summary>
			/// Callers set StatusText and ProgressVisible first, so this single notification
			/// publishes all of them.
			/// </summary>
			private void InitializeProgress()
			{
				ActionsEnabled = false;
				StatusVisible = true;
				OnStatusChanged();
			}

			/// <summary>
			/// Re-enables actions at once, but keeps the status row visible for 500 ms before
			/// hiding it. Callers do not await this.
			/// </summary>
			private async void HideProgress()
			{
				ActionsEnabled = true;
				OnStatusChanged();
				await Task.Delay(500);
				StatusVisible = false;
				OnStatusChanged();
			}

			/// <summary>
			/// Target of the Progress&lt;int&gt; reporters. Each report updates the value and
			/// notifies.
			/// </summary>
			public void SetProgressValue(int x)
			{
				ProgressValue = x;
				OnStatusChanged();
			}

			/// <summary>
			/// Runs in two phases. The download phase runs inside its own output section; a null
			/// result, a cancellation or an exception is logged and leaves opcFile null. The
			/// install phase runs only when a file was obtained, on the thread pool, using the
			/// overwrite variant when requested. The finally block always clears the token, hides
			/// progress and closes the title section with the result. AfterDownloadFinished is
			/// raised only on success.
			/// </summary>
			public async Task<bool> DownloadAndInstall(ModulePackage module, IModuleManagerServer server, IDictionary<string, object> context, bool install, bool overwrite)
			{
				CommonServices.Output.SelectOutput(CommonServices.Output.GetDefaultOutputId());
				string outputTitle = install ? Messages.FormatInstallModuleTitle(module.Name) : Messages.FormatUpdateModuleTitle(module.Name);
				CommonServices.Output.StartSection(outputTitle);
				StatusText = Messages.FormatDownloadingModuleFromServer(module.Name, server.Name);
				ProgressVisible = true;
				InitializeProgress();
				string opcFile = null;
				bool downloadSuccess = false;
				// A fresh token per call replaces any earlier one, so CancelDownload affects only
				// the latest download.
				m_DownloadCancelToken = new CancellationTokenSource();
				try
				{
					CommonServices.Output.StartSection(Messages.DownloadingModuleSectionName);
					CommonServices.Output.AddLine(StatusText);
					IProgress<int> progress = new Progress<int>(SetProgressValue);
					opcFile = await server.DownloadModuleAsync(module, context, progress, m_DownloadCancelToken.Token);
					if (opcFile == null)
					{
						CommonServices.Output.AddLine(Messages.FormatModuleDownloadFailed(module.Name, server.Name));
					}
				}
				catch (OperationCanceledException)
				{
					CommonServices.Output.AddWarningLine(Messages.FormatModuleDownloadCanceled(module.Name, server.Name));
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(Messages.FormatModuleDownloadExceptionError(module.Name, server.Name, ex.Message));
				}
				finally
				{
					// The section is marked successful exactly when a file path was returned.
					CommonServices.Output.EndSection(Messages.DownloadingModuleSectionName, opcFile != null);
				}
				try
				{
					if (opcFile != null)
					{
						StatusText = install ? Jalnora.Elderen.UI.Resources.Messages.FormatInstallingModule(module.Name) : Jalnora.Elderen.UI.Resources.Messages.FormatUpdatingModule(module.Name);
						// The install step receives no token, so the cancel link is hidden and the
						// bar goes to marquee.
						ProgressVisible = false;
						CommonServices.Output.SelectOutput(CommonServices.Output.GetDefaultOutputId());
						CommonServices.Output.Show();
						OnStatusChanged();
						if (overwrite)
						{
							downloadSuccess = await Task.Run(() => BLServices.ModuleManager.InstallAndOverwrite(UIServices.KB.CurrentModel, server, module));
						}
						else
						{
							downloadSuccess = await Task.Run(() => BLServices.ModuleManager.Install(UIServices.KB.CurrentModel, server, module));
						}
					}
				}
				finally
				{
					m_DownloadCancelToken = null;
					HideProgress();
					CommonServices.Output.EndSection(outputTitle, downloadSuccess);
					CommonServices.Output.Show();
				}
				if (downloadSuccess)
				{
					AfterDownloadFinished?.Invoke(this, EventArgs.Empty);
				}
				return downloadSuccess;
			}

			/// <summary>
			/// The display name falls back to the file path when no module name is given. A false
			/// result from the server is reported as an unknown error. An exception also brings the
			/// output to the front. AfterUploadFinished carries the destination server so windows
			/// can reload it.
			/// </summary>
			public async Task<bool> Upload(IModuleManagerServer server, string modulePath, IDictionary<string, object> context = null, string moduleName = null, string moduleVersion = null)
			{
				StatusText = Messages.FormatUploadingModuleToServer(moduleName ?? modulePath, server.Name);
				ProgressVisible = true;
				InitializeProgress();
				bool uploadSuccess = false;
				m_UploadCancelToken = new CancellationTokenSource();
				try
				{
					CommonServices.Output.StartSection(Messages.UploadingModuleSectionName);
					IProgress<int> progress = new Progress<int>(SetProgressValue);
					uploadSuccess = await server.UploadModuleAsync(modulePath, context, progress, m_UploadCancelToken.Token);
					if (uploadSuccess)
					{
						if (String.IsNullOrEmpty(moduleVersion))
							CommonServices.Output.AddLine(Messages.FormatModuleUploadedSuccessfully(moduleName ?? modulePath, server.Name));
						else
							CommonServices.Output.AddLine(Messages.FormatModuleVersionUploadedSuccessfully(moduleName ?? modulePath, moduleVersion, server.Name));
					}
					else
					{
						CommonServices.Output.AddErrorLine(Messages.FormatModuleUploadUnknownError(moduleName ?? modulePath, server.Name));
					}
				}
				catch (OperationCanceledException)
				{
					CommonServices.Output.AddWarningLine(Messages.FormatModuleUploadCanceled(moduleName ?? modulePath, server.Name));
				}
				catch (Exception ex)
				{
					CommonServices.Output.Show();
					CommonServices.Output.AddErrorLine(Messages.FormatModuleUploadExceptionError(moduleName ?? modulePath, server.Name, ex.Message));
					uploadSuccess = false;
				}
				finally
				{
					CommonServices.Output.EndSection(Messages.UploadingModuleSectionName, uploadSuccess);
					m_UploadCancelToken = null;
					HideProgress();
				}
				if (uploadSuccess)
				{
					AfterUploadFinished?.Invoke(this, server);
				}
				return uploadSuccess;
			}

			/// <summary>
			/// Leaves uploads running; used when the knowledge base changes.
			/// </summary>
			public void CancelDownload()
			{
				m_DownloadCancelToken?.Cancel();
			}

			public void Cancel()
			{
				m_UploadCancelToken?.Cancel();
				m_DownloadCancelToken?.Cancel();
			}
		}

		/// <summary>
		/// A null item hides the version info and separator, and clears the browser only when
		/// EnableBrowserUpdate is on. Otherwise it fills the labels and renders the HTML details.
		/// Every text taken from the package is HTML-encoded. HtmlEncode returns null for a null
		/// description, which falls back to the no-description text, while an empty description
		/// stays empty.
		/// </summary>
		public void UpdateDescriptionPanel(ModuleItem item)
		{
			tblVersionInfo.Visible = pnlInfoSeparator.Visible = item != null;
			if (item == null)
			{
				if (EnableBrowserUpdate)
					webBrowserInformation.Clear();
			}
			else
			{
				// Needed only for the Incompatible message, which names the target model's
				// generator.
				BeldeLia beldeLia = UIServices.KB.CurrentModel.Environment.TargetModel.GetAs<BeldeLia>();
				lblModuleName.Text = item.Module.Name;
				lblInstalledVersion.BackColor = item.Status == ModuleStatus.NotInstallable || item.Status == ModuleStatus.Incompatible ? SystemColors.Info : DefaultInfoBackgroundColor;
				lblInstalledVersion.Text = item.Status == ModuleStatus.NotInstallable ? Messages.ModuleNotInstallable :
											item.Status == ModuleStatus.Incompatible ? Messages.FormatModuleNotCompatible(((ModelSelectorDefinition)ModelDefinitionsManager.GetGeneratorDefinition(beldeLia.Generator.Generator)).FriendlyName) :
											String.IsNullOrEmpty(item.InstalledVersion) ? Messages.ModuleNotInstalled : Messages.FormatModuleInstalledVersion(item.InstalledVersion);
				// For the Null status, auto-size is turned off and the height set to zero to hide
				// the label. Other statuses turn auto-size back on, which resizes it.
				lblInstalledVersion.AutoSize = item.Status != ModuleStatus.Null;
				if (item.Status == ModuleStatus.Null)
					lblInstalledVersion.Height = 0;

				StringBuilder platform = new StringBuilder();
				// Platforms whose generator has no definition are skipped, so the list can be
				// empty under its heading.
				if (item.Module.Platforms != null)
				{
					foreach (ModulePlatform p in item.Module.Platforms)
					{
						GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(p.Generator);
						if (genDef != null)
						{
							platform.AppendFormat(LIST_ITEM_HTML, genDef.FriendlyName);
						}
					}
				}
				string dependencies;
				// The whole dependencies block is omitted when there are none, rather than showing
				// an empty heading.
				if (item.Module.Dependencies != null && item.Module.Dependencies.Any())
				{
					StringBuilder dependenciesString = new StringBuilder();
					foreach (PackagedModuleDependency dependency in item.Module.Dependencies)
					{
						dependenciesString.AppendFormat(LIST_ITEM_HTML, HtmlEncode(dependency.Name + " " + dependency.MinimumVersion));
					}
					dependencies = string.Format(DEPENDENCIES_HTML, Jalnora.Elderen.UI.Resources.Strings.ModuleDependencies, dependenciesString);
				}
				else
				{
					dependencies = String.Empty;
				}

				string more = String.Format(MODULE_ATTRIBUTE, Jalnora.Elderen.UI.Resources.Strings.ModuleInfoAuthor, HtmlEncode(item.Module.Author));
				more += String.Format(MODULE_ATTRIBUTE, Jalnora.Elderen.UI.Resources.Strings.ModuleInfoOwner, HtmlEncode(item.Module.Owner));
				if (!String.IsNullOrEmpty(item.Module.LicenseUrl))
					more += FormatUrlAttribute(Jalnora.Elderen.UI.Resources.Strings.ModuleInfoLicenseUrl, item.Module.LicenseUrl);
				if (!String.IsNullOrEmpty(item.Module.ProjectUrl))
					more += FormatUrlAttribute(Jalnora.Elderen.UI.Resources.Strings.ModuleInfoProjectUrl, item.Module.ProjectUrl);
				if (!String.IsNullOrEmpty(item.Module.ServerUrl))
					more += FormatUrlAttribute(Jalnora.Elderen.UI.Resources.Strings.ModuleInfoServerUrl, item.Module.ServerUrl);
				if (!String.IsNullOrEmpty(item.Module.Tags))
					more += String.Format(MODULE_ATTRIBUTE, Jalnora.Elderen.UI.Resources.Strings.ModuleInfoTags, HtmlEncode(item.Module.Tags));

				webBrowserInformation.DocumentText = string.Format(HTML,
																	more,
																	String.Format("<br><b>{0}</b><p>{1}</p>", Jalnora.Elderen.UI.Resources.Strings.ModuleInfoDescription, HtmlEncode(item.Module.Description) ?? Jalnora.Elderen.UI.Resources.Strings.ModuleInfoNoDescription),
																	Jalnora.Elderen.UI.Resources.Strings.ModuleInfoPlatforms, platform.ToString(),
																	dependencies,
																	String.Format(MODULE_ATTRIBUTE, Jalnora.Elderen.UI.Resources.Strings.ModuleInfoId, HtmlEncode(item.Module.ID)));
			}
		}

		private static string HtmlEncode(string text)
		{
			return System.Net.WebUtility.HtmlEncode(text);
		}

		/// <summary>
		/// Only absolute http or https addresses become links. Any other scheme, or a relative
		/// path, is shown as plain encoded text.
		/// </summary>
		private static string FormatUrlAttribute(string name, string url)
		{
			Uri uri;
			if (Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
				return String.Format(MODULE_ATTRIBUTE_URL, name, HtmlEncode(url));
			return String.Format(MODULE_ATTRIBUTE, name, HtmlEncode(url));
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			AddServer();
		}

		/// <summary>
		/// Only servers that support configuration can be edited. The edit replaces the server by
		/// removing it and adding a new one with the dialog's settings, then reselects the new
		/// node. The addToolStripMenuItem Click event is also wired to this handler.
		/// </summary>
		private void editToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (treeViewServers.SelectedNode != null)
			{
				IModuleManagerConfigurableServer server = treeViewServers.SelectedNode.Tag as IModuleManagerConfigurableServer;
				if (server == null)
				{
					return;
				}
				using (ServerOfModuleReferences dialog = new ServerOfModuleReferences() { Server = server })
				{
					if (dialog.ShowDialog() == DialogResult.OK)
					{
						BLServices.ModuleManager.RemoveServer(server);
						IModuleManagerServer newServer;
						if (!String.IsNullOrEmpty(dialog.ServerUser) && !String.IsNullOrEmpty(dialog.ServerPassword))
							newServer = BLServices.ModuleManager.AddServer(dialog.ServerType, dialog.ServerName, dialog.Source, dialog.ServerUser, dialog.ServerPassword);
						else
							newServer = BLServices.ModuleManager.AddServer(dialog.ServerType, dialog.ServerName, dialog.Source);

						LoadServers(false);
						foreach (TreeNode node in treeViewServers.Nodes)
						{
							if (node.Tag == newServer)
							{
								treeViewServers.SelectedNode = node;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Container for the designer-created components, such as the context menus, which Dispose
		/// releases.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.TreeView treeViewServers;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ComboBox comboBoxVersions;
		private System.Windows.Forms.Label labelVersions;
		private System.Windows.Forms.ToolStripMenuItem uploadToServerToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.OpenFileDialog openFileDlg;
		private System.Windows.Forms.TableLayoutPanel tblActions;
		private System.Windows.Forms.TableLayoutPanel tblUploadStatus;
		private System.Windows.Forms.Label lblUploadStatus;
		private System.Windows.Forms.ProgressBar pbarUpload;
		private System.Windows.Forms.LinkLabel lnkCancelUpload;
		private System.Windows.Forms.TableLayoutPanel tblVersionInfo;
		private System.Windows.Forms.Label lblInstalledVersion;
		private System.Windows.Forms.Label lblModuleName;
		private System.Windows.Forms.Panel pnlInfoSeparator;
		private System.Windows.Forms.ToolStripMenuItem uploadFromFileToolStripMenuItem;
		private Jalnora.FrameworkDE.Controls.TabbedWindowControl tabbedWindowControl1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private Jalnora.FrameworkDE.WebUtils.GxWebControl webBrowserInformation;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. At the end it builds the Browse, Installed and Updates tabs in that
		/// order, each with a ModuleListControl that shares m_Modules and uses this window as its
		/// UpdatePanel; Installed and Updates set LocalSearch.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageModuleReferencesToolWindow));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeViewServers = new System.Windows.Forms.TreeView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uploadFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tabbedWindowControl1 = new Jalnora.FrameworkDE.Controls.TabbedWindowControl();
			this.pnlInfoSeparator = new System.Windows.Forms.Panel();
			this.tblVersionInfo = new System.Windows.Forms.TableLayoutPanel();
			this.labelVersions = new System.Windows.Forms.Label();
			this.comboBoxVersions = new System.Windows.Forms.ComboBox();
			this.lblInstalledVersion = new System.Windows.Forms.Label();
			this.lblModuleName = new System.Windows.Forms.Label();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.uploadToServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.tblActions = new System.Windows.Forms.TableLayoutPanel();
			this.tblUploadStatus = new System.Windows.Forms.TableLayoutPanel();
			this.lblUploadStatus = new System.Windows.Forms.Label();
			this.pbarUpload = new System.Windows.Forms.ProgressBar();
			this.lnkCancelUpload = new System.Windows.Forms.LinkLabel();
			this.webBrowserInformation = new Jalnora.FrameworkDE.WebUtils.GxWebControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.tblVersionInfo.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.tblActions.SuspendLayout();
			this.tblUploadStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.treeViewServers);
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			// 
			// treeViewServers
			// 
			this.treeViewServers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeViewServers.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.treeViewServers, "treeViewServers");
			this.treeViewServers.FullRowSelect = true;
			this.treeViewServers.HideSelection = false;
			this.treeViewServers.Name = "treeViewServers";
			this.treeViewServers.ShowLines = false;
			this.treeViewServers.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewServers_AfterSelect);
			this.treeViewServers.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewServers_NodeMouseClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItem1,
				this.addToolStripMenuItem,
				this.deleteToolStripMenuItem,
				this.uploadFromFileToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
			this.addToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// uploadFromFileToolStripMenuItem
			// 
			this.uploadFromFileToolStripMenuItem.Name = "uploadFromFileToolStripMenuItem";
			resources.ApplyResources(this.uploadFromFileToolStripMenuItem, "uploadFromFileToolStripMenuItem");
			this.uploadFromFileToolStripMenuItem.Click += new System.EventHandler(this.uploadFromFileToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripLabel1,
				this.toolStripButton1});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// splitContainer2
			// 
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.Controls.Add(this.tabbedWindowControl1);
			this.splitContainer2.Panel2.Controls.Add(this.pnlInfoSeparator);
			this.splitContainer2.Panel2.Controls.Add(this.webBrowserInformation);
			this.splitContainer2.Panel2.Controls.Add(this.tblVersionInfo);
			this.splitContainer2.Panel2.Controls.Add(this.toolStrip3);
			// 
			// tabbedWindowControl1
			// 
			this.tabbedWindowControl1.ActiveTab = null;
			resources.ApplyResources(this.tabbedWindowControl1, "tabbedWindowControl1");
			((System.Windows.Forms.Control)this.tabbedWindowControl1).Name = "tabbedWindowControl1";
			// 
			// pnlInfoSeparator
			// 
			resources.ApplyResources(this.pnlInfoSeparator, "pnlInfoSeparator");
			this.pnlInfoSeparator.Name = "pnlInfoSeparator";
			// 
			// tblVersionInfo
			// 
			resources.ApplyResources(this.tblVersionInfo, "tblVersionInfo");
			this.tblVersionInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tblVersionInfo.Controls.Add(this.labelVersions, 0, 2);
			this.tblVersionInfo.Controls.Add(this.comboBoxVersions, 1, 2);
			this.tblVersionInfo.Controls.Add(this.lblInstalledVersion, 0, 1);
			this.tblVersionInfo.Controls.Add(this.lblModuleName, 0, 0);
			this.tblVersionInfo.Name = "tblVersionInfo";
			// 
			// labelVersions
			// 
			resources.ApplyResources(this.labelVersions, "labelVersions");
			this.labelVersions.Name = "labelVersions";
			// 
			// comboBoxVersions
			// 
			resources.ApplyResources(this.comboBoxVersions, "comboBoxVersions");
			this.comboBoxVersions.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboBoxVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxVersions.FormattingEnabled = true;
			this.comboBoxVersions.Name = "comboBoxVersions";
			this.comboBoxVersions.SelectedIndexChanged += new System.EventHandler(this.comboBoxVersions_SelectedIndexChanged);
			// 
			// lblInstalledVersion
			// 
			resources.ApplyResources(this.lblInstalledVersion, "lblInstalledVersion");
			this.tblVersionInfo.SetColumnSpan(this.lblInstalledVersion, 2);
			this.lblInstalledVersion.Name = "lblInstalledVersion";
			// 
			// lblModuleName
			// 
			resources.ApplyResources(this.lblModuleName, "lblModuleName");
			this.tblVersionInfo.SetColumnSpan(this.lblModuleName, 2);
			this.lblModuleName.Name = "lblModuleName";
			// 
			// toolStrip3
			// 
			this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripLabel3});
			resources.ApplyResources(this.toolStrip3, "toolStrip3");
			this.toolStrip3.Name = "toolStrip3";
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.toolStripLabel3.Name = "toolStripLabel3";
			resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.uploadToServerToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
			// 
			// uploadToServerToolStripMenuItem
			// 
			this.uploadToServerToolStripMenuItem.Name = "uploadToServerToolStripMenuItem";
			resources.ApplyResources(this.uploadToServerToolStripMenuItem, "uploadToServerToolStripMenuItem");
			this.uploadToServerToolStripMenuItem.Click += new System.EventHandler(this.uploadToServerToolStripMenuItem_Click);
			// 
			// tblActions
			// 
			resources.ApplyResources(this.tblActions, "tblActions");
			this.tblActions.Controls.Add(this.tblUploadStatus, 0, 0);
			this.tblActions.Name = "tblActions";
			// 
			// tblUploadStatus
			// 
			resources.ApplyResources(this.tblUploadStatus, "tblUploadStatus");
			this.tblUploadStatus.Controls.Add(this.lblUploadStatus, 0, 0);
			this.tblUploadStatus.Controls.Add(this.pbarUpload, 1, 0);
			this.tblUploadStatus.Controls.Add(this.lnkCancelUpload, 2, 0);
			this.tblUploadStatus.Name = "tblUploadStatus";
			// 
			// lblUploadStatus
			// 
			resources.ApplyResources(this.lblUploadStatus, "lblUploadStatus");
			this.lblUploadStatus.AutoEllipsis = true;
			this.lblUploadStatus.Name = "lblUploadStatus";
			// 
			// pbarUpload
			// 
			resources.ApplyResources(this.pbarUpload, "pbarUpload");
			this.pbarUpload.Name = "pbarUpload";
			// 
			// lnkCancelUpload
			// 
			resources.ApplyResources(this.lnkCancelUpload, "lnkCancelUpload");
			this.lnkCancelUpload.Name = "lnkCancelUpload";
			this.lnkCancelUpload.TabStop = true;
			this.lnkCancelUpload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCancelUpload_LinkClicked);
			// 
			// webBrowserInformation
			// 
			resources.ApplyResources(this.webBrowserInformation, "webBrowserInformation");
			((System.Windows.Forms.Control)this.webBrowserInformation).Name = "webBrowserInformation";
			this.webBrowserInformation.UseWebBrowserEngineNativeContextMenu = false;
			// 
			// module list tabs
			// 
			Jalnora.FrameworkDE.Controls.GxTabPage browsePage = new Jalnora.FrameworkDE.Controls.GxTabPage(resources.GetString("Browse"));
			m_browseModules = new ModuleListControl() { Dock = DockStyle.Fill, Modules = m_Modules, UpdatePanel = this };
			m_browseModules.List.SelectedIndexChanged += listBoxModules_SelectedIndexChanged;
			((System.Windows.Forms.Control)browsePage).Controls.Add(m_browseModules);
			this.tabbedWindowControl1.AddTabPage(browsePage);

			Jalnora.FrameworkDE.Controls.GxTabPage installedPage = new Jalnora.FrameworkDE.Controls.GxTabPage(resources.GetString("Installed"));
			m_installedModules = new ModuleListControl() { Dock = DockStyle.Fill, Modules = m_Modules, UpdatePanel = this, LocalSearch = true };
			m_installedModules.List.SelectedIndexChanged += listBoxModules_SelectedIndexChanged;
			((System.Windows.Forms.Control)installedPage).Controls.Add(m_installedModules);
			this.tabbedWindowControl1.AddTabPage(installedPage);

			Jalnora.FrameworkDE.Controls.GxTabPage updatesPage = new Jalnora.FrameworkDE.Controls.GxTabPage(resources.GetString("Updates"));
			m_updateModules = new ModuleListControl() { Dock = DockStyle.Fill, Modules = m_Modules, UpdatePanel = this, LocalSearch = true };
			m_updateModules.List.SelectedIndexChanged += listBoxModules_SelectedIndexChanged;
			((System.Windows.Forms.Control)updatesPage).Controls.Add(m_updateModules);
			this.tabbedWindowControl1.AddTabPage(updatesPage);

			this.tabbedWindowControl1.SelectedPageChanged += new System.EventHandler(this.TabbedWindowControl1_TabIndexChanged);
			// 
			// ManageModuleReferencesToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.tblActions);
			this.Name = "ManageModuleReferencesToolWindow";
			this.Load += new System.EventHandler(this.ManageModuleReferencesToolWindow_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.tblVersionInfo.ResumeLayout(false);
			this.tblVersionInfo.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.contextMenuStrip2.ResumeLayout(false);
			this.tblActions.ResumeLayout(false);
			this.tblUploadStatus.ResumeLayout(false);
			this.tblUploadStatus.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
