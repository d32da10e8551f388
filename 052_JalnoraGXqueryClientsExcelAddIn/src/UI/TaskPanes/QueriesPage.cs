/*
 * A task-pane page that lists the current session's metadatas, shows a lazily loaded tree of
 * queries for the selected metadata, and searches queries by name prefix, running a query on
 * double-click or Enter. Session start and end events from SessionManager drive reloads and
 * clears, and a reload that arrives while the page is inactive is deferred until Activate. Server
 * calls run as BackgroundTasks whose completion callbacks marshal back to the UI thread through
 * GeneralHelper.SafeInvoke. Two counters are shared by all of this: one keeps the wait cursor on
 * while any work is pending, and one makes UI event handlers return early while the code itself is
 * changing controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.GXquery.API;
using Infragistics.Win.UltraWinTree;
using Jalnora.GXquery.Clients.Excel.AddIn.Managers;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Jalnora.GXquery.Clients.Excel.AddIn.Model;
using Jalnora.GXquery.Clients.Excel.AddIn.Properties;

namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.TaskPanes
{
	public partial class QueriesPage : UserControl, ITaskPanePage
	{
		/// <summary>
		/// Set by Activate and cleared by Deactivate; SessionStarted reloads at once only when this
		/// is true.
		/// </summary>
		bool m_IsActive;
		/// <summary>
		/// Records that a session started while the page was inactive, so that the next Activate
		/// reloads instead.
		/// </summary>
		bool m_PendingReload;
		/// <summary>
		/// Number of outstanding CursorWait calls; the wait cursor stays on until CursorNormal has
		/// brought this back to zero.
		/// </summary>
		int m_WaitCount;
		/// <summary>
		/// Depth of PauseEvents nesting; every UI handler checks EventsPaused and returns early
		/// while this is above zero.
		/// </summary>
		int m_PasueEventsCount;

		#region Constructors

		public QueriesPage()
		{
			InitializeComponent();

			// Sizes the single column to its header text.
			lsvSearhResults.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
		}

		#region ITaskPanePage Members

		public UserControl PageControl
		{
			get { return this; }
		}

		/// <summary>
		/// The handlers are attached here rather than in the constructor, so they exist only
		/// between Initialize and ShutDown.
		/// </summary>
		public void Initialize()
		{
			SessionManager.Instance.SessionStarted += new EventHandler(SesssionManager_SessionStarted);
			SessionManager.Instance.SessionEnded += new EventHandler(SessionManager_SessionEnded);
		}

		public void ShutDown()
		{
			// Removing a newly created delegate works because delegate equality compares target
			// and method.
			SessionManager.Instance.SessionStarted -= new EventHandler(SesssionManager_SessionStarted);
			SessionManager.Instance.SessionEnded -= new EventHandler(SessionManager_SessionEnded);
		}

		public void Activate()
		{
			m_IsActive = true;

			if (SessionManager.Instance.Started)
			{
				// Nothing is loaded on activation unless SessionStarted fired while the page was
				// inactive.
				if (m_PendingReload)
				{
					Reload();
					m_PendingReload = false;
				}
			}
		}

		public void Deactivate()
		{
			m_IsActive = false;
		}

		#endregion

		#endregion

		#region Private Methods

		void Reload()
		{
			// Pausing events stops the SelectedIndex change made in ReloadMetadatas from reaching
			// cbxMetadatas_SelectedIndexChanged and starting a second metadata switch.
			PauseEvents();

			ReloadMetadatas();
			ReloadQueryTree();

			ResumeEvents();
		}

		void ReloadMetadatasFromServer()
		{
			CursorWait();

			SetState(false);
			cbxMetadatas.Items.Clear();

			if (!SessionManager.Instance.Started) return;

			bool reloadOK = true;
			BackgroundTask loadSessionMetadatasTask = new BackgroundTask(BackgroundTaskTypes.LOAD_METADATAS);
			loadSessionMetadatasTask.DoWork += () =>
			{
				IEnumerable<GXqueryError> errors;
				if (!SessionManager.Instance.ReloadMetadatas(out errors))
				{
					reloadOK = false;
					GeneralHelper.ShowErrors(this, errors);
				}
			};
			loadSessionMetadatasTask.OnWorkCompleted += (result) => GeneralHelper.SafeInvoke(this, delegate
			{
				if (result.Type == BackgroundTaskResultType.Normal && reloadOK)
				{
					this.ReloadMetadatas();
				}
				else if (result.Type == BackgroundTaskResultType.Error)
				{
					GeneralHelper.ShowErrors(this, result.Exception);
				}
			});
			BackgroundTasksManager.Instance.Run(loadSessionMetadatasTask);

			CursorNormal();
			SetState(true);
		}

		void ReloadMetadatas()
		{
			// Each item wraps one session metadata; the combo box displays the wrappers and later
			// code casts items back to GXqueryMetadataCachedInfo.
			cbxMetadatas.Items.Clear();

			foreach (var metadata in SessionManager.Instance.Metadatas)
			{
				GXqueryMetadata metadataItem = metadata;
				cbxMetadatas.Items.Add(new GXqueryMetadataCachedInfo(metadataItem));
			}

			// Go to last selected metadata
			int selectedIndex = 0;
			Settings settings = SettingsManager.Instance.Settings;
			if (!string.IsNullOrEmpty(settings.LastOpenedMetadata))
			{
				for (int i = 0; i < cbxMetadatas.Items.Count; i++)
				{
					GXqueryMetadataCachedInfo metaDesc = (GXqueryMetadataCachedInfo)cbxMetadatas.Items[i];
					if (metaDesc.Metadata.Name == settings.LastOpenedMetadata)
					{
						selectedIndex = i;
						break;
					}
				}
			}

			// With an empty list, 0 < 0 is false, so no selection is attempted.
			if (selectedIndex < cbxMetadatas.Items.Count)
			{
				cbxMetadatas.SelectedIndex = selectedIndex;
			}
		}

		void SetSelectedMetadata()
		{
			GXqueryMetadataCachedInfo metaDesc = cbxMetadatas.SelectedItem as GXqueryMetadataCachedInfo;

			GXqueryMetadata currentMetadata = SessionManager.Instance.CurrentMetadata;
			// Returns without any work when the chosen metadata is already current, compared by
			// name.
			if ((currentMetadata != null) && (metaDesc != null) && (currentMetadata.Name == metaDesc.Metadata.Name)) return;

			// Pending tree-node loads are aborted because their results would belong to the
			// previous metadata's tree.
			BackgroundTasksManager.Instance.AbortAll(BackgroundTaskTypes.LOAD_QUERY_TREE_NODE);

			CursorWait();

			SetState(false);

			// The cursor and enabled state must be restored on this early exit, since CursorWait
			// and SetState(false) have already run.
			if (!SessionManager.Instance.Started)
			{
				CursorNormal();
				SetState(true);
				return;
			}

			if (metaDesc != null)
			{
				BackgroundTask setMetadataTask = new BackgroundTask(BackgroundTaskTypes.SET_METADATA);
				bool metadataSetted = false;

				setMetadataTask.DoWork += delegate
				{
					IEnumerable<GXqueryError> errors;
					SessionManager.Instance.SetCurrentMetadata(metaDesc.Metadata.Name, out errors);
					if (errors.Any()) GeneralHelper.ShowErrors(this, errors);
				};
				setMetadataTask.OnWorkCompleted += (result) =>
				{

					metadataSetted = result.Type == BackgroundTaskResultType.Normal;

					if (result.Type == BackgroundTaskResultType.Error)
					{
						GeneralHelper.ShowErrors(this, result.Exception);
					}
				};
				BackgroundTasksManager.Instance.Run(setMetadataTask);

				// metadataSetted is read right after Run returns, so the search list is cleared,
				// the tree reloaded and the name saved only if OnWorkCompleted has already set it
				// to true by then.
				if (metadataSetted)
				{
					lsvSearhResults.Clear();
					ReloadQueryTree();

					Settings settings = SettingsManager.Instance.Settings;
					string lastOpenedMetadataName = settings.LastOpenedMetadata;
					// Settings are saved only when the name differs, which avoids a write when the
					// same metadata is chosen again.
					if (lastOpenedMetadataName != metaDesc.Metadata.Name)
					{
						settings.LastOpenedMetadata = metaDesc.Metadata.Name;
						settings.Save();
					}
				}
			}

			CursorNormal();
			SetState(true);
		}

		void ReloadQueryTree()
		{
			trvMetadata.Nodes.Clear();
			// A null parent means the root level, which LoadQueryTreeNodeChildren requests as type
			// "Root" with an empty name.
			LoadQueryTreeNodeChildren(null);
		}

		void LoadQueryTreeNodeChildren(UltraTreeNode parentNode)
		{
			if (!SessionManager.Instance.Started) return;

			CursorWait();

			bool nodesLoaded = false;
			IList<UltraTreeNode> nodes = null;
			BackgroundTask loadQueryTreeNodesTask = new BackgroundTask(BackgroundTaskTypes.LOAD_QUERY_TREE_NODE);
			loadQueryTreeNodesTask.DoWork += delegate
			{

				string parentType = null;
				string parentName = null;
				// A parent whose Tag is not a GXqueryNodeCachedInfo leaves parentType null, so
				// nothing is fetched and nodesLoaded stays false.
				GXqueryNodeCachedInfo parentNodePayload = null;
				if (parentNode != null)
				{
					parentNodePayload = parentNode.Tag as GXqueryNodeCachedInfo;
					if (parentNodePayload != null)
					{
						parentType = parentNodePayload.QueryNode.Type;
						parentName = parentNodePayload.QueryNode.Name;
					}
				}
				else
				{
					parentType = "Root";
					parentName = string.Empty;
				}

				if (parentType != null)
				{
					nodesLoaded = LoadQueryTreeNodes(parentType, parentName, out nodes);
					if (parentNodePayload != null)
					{
						// Marking the parent as loaded stops trvMetadata_BeforeExpand from
						// fetching its children again on later expansions.
						parentNodePayload.LoadedInternalInfo = nodesLoaded;
					}

					// At the root, every non-query node also gets its children fetched and is
					// expanded, so the tree opens two levels deep.
					if (nodesLoaded && (parentType == "Root"))
					{
						foreach (UltraTreeNode rootNode in nodes)
						{
							GXqueryNodeCachedInfo rootNodePayload = rootNode.Tag as GXqueryNodeCachedInfo;
							if ((rootNodePayload != null) && (rootNodePayload.QueryNode.Type != "Query"))
							{
								IList<UltraTreeNode> rootInternalNodes;
								nodesLoaded = LoadQueryTreeNodes(rootNodePayload.QueryNode.Type, rootNodePayload.QueryNode.Name,
										out rootInternalNodes);
								if (nodesLoaded)
								{
									rootNodePayload.LoadedInternalInfo = true;
									rootNode.Nodes.AddRange(rootInternalNodes.ToArray());
									rootNode.Expanded = true;
								}
								else
								{
									// If any root child fails to load, the work stops with
									// nodesLoaded false, and the completion callback adds none of
									// the root nodes.
									return;
								}
							}
						}
					}
				}
			};
			loadQueryTreeNodesTask.OnWorkCompleted += delegate(BackgroundTaskResult result)
			{
				GeneralHelper.SafeInvoke(this, delegate
				{
					// Nodes are added on the UI thread, and only when loading succeeded; the
					// cursor is restored in both cases.
					if (nodesLoaded)
					{
						if (parentNode != null)
						{
							parentNode.Nodes.Clear();
							parentNode.Nodes.AddRange(nodes.ToArray());
							parentNode.Expanded = true;
						}
						else
						{
							trvMetadata.Nodes.AddRange(nodes.ToArray());
						}
					}
					this.CursorNormal();
				});
			};
			BackgroundTasksManager.Instance.RunAsync(loadQueryTreeNodesTask);
		}

		/// <summary>
		/// Returns false and shows the errors on the first failure, leaving nodes with whatever it
		/// had built so far; callers use nodes only when true is returned.
		/// </summary>
		bool LoadQueryTreeNodes(string parentType, string parentName, out IList<UltraTreeNode> nodes)
		{
			nodes = new List<UltraTreeNode>();

			List<GXqueryError> errors;
			List<GXqueryQueriesTreeNode> queriesNodes = SessionManager.Instance.CurrentSession.GetQueriesTree(parentType, parentName,
					out errors);
			if (errors.Count > 0)
			{
				GeneralHelper.ShowErrors(this, errors);
				return false;
			}
			else
			{
				foreach (GXqueryQueriesTreeNode queryNode in queriesNodes)
				{
					// The appended GUID makes each node key distinct even when two nodes share a
					// name.
					UltraTreeNode node = new UltraTreeNode(queryNode.Name + "_" + Guid.NewGuid().ToString(), queryNode.Description);
					// Images are looked up by node type as an ImageList key, for example "Folder"
					// or "Query"; a type with no matching key gets no image.
					node.Override.NodeAppearance.Image = imageList1.Images[queryNode.Type];
					node.Override.ExpandedNodeAppearance.Image = imageList1.Images[queryNode.Type];
					if (queryNode.Type == "Query")
					{
						GXqueryQueryNodeCachedInfo queryPayload = new GXqueryQueryNodeCachedInfo(queryNode);
						node.Override.ShowExpansionIndicator = ShowExpansionIndicator.Never;

						// Query nodes fetch their query object and information at load time, so
						// ExecuteQuery can run them straight from the node's Tag.
						GXqueryQuery query = SessionManager.Instance.CurrentSession.GetQueryByName(queryNode.Name, out errors);
						if (errors.Count > 0)
						{
							GeneralHelper.ShowErrors(this, errors);
							return false;
						}
						GXqueryQueryInfo queryInfo = query.GetInformation(out errors);
						if (errors.Count > 0)
						{
							GeneralHelper.ShowErrors(this, errors);
							return false;
						}
						queryPayload.LoadedInternalInfo = true;
						queryPayload.QueryInfo = queryInfo;
						queryPayload.Query = query;

						node.Tag = queryPayload;
					}
					else
					{
						node.Tag = new GXqueryNodeCachedInfo(queryNode);
					}
					nodes.Add(node);
				}

				return true;
			}
		}

		void CursorWait()
		{
			// Only the first nested call switches the cursor, so overlapping operations share one
			// wait state.
			if (m_WaitCount == 0)
			{
				UseWaitCursor = true;
				Cursor.Current = Cursors.WaitCursor;
			}
			m_WaitCount++;
		}

		void CursorNormal()
		{
			// The floor at zero keeps an extra CursorNormal from driving the count negative.
			if (m_WaitCount > 0)
			{
				m_WaitCount--;
			}
			if (m_WaitCount == 0)
			{
				UseWaitCursor = false;
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Search results in lsvSearhResults are left as they are.
		/// </summary>
		void Clear()
		{
			cbxMetadatas.Items.Clear();
			trvMetadata.Nodes.Clear();
		}

		void ExecuteQuery(ListViewItem item)
		{
			GXqueryQueryCachedInfo queryPayload = item.Tag as GXqueryQueryCachedInfo;
			if (queryPayload != null)
			{
				ExecuteQuery(queryPayload.QueryInfo, queryPayload.Query);
			}
		}

		void ExecuteQuery(UltraTreeNode node)
		{
			GXqueryQueryNodeCachedInfo queryNodePayload = node.Tag as GXqueryQueryNodeCachedInfo;
			if (queryNodePayload != null)
			{
				ExecuteQuery(queryNodePayload.QueryInfo, queryNodePayload.Query);
			}
		}

		void ExecuteQuery(GXqueryQueryInfo queryInfo, GXqueryQuery query)
		{
			// The cursor is set directly here instead of through CursorWait, and it is restored in
			// the callback passed to QueriesManager.Execute.
			UseWaitCursor = true;

			SetState(false);

			QueriesManager.Instance.Execute(queryInfo, query, delegate
			{
				GeneralHelper.SafeInvoke(this, delegate
				{
					UseWaitCursor = false;
					Cursor.Current = Cursors.Arrow;

					SetState(true);
				});
			});
		}

		void DoSearch()
		{
			if (!SessionManager.Instance.Started) return;

			// All running background tasks are aborted, not only earlier searches, before the
			// results view replaces the tree.
			BackgroundTasksManager.Instance.AbortAll();
			CursorWait();

			gbxQueriesTree.Visible = false;
			gbxSearcResults.Visible = true;

			lsvSearhResults.Clear();

			SetState(false);

			GXquerySession session = SessionManager.Instance.CurrentSession;
			List<GXqueryError> errors = null;
			List<GXqueryQueryCachedInfo> queries = new List<GXqueryQueryCachedInfo>();

			string searchPattern = txtSearch.Text.Trim();
			BackgroundTask searchTask = new BackgroundTask(BackgroundTaskTypes.SEARCH_QUERIES);
			searchTask.DoWork += (delegate
			{

				List<GXqueryQuery> matchQueries = session.GetQueries(searchPattern, out errors);
				// The server results are filtered again to names that start with the pattern,
				// ignoring case; for "sal", "Sales" is kept and "Total sales" is dropped.
				foreach (GXqueryQuery query in matchQueries.Where(q => q.Name.StartsWith(searchPattern,
						StringComparison.InvariantCultureIgnoreCase)))
				{
					GXqueryQueryInfo info = query.GetInformation(out errors);
					if (errors.Count > 0)
					{
						GeneralHelper.ShowErrors(this, errors);
						// Stopping here leaves errors non-empty, so the completion callback shows
						// errors instead of listing partial results.
						return;
					}
					queries.Add(new GXqueryQueryCachedInfo(info, query));
				}
			});
			searchTask.OnWorkCompleted += (delegate(BackgroundTaskResult result)
			{
				GeneralHelper.SafeInvoke(this, delegate
				{
					if (result.Type == BackgroundTaskResultType.Normal)
					{
						if (errors.Count == 0)
						{
							foreach (GXqueryQueryCachedInfo query in queries)
							{
								ListViewItem item = new ListViewItem(query.QueryInfo.Name, "Query");
								item.Tag = query;
								lsvSearhResults.Items.Add(item);
							}
						}
						else
						{
							GeneralHelper.ShowErrors(this, errors);
						}
					}
					else if (result.Type == BackgroundTaskResultType.Error)
					{
						GeneralHelper.ShowErrors(this, result.Exception);
					}
					CursorNormal();
					SetState(true);
				});
			});
			BackgroundTasksManager.Instance.RunAsync(searchTask);
		}

		void SetState(bool enabled)
		{
			// The pause makes any handler raised while controls are being enabled or disabled
			// return early.
			PauseEvents();

			txtSearch.Enabled = enabled;
			cbxMetadatas.Enabled = enabled;
			trvMetadata.Enabled = enabled;
			lsvSearhResults.Enabled = enabled;
			btnShowTree.Enabled = enabled;

			ResumeEvents();
		}

		void PauseEvents()
		{
			// Calls nest: Reload pauses once, and SetState inside it pauses again, so events
			// resume only after both matching ResumeEvents calls.
			m_PasueEventsCount++;
		}

		void ResumeEvents()
		{
			if (m_PasueEventsCount > 0)
			{
				m_PasueEventsCount--;
			}
		}

		bool EventsPaused
		{
			get
			{
				return (m_PasueEventsCount > 0);
			}
		}

		#endregion

		#region Overrides of UserControl

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		private void SesssionManager_SessionStarted(object sender, EventArgs e)
		{
			if (m_IsActive)
			{
				// Reload touches controls, so it is run through SafeInvoke on the control's
				// thread.
				GeneralHelper.SafeInvoke(this, Reload);
			}
			else
			{
				m_PendingReload = true;
			}
		}

		private void SessionManager_SessionEnded(object sender, EventArgs e)
		{
			GeneralHelper.SafeInvoke(this, Clear);
		}

		private void cbxMetadatas_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (EventsPaused) return;

			SetSelectedMetadata();
		}

		private void cbxMetadatas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (EventsPaused) return;

			// Keeps focus in the combo box while no metadata item is selected.
			e.Cancel = (cbxMetadatas.SelectedItem == null);
		}

		private void trvMetadata_BeforeExpand(object sender, CancelableNodeEventArgs e)
		{
			if (EventsPaused) return;

			GXqueryNodeCachedInfo queryNodePayload = e.TreeNode.Tag as GXqueryNodeCachedInfo;
			// Children are fetched only for non-query nodes that have not been loaded yet;
			// expanding a loaded folder shows the nodes already there.
			if (queryNodePayload != null && queryNodePayload.QueryNode.Type != "Query" && !queryNodePayload.LoadedInternalInfo)
			{
				LoadQueryTreeNodeChildren(e.TreeNode);
			}
		}

		private void trvMetadata_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EventsPaused) return;

			// Enter runs the first selected node; ExecuteQuery ignores nodes that do not carry
			// query information.
			if ((e.KeyChar == '\r') && (trvMetadata.SelectedNodes.Count > 0))
			{
				UltraTreeNode node = trvMetadata.SelectedNodes[0];
				if (node != null)
				{
					ExecuteQuery(node);
				}
			}
		}

		private void trvMetadata_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (EventsPaused) return;

			UltraTreeNode node = trvMetadata.GetNodeFromPoint(e.Location);
			if (node != null)
			{
				ExecuteQuery(node);
			}
		}

		private void lsvSearhResults_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (EventsPaused) return;

			// The hit test finds the item under the pointer, so a double-click on empty space does
			// nothing.
			ListViewHitTestInfo hitInfo = lsvSearhResults.HitTest(e.X, e.Y);
			ListViewItem item = hitInfo.Item;
			if (item != null)
			{
				ExecuteQuery(item);
			}
		}

		private void lsvSearhResults_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EventsPaused) return;

			if (e.KeyChar == '\r' && lsvSearhResults.SelectedItems.Count > 0)
			{
				ListViewItem item = lsvSearhResults.SelectedItems[0];
				ExecuteQuery(item);
			}
		}

		private void txtSearch_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (EventsPaused) return;

			DoSearch();
		}

		private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (EventsPaused) return;

			if (e.KeyChar == '\r')
			{
				DoSearch();
			}
		}

		private void btnShowTree_Click(object sender, EventArgs e)
		{
			if (EventsPaused) return;

			// The results list keeps its items, so the last search is still there when the next
			// search runs or the view is switched back.
			gbxSearcResults.Visible = false;
			gbxQueriesTree.Visible = true;
		}

	}
}
