/*
 * Shows a dialog with a checkbox tree of a knowledge base's versions so the user can pick which
 * versions to include. Versions are first taken from the cached server list found by
 * GetCurrentKbItem. A background worker then fetches them from the TeamDev server, and its
 * completion handler remaps the selection, rebuilds the tree and writes the fetched list back into
 * the cache. includedVersions records what the user checked, and SelectNodes turns it into checked
 * nodes and m_SelectedVersions through VersionsSelectionHelper.GetCoverTree. Show or
 * SetSelectedVersion set the server URL and KB name that loading reads, so they are called before
 * OnLoad runs.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using GeneXus.TeamDevClient.Architecture.BL;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using Messages = Jalnora.Packages.TeamDevClient.UI.Resources.Messages;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public class KBVersionsSelector : Form
	{
		/// <summary>
		/// Versions derived from the cover tree of includedVersions. SelectNodes rebuilds this
		/// list, and SelectedVersions returns it when no pending version is set.
		/// </summary>
		private readonly List<IKBVersion> m_SelectedVersions;
		/// <summary>
		/// Version id to name for every version the user explicitly checked. The OK and Cancel
		/// buttons snapshot and restore it, and it is the input to the cover-tree computation.
		/// </summary>
		private Dictionary<int, string> includedVersions;
		/// <summary>
		/// Copy of includedVersions taken when OK is pressed. Cancel restores it.
		/// </summary>
		private Dictionary<int, string> m_PreviousIncludedVersions;

		/// <summary>
		/// Every tree node keyed by version id, whether it sits at the root or is nested. An empty
		/// map means no versions are loaded yet, which is what LoadVersions and the worker
		/// completion test for.
		/// </summary>
		private readonly IDictionary<int, UltraTreeNode> m_AllNodes;
		private readonly List<UltraTreeNode> m_Nodes = new List<UltraTreeNode>();
		/// <summary>
		/// Receives the trunk id as an out value from GetCoverTree in SelectNodes.
		/// </summary>
		private int m_Trunk;

		private readonly BackgroundWorker m_GetVersionsWorker;
		private readonly ServerList m_ServerListDialog;
		private readonly ServerKnowledgeBaseSelector m_KBSelector;

		private string m_ServerUrl = "";
		private string m_SelectedKB = "";
		/// <summary>
		/// A version requested through SetSelectedVersion but not yet applied to the tree. Loading
		/// it, or Show, resets this and m_KBVersionName to 0 and empty.
		/// </summary>
		private int m_KBVersionId;
		private string m_KBVersionName;

		private readonly ImageList m_ImageList;
		/// <summary>
		/// Set by the connectivity-check event. When false, UpdateVersionsTree puts every version
		/// at the root instead of nesting branches under their parents.
		/// </summary>
		private bool m_ServerAllowAdvancedCheckouts = true;
		/// <summary>
		/// Colour of the search hint text, restored when the filter box is left empty.
		/// </summary>
		private readonly Color m_SearchByPatternPreviousFontColor;

		private System.ComponentModel.IContainer components = null;
		private ImageList treeImageList;
		private GxUltraTree versionsTree;
		private Panel paneVersionsTree;
		private TextBox filterByName;
		private Button btnOk;
		private Button btnCancel;
		private PictureBox loadProgress;
		private Panel panel3;
		private Panel panel1;
		/// <summary>
		/// Handle of the loader bitmap taken on Load and freed on Dispose. It stays -1 until the
		/// form loads.
		/// </summary>
		private int resId = -1;

		public KBVersionsSelector(ServerList serverListDialog, ServerKnowledgeBaseSelector kbSelector, int defaultVersionId)
		{
			InitializeComponent();

			m_GetVersionsWorker = new BackgroundWorker();

			m_GetVersionsWorker.DoWork += DoWorkGetVersions;
			m_GetVersionsWorker.RunWorkerCompleted += RunWorkerCompletedVersionsLoad;

			includedVersions = new Dictionary<int, string>();
			m_PreviousIncludedVersions = new Dictionary<int, string>();
			m_AllNodes = new Dictionary<int, UltraTreeNode>();
			m_SelectedVersions = new List<IKBVersion>();

			EventsService.Events.Participate(this);

			m_ServerListDialog = serverListDialog;
			m_KBSelector = kbSelector;

			// Seeds the selection with the caller's default version id so SelectedVersions is not
			// empty before anything loads.
			m_SelectedVersions.Add(new KBVersion.Helper { Id = defaultVersionId });

			m_ImageList = new ImageList();
			m_ImageList.ImageSize = ScreenDPI.DefaultImageSize;
			// Image index 0 is a normal version and index 1 a frozen one, which matches the
			// imageIndex values chosen in UpdateVersionsTree.
			m_ImageList.Images.Add(GdiHelper.ToBitmap(Icons.Version));
			m_ImageList.Images.Add(GdiHelper.ToBitmap(Icons.FrozenVersion));
			versionsTree.ImageList = m_ImageList;

			m_SearchByPatternPreviousFontColor = filterByName.ForeColor;
		}

		private void UpdateComboText()
		{
		}

		/// <summary>
		/// Resets the server, selection and tree state before a new KB is shown. It leaves
		/// m_PreviousIncludedVersions and the pending version fields alone, because Show and
		/// SetSelectedVersion handle those after calling it.
		/// </summary>
		private void CleanUp()
		{
			m_ServerUrl = string.Empty;
			m_SelectedVersions.Clear();
			m_AllNodes.Clear();
			includedVersions.Clear();
			m_Nodes.Clear();
			versionsTree.Nodes.Clear();
			UpdateComboText();
		}

		public bool FullKB => false;

		public List<IKBVersion> SelectedVersions
		{
			get
			{
				// A pending version set through SetSelectedVersion takes priority over the tree
				// selection. It is returned as a single id and name helper.
				if (m_KBVersionId != default || !string.IsNullOrEmpty(m_KBVersionName))
				{
					return new List<IKBVersion> { new KBVersion.Helper { Id = m_KBVersionId, Name = m_KBVersionName } };
				}
				return m_SelectedVersions;
			}
		}

		/// <summary>
		/// Checks or unchecks every node with AfterSelectNode detached, so the changes do not
		/// trigger selection logic. When selecting, each version is added with Dictionary.Add, so
		/// none of them may already be in includedVersions. When deselecting,
		/// clearIncludeListWhenFalse decides whether the user's explicit choices are kept for a
		/// later SelectNodes call.
		/// </summary>
		internal void SelectAll(bool select, bool clearIncludeListWhenFalse)
		{
			foreach (UltraTreeNode node in m_AllNodes.Values)
			{
				m_Trunk = 0;
				if (select)
				{
					var version = (IKBVersion)node.Tag;
					includedVersions.Add(version.Id, version.Name);
				}
				versionsTree.AfterCheck -= AfterSelectNode;
				node.CheckedState = select ? CheckState.Checked : CheckState.Unchecked;
				versionsTree.AfterCheck += AfterSelectNode;
			}

			if (!select)
			{
				m_SelectedVersions.Clear();
				if (clearIncludeListWhenFalse)
				{
					includedVersions.Clear();
				}
			}
		}

		/// <summary>
		/// Recursively sets the check state of root and all its descendants. Only descendants are
		/// added to or removed from the selection lists, so the caller handles root itself. On
		/// uncheck, includedVersions is pruned only when sameVersionTree is true.
		/// </summary>
		private void CheckSubTree(UltraTreeNode root, bool check, bool sameVersionTree)
		{
			root.CheckedState = check ? CheckState.Checked : CheckState.Unchecked;
			foreach (UltraTreeNode child in root.Nodes)
			{
				CheckSubTree(child, check, sameVersionTree);
				child.CheckedState = check ? CheckState.Checked : CheckState.Unchecked;
				var version = (IKBVersion)child.Tag;
				if (!check)
				{
					if (m_SelectedVersions.Contains(version)) m_SelectedVersions.Remove(version);
					if (sameVersionTree && includedVersions.ContainsKey(version.Id)) { includedVersions.Remove(version.Id); }
				}
				else
				{
					if (!m_SelectedVersions.Contains(version))
						m_SelectedVersions.Add(version);
					if (!includedVersions.ContainsKey(version.Id))
						includedVersions.Add(version.Id, version.Name);
				}
			}
		}

		/// <summary>
		/// Handles a user check change. Checking adds the version to includedVersions, which must
		/// not already hold its id. Unchecking removes it together with its subtree, then clears
		/// every node's check mark. SelectNodes then re-checks exactly the nodes that the remaining
		/// inclusions cover.
		/// </summary>
		private void AfterSelectNode(object sender, NodeEventArgs args)
		{
			UltraTreeNode node = args.TreeNode;
			var selVer = (IKBVersion)node.Tag;

			if (node.CheckedState == CheckState.Checked)
			{
				includedVersions.Add(selVer.Id, selVer.Name);
			}
			else
			{
				if (includedVersions.ContainsKey(selVer.Id)) includedVersions.Remove(selVer.Id);

				versionsTree.AfterCheck -= AfterSelectNode;

				CheckSubTree(node, false, true);
				m_AllNodes.Values.ToList().ForEach(n => n.CheckedState = CheckState.Unchecked);

				versionsTree.AfterCheck += AfterSelectNode;
			}

			SelectNodes();
			UpdateComboText();
		}

		/// <summary>
		/// Recomputes the checked nodes from includedVersions. GetCoverTree receives the included
		/// ids and an id-to-version map built from the node tags, and its Value lists the ids to
		/// check. Ids without a node in m_AllNodes are skipped.
		/// </summary>
		private void SelectNodes()
		{
			m_SelectedVersions.Clear();

			foreach (int leafId in VersionsSelectionHelper.GetCoverTree(UIServices.KB.CurrentKB, new HashSet<int>(includedVersions.Keys),
				m_AllNodes.ToDictionary(item => ((IKBVersion)item.Value.Tag).Id, item => item.Value.Tag as IKBVersion),
				out m_Trunk).Value)
			{
				versionsTree.AfterCheck -= AfterSelectNode;
				if (m_AllNodes.ContainsKey(leafId))
				{
					m_AllNodes[leafId].CheckedState = CheckState.Checked;
					m_SelectedVersions.Add(m_AllNodes[leafId].Tag as IKBVersion);
				}
				versionsTree.AfterCheck += AfterSelectNode;
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterConnectivityCheck")]
		private void ServerAdvancedChechout(object sender, ConnectivityCheckEventArgs args)
		{
			m_ServerAllowAdvancedCheckouts = args.AllowAdvancedCheckout;
		}

		/// <summary>
		/// Shows the KB and then forgets any earlier OK snapshot, so a Cancel afterwards restores
		/// an empty inclusion set.
		/// </summary>
		public void Instantiate(INewKBItem kb)
		{
			Show((INewKBDetail)kb);
			m_PreviousIncludedVersions = new Dictionary<int, string>();
		}

		public void Show(INewKBDetail kb)
		{
			CleanUp();

			if (kb != null)
			{
				m_ServerUrl = m_ServerListDialog.SelectedServer.ServerUrl;
				m_SelectedKB = kb.Name;

				// Carries a version requested before Show into the fresh inclusion set. CleanUp
				// has just emptied that set, so this is its only entry.
				if (m_KBVersionId > 0) { includedVersions.Add(m_KBVersionId, m_KBVersionName); }

				m_KBVersionId = 0;
				m_KBVersionName = string.Empty;
			}
			else m_SelectedKB = string.Empty;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Passes false for cacheIsEnough, so cached versions are displayed at once and a
			// server fetch still starts if the worker is idle.
			LoadVersions(false, false);
			Adjust();
			base.OnLoad(e);
		}

		/// <summary>
		/// Resizes the form so the tree area fits one row per node. Example: Height 400, tree
		/// height 300, 5 nodes of height 20 give 400 - 300 + 100 = 200. With no nodes the tree area
		/// collapses to zero height.
		/// </summary>
		private void Adjust()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(Adjust));
				return;
			}

			int nodeHeight = m_AllNodes.FirstOrDefault().Value != null ? m_AllNodes.FirstOrDefault().Value.ItemHeightResolved : 0;
			Height = Height - versionsTree.Height + (nodeHeight * m_AllNodes.Count);
		}

		/// <summary>
		/// Called from the worker thread as well, so it marshals to the UI thread before touching
		/// the picture box.
		/// </summary>
		private void VisibleProgressIndicator(bool visible)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() => VisibleProgressIndicator(visible)));
				return;
			}
			loadProgress.Visible = visible;
		}

		/// <summary>
		/// Runs only while the tree is empty and no fetch is running. cacheOnly implies
		/// cacheIsEnough. (true, true) shows the cache and never contacts the server, even when the
		/// cache has nothing. (false, false) shows the cache and then fetches.
		/// </summary>
		private void LoadVersions(bool cacheIsEnough, bool cacheOnly)
		{
			cacheIsEnough |= cacheOnly;

			if (m_AllNodes.FirstOrDefault().Value == null && !m_GetVersionsWorker.IsBusy)
			{
				SerializableNewKBItem kb = GetCurrentKbItem();
				bool versionsLoaded = false;
				if (kb != null && kb.Versions != null && kb.Versions.Count > 0)
				{
					UpdateVersionsTree(kb.Versions.Select(ver => new KBVersion.Helper
					{
						ContextualInfo = ver.ContextualInfo.ToDictionary(info => info.Name, info => info.Value),
						Guid = ver.Guid,
						Id = ver.Id,
						IsFrozen = ver.IsFrozen,
						IsTrunk = ver.IsTrunk,
						Name = ver.Name,
						ParentId = ver.ParentId,
						Type = ver.Type
					}).Cast<IKBVersion>());

					SelectNodes();
					UpdateComboText();

					versionsLoaded = true;
				}

				// A cache hit that is good enough consumes the pending version, because it is now
				// part of the tree selection.
				if (cacheIsEnough && versionsLoaded)
				{
					m_KBVersionId = 0;
					m_KBVersionName = string.Empty;
				}
				else if (!cacheOnly) m_GetVersionsWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs on the worker thread. The progress image appears only while the tree is still
		/// empty. If m_SelectedKB changed during the fetch, the KB name captured in data no longer
		/// matches and the result is marked cancelled.
		/// </summary>
		private void DoWorkGetVersions(object sender, DoWorkEventArgs args)
		{
			try
			{
				if (!m_AllNodes.Any()) VisibleProgressIndicator(true);

				TeamDevConfig teamDevConfig = m_KBSelector.GetTeamDevConfigFor(m_ServerUrl, m_SelectedKB);
				args.Result = GetVersions(teamDevConfig, out TeamDevelopmentData data);
				args.Cancel = m_SelectedKB != data.KnowledgeBase;
			}
			finally
			{
				VisibleProgressIndicator(false);
			}
		}

		/// <summary>
		/// Builds credentials as connection type, backslash, user name. A SecurityException prompts
		/// for credentials and retries recursively for as long as the user supplies them. Otherwise
		/// it returns an empty list. Other exceptions pass through to the worker.
		/// </summary>
		private List<IKBVersion> GetVersions(TeamDevConfig config, out TeamDevelopmentData data)
		{
			data = null;
			try
			{
				data = new TeamDevelopmentData
				{
					Url = config.ServerUrl,
					User = config.ConnectionType + "\\" + config.UserName,
					Password = config.Password,
					KnowledgeBase = m_SelectedKB
				};
				return BLServices.TeamDevClient.GetVersions(data, false);
			}
			catch (SecurityException)
			{
				if (CredentialsHelper.GetCredentials(config))
					return GetVersions(config, out data);
			}
			return new List<IKBVersion>();
		}

		/// <summary>
		/// Runs on the UI thread once the fetch ends. The finally block hides the progress image
		/// even on the cancelled early return.
		/// </summary>
		private void RunWorkerCompletedVersionsLoad(object sender, RunWorkerCompletedEventArgs args)
		{
			try
			{
				if (args.Cancelled) return;

				SerializableNewKBItem currentKb = GetCurrentKbItem();

				var currentCachedVersionIds = new HashSet<int>();
				// ToDictionary requires unique ids here and unique names on the next map, because
				// a duplicate key throws.
				Dictionary<int, IKBVersion> remoteVersions = (args.Result as IEnumerable<IKBVersion>).ToDictionary(ver => ver.Id, ver => ver);
				if (currentKb != null && currentKb.Versions != null)
				{
					currentCachedVersionIds = new HashSet<int>(currentKb.Versions.Select(ver => ver.Id));
				}

				Dictionary<string, int> nameIdMap = remoteVersions.ToDictionary(elem => elem.Value.Name, elem => elem.Key);
				var idsToKeep = new Dictionary<int, string>();
				// Remaps each inclusion to the server id of a version with the same name. Example:
				// {0: "Dev"} with a server version "Dev" of id 7 becomes {7: "Dev"}. Entries with
				// an empty or unknown name keep their key.
				foreach (var selectedVersion in includedVersions)
				{
					int id;

					if (string.IsNullOrEmpty(selectedVersion.Value) || !nameIdMap.TryGetValue(selectedVersion.Value, out id))
					{
						id = selectedVersion.Key;
					}
					idsToKeep.Add(id, selectedVersion.Value);
				}
				includedVersions = idsToKeep;

				// True only when the server ids and the cached ids are the same set. In that case
				// a tree already built from the cache is kept as it is.
				bool sameRemoteVersionsIds = remoteVersions.All(version => currentCachedVersionIds.Contains(version.Key))
					&& remoteVersions.Count() == currentCachedVersionIds.Count;

				if (!sameRemoteVersionsIds || m_AllNodes.FirstOrDefault().Value == null)
				{
					// One inclusion missing on the server discards every inclusion, not only the
					// missing one.
					if (includedVersions.Any(selected => !remoteVersions.ContainsKey(selected.Key))) includedVersions.Clear();

					m_AllNodes.Clear();
					versionsTree.Nodes.Clear();
					UpdateVersionsTree(args.Result as IEnumerable<IKBVersion>);

					if (currentKb != null)
					{
						// Writes the fetched list back into the cached KB entry in serializable
						// form, so the next LoadVersions can show it without a fetch.
						currentKb.Versions = (args.Result as IEnumerable<IKBVersion>).Select(ver => new SerializableKBVersionHelper
						{
							Type = ver.Type,
							ParentId = ver.ParentId,
							Name = ver.Name,
							IsTrunk = ver.IsTrunk,
							IsFrozen = ver.IsFrozen,
							Id = ver.Id,
							ContextualInfo = ver.ContextualInfo.Select(keyPair => new
								SerializableProperty(keyPair.Key, keyPair.Value)).ToList(),
							Guid = ver.Guid
						}).ToList();
					}
				}

				// Unchecks every node while keeping includedVersions, then lets SelectNodes
				// re-check from the remapped inclusions.
				SelectAll(false, false);
				SelectNodes();
				UpdateComboText();

				m_KBVersionId = 0;
				m_KBVersionName = string.Empty;
			}
			finally
			{
				VisibleProgressIndicator(false);
			}
		}

		/// <summary>
		/// Presets server, KB and version. A version id above 0, or a non-empty name that differs
		/// from the KB name (ignoring case), becomes the sole inclusion and is loaded from cache.
		/// silent forbids a server fetch. Otherwise nothing is loaded and GetSelectedVersionId
		/// reports the whole KB.
		/// </summary>
		internal void SetSelectedVersion(string serverURL, string kbName, int versionId, string versionName, bool silent)
		{
			CleanUp();

			m_ServerUrl = serverURL;
			m_SelectedKB = kbName;
			m_KBVersionId = versionId;
			m_KBVersionName = versionName;

			if (versionId > 0 || (!string.IsNullOrEmpty(versionName) &&
				                      !string.Equals(versionName, m_SelectedKB, StringComparison.InvariantCultureIgnoreCase)))
			{
				includedVersions.Clear();
				includedVersions.Add(versionId, versionName);
				LoadVersions(true, silent);
			}
		}

		/// <summary>
		/// Adds one node per version to the tree and to m_AllNodes. Nesting happens only for
		/// non-trunk versions with a ParentId other than -1, and only while advanced checkouts are
		/// allowed.
		/// </summary>
		private void UpdateVersionsTree(IEnumerable<IKBVersion> versions)
		{
			var nodes = new Dictionary<int, UltraTreeNode>();

			foreach (IKBVersion version in versions)
			{
				int imageIndex = 0;
				string displayName = version.Name;

				if (version.IsFrozen)
				{
					imageIndex = 1;
					displayName += " (Frozen)";
				}

				UltraTreeNode newNode;
				// Reuses a node already stored under this id, which is the case when the
				// placeholder below was created for it.
				if (nodes.TryGetValue(version.Id, out newNode))
				{
					newNode.Text = displayName;
				}
				else
				{
					newNode = new UltraTreeNode(displayName);
				}

				newNode.LeftImages.Add(m_ImageList.Images[imageIndex]);
				newNode.Tag = version;
				if (!version.IsTrunk && version.ParentId != -1 && m_ServerAllowAdvancedCheckouts)
				{
					UltraTreeNode parentNode;
					nodes.TryGetValue(version.ParentId, out parentNode);
					if (parentNode != null) { parentNode.Nodes.Add(newNode); }
					else
					{
						// A child that arrives before its parent goes under an empty placeholder
						// node stored under the parent's id.
						parentNode = new UltraTreeNode();
						parentNode.Nodes.Add(newNode);
						nodes.Add(version.ParentId, parentNode);
					}
				}
				else
				{
					versionsTree.Nodes.Add(newNode);
				}

				m_AllNodes.Add(new KeyValuePair<int, UltraTreeNode>(version.Id, newNode));
				nodes.Add(version.Id, newNode);
			}

			versionsTree.ExpandAll();
		}

		/// <summary>
		/// Finds the cached server whose URL matches m_ServerUrl and that lists m_SelectedKB, both
		/// compared ignoring case, and returns that KB entry. It returns null when there is no such
		/// entry.
		/// </summary>
		private SerializableNewKBItem GetCurrentKbItem()
		{

			SerializableNewKBItem result = null;

			string serverUrlSelected = m_ServerUrl;
			string kbNameSelected = m_SelectedKB;

			Server dorveliaCache = DorveLiaServersCache.GetCachedKnowledgeBases().FirstOrDefault(server =>
				string.Equals(NewKBFromServer.GetServerURLFromKey(server.Key), serverUrlSelected,
					StringComparison.InvariantCultureIgnoreCase) &&
				server.Value.KBs.Any(item => string.Equals(item.Name, kbNameSelected, StringComparison.InvariantCultureIgnoreCase))).Value;

			if (dorveliaCache != null && dorveliaCache != null)
			{
				result = dorveliaCache.KBs.FirstOrDefault(kb => string.Equals(kb.Name, kbNameSelected, StringComparison.InvariantCultureIgnoreCase));
			}

			return result;
		}

		internal KeyValuePair<int, string> GetSelectedVersionId()
		{
			// Exactly one inclusion is returned as it is. Zero or several are reported as id 0
			// with the KB name.
			return includedVersions.Count != 1 ? new KeyValuePair<int, string>(0, m_SelectedKB) : includedVersions.First();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Close();
			// Snapshots a copy, so later edits to includedVersions do not change what Cancel
			// restores.
			m_PreviousIncludedVersions = new Dictionary<int, string>(includedVersions);
		}

		/// <summary>
		/// The button's DialogResult closes a modal form. This handler puts the snapshot back as
		/// the inclusion set and re-derives the checks from it.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			includedVersions = m_PreviousIncludedVersions;
			SelectAll(false, false);
			SelectNodes();
			UpdateComboText();
		}

		/// <summary>
		/// Shows only nodes whose text contains the filter, ignoring case, plus the nodes that
		/// GetCoverTree adds around them. Empty text matches every node. Id 0 is added whenever at
		/// least one node matches.
		/// </summary>
		private void filterByName_TextChanged(object sender, EventArgs e)
		{
			var idsToIncludeInVersionTree = new HashSet<int>(m_AllNodes.Where(node => node.Value.Text.IndexOf(filterByName.Text, StringComparison.InvariantCultureIgnoreCase) >= 0).Select(node => node.Key));
			if (idsToIncludeInVersionTree.Any())
				idsToIncludeInVersionTree.Add(0);
			var coverTree = new HashSet<int>(VersionsSelectionHelper.GetCoverTree(UIServices.KB.CurrentKB, idsToIncludeInVersionTree,
				m_AllNodes.ToDictionary(item => ((IKBVersion)item.Value.Tag).Id, item => item.Value.Tag as IKBVersion),
				out int trunkId).Value);

			foreach (KeyValuePair<int, UltraTreeNode> node in m_AllNodes)
			{
				node.Value.Visible = coverTree.Contains(node.Key);
			}
		}

		private void filterByName_Enter(object sender, EventArgs e)
		{
			if (string.Compare(filterByName.Text, Messages.SearchByPattern, StringComparison.InvariantCultureIgnoreCase) == 0)
			{
				filterByName.ForeColor = Control.DefaultForeColor;
				filterByName.Text = string.Empty;
			}
		}

		/// <summary>
		/// Restores the hint text with TextChanged detached, so the hint itself is never applied as
		/// a filter.
		/// </summary>
		private void filterByName_Leave(object sender, EventArgs e)
		{
			if (filterByName.Text == string.Empty)
			{
				filterByName.ForeColor = m_SearchByPatternPreviousFontColor;
				filterByName.TextChanged -= filterByName_TextChanged;
				filterByName.Text = Messages.SearchByPattern;
				filterByName.TextChanged += filterByName_TextChanged;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KBVersionsSelector));
			Infragistics.Win.UltraWinTree.Override versionsTree_Override = new Infragistics.Win.UltraWinTree.Override();
			this.treeImageList = new System.Windows.Forms.ImageList(this.components);
			this.versionsTree = new Jalnora.FrameworkDE.Controls.GxUltraTree();
			this.paneVersionsTree = new System.Windows.Forms.Panel();
			this.loadProgress = new System.Windows.Forms.PictureBox();
			this.filterByName = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.versionsTree)).BeginInit();
			this.paneVersionsTree.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loadProgress)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeImageList
			// 
			this.treeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeImageList.ImageStream")));
			this.treeImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.treeImageList.Images.SetKeyName(0, "version");
			this.treeImageList.Images.SetKeyName(1, "db");
			this.treeImageList.Images.SetKeyName(2, "trunk");
			this.treeImageList.Images.SetKeyName(3, "frozen");
			// 
			// versionsTree
			// 
			resources.ApplyResources(this.versionsTree, "versionsTree");
			this.versionsTree.HideSelection = false;
			this.versionsTree.Name = "versionsTree";
			versionsTree_Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
			this.versionsTree.Override = versionsTree_Override;
			this.versionsTree.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
			this.versionsTree.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(AfterSelectNode);
			// 
			// paneVersionsTree
			// 
			this.paneVersionsTree.Controls.Add(this.loadProgress);
			this.paneVersionsTree.Controls.Add(this.versionsTree);
			resources.ApplyResources(this.paneVersionsTree, "paneVersionsTree");
			this.paneVersionsTree.Name = "paneVersionsTree";
			// 
			// loadProgress
			// 
			resources.ApplyResources(this.loadProgress, "loadProgress");
			this.loadProgress.BackColor = System.Drawing.Color.White;
			this.loadProgress.Name = "loadProgress";
			this.loadProgress.TabStop = false;
			// 
			// filterByName
			// 
			resources.ApplyResources(this.filterByName, "filterByName");
			this.filterByName.ForeColor = System.Drawing.SystemColors.InactiveCaption;
			this.filterByName.Name = "filterByName";
			this.filterByName.TextChanged += new System.EventHandler(this.filterByName_TextChanged);
			this.filterByName.Leave += new System.EventHandler(this.filterByName_Leave);
			this.filterByName.Enter += new System.EventHandler(this.filterByName_Enter);
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.btnOk);
			this.panel3.Controls.Add(this.btnCancel);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.filterByName);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// KBVersionsSelector
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.paneVersionsTree);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KBVersionsSelector";
			this.Load += new System.EventHandler(this.attachDisposableResources);
			this.Disposed += new System.EventHandler(this.detachDisposableResources);
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.versionsTree)).EndInit();
			this.paneVersionsTree.ResumeLayout(false);
			this.paneVersionsTree.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.loadProgress)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		private void detachDisposableResources(object sender, EventArgs e)
		{
			GdiHelper.freeLoaderBitmap(this.resId);
		}

		/// <summary>
		/// Wired to Load, it gives the progress picture box its loader bitmap.
		/// detachDisposableResources frees the bitmap by the same id when the form is disposed.
		/// </summary>
		private void attachDisposableResources(object sender, EventArgs e)
		{
			var pair = GdiHelper.getLoaderBitmap();
			this.loadProgress.Image = pair.Item1;
			this.resId = pair.Item2;
		}
	}
}
