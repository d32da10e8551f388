/*
 * Shows the configured servers in a list view, lets the user add, edit or remove them, and reports
 * which one is selected. Configs are loaded once in the constructor into a dictionary keyed by
 * friendly name, and AddServers rebuilds the list items from it after every change, with
 * m_ListItems mapping each name to its item. Picking an item updates SelectedServer and raises
 * SelectionChanged from a short-lived thread that marshals back to the UI thread. StartProgress
 * and the background GifAnimator share a loading counter under m_Lock to animate a busy icon on
 * servers that are loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Commands;
using System.Runtime.InteropServices;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Common.Helpers.GDI;
using Server = Jalnora.Packages.TeamDevClient.UI.Helpers.Server;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using System.Linq;
using System.Threading;



namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public partial class ServerList : NewKBCategoryControl, ICommandTarget
	{
		/// <summary>
		/// Win32 uxtheme call, used in the constructor to give the list view the "explorer" visual
		/// style.
		/// </summary>
		[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
		public static extern int SetWindowTheme(
			[In] IntPtr hwnd,
			[In, MarshalAs(UnmanagedType.LPWStr)] string pszSubAppName,
			[In, MarshalAs(UnmanagedType.LPWStr)] string pszSubIdList);

		#region Variables

		/// <summary>
		/// Shared by every item; holds a transparent image under EMPTY and the animated loader
		/// under PROGRESS, and items switch between them by ImageKey.
		/// </summary>
		private ImageList m_ImageList;

		/// <summary>
		/// Keyed by FriendlyName, which is also the text of the matching list item and the key in
		/// m_ListItems.
		/// </summary>
		private Dictionary<string, TeamDevConfig> m_ServersList = new Dictionary<string, TeamDevConfig>();
		/// <summary>
		/// Name of the server whose selection was last handled; cleared to string.Empty whenever
		/// reselecting the same name must count as a change.
		/// </summary>
		private string m_CurrentSelectedServer;
		private Dictionary<string, ListViewItem> m_ListItems;

		private const string EMPTY = "Empty";
		private const string PROGRESS = "Progress";
		private BackgroundWorker m_GifAnimatorWorker;
		/// <summary>
		/// Number of servers currently showing the busy icon; GifAnimator stops once it reaches
		/// zero, and it is read and written only under m_Lock.
		/// </summary>
		private int m_LoadingServersCounter;
		private object m_Lock;

		private bool m_ExploreRemoteKb;

		private Bitmap progressBitmap;
		/// <summary>
		/// Handle for the loader bitmap, released through GdiHelper.freeLoaderBitmap when the
		/// control is disposed.
		/// </summary>
		private int resId = -1;

		#endregion

		#region Constructor

		public ServerList(string serverURL, bool exploreRemoteKb)
		{
			InitializeComponent();
			var gdiResult = GdiHelper.getLoaderBitmap();
			progressBitmap = gdiResult.Item1;
			resId = gdiResult.Item2;
			this.Disposed += (sender, args) => { GdiHelper.freeLoaderBitmap(resId); };
			SetWindowTheme(lstServers.Handle, "explorer", null);
			m_ServersList = new Dictionary<string, TeamDevConfig>();
			m_ListItems = new Dictionary<string, ListViewItem>();

			m_ImageList = new ImageList();

			m_ImageList.Images.Add(EMPTY, Images.Transparent);
			m_ImageList.Images.Add(PROGRESS, progressBitmap);

			lstServers.SmallImageList = m_ImageList;
			lstServers.LargeImageList = m_ImageList;
			m_ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

			// 20x20 logical pixels, scaled by ScreenDPI for the current screen.
			m_ImageList.ImageSize = ScreenDPI.GetSize(20, 20);
			m_ExploreRemoteKb = exploreRemoteKb;
			List<TeamDevConfig> configs = CredentialsHelper.LoadFromConfig();
			if (configs != null)
			{
				foreach (TeamDevConfig config in configs)
				{
					// When two saved configs share a friendly name, the first is kept and later
					// ones are only traced.
					if (!m_ServersList.ContainsKey(config.FriendlyName))
					{
						m_ServersList.Add(config.FriendlyName, config);
					}
					else
					{
						TraceManager.Debug("Duplicated server friendly name found");
					}
				}
			}

			AddServers();

			// Runs after AddServers, because selecting by URL looks up items in m_ListItems.
			SetSelectedServerByUrl(serverURL);
			m_GifAnimatorWorker = new BackgroundWorker();

			m_GifAnimatorWorker.DoWork += new DoWorkEventHandler(GifAnimator);

			m_GifAnimatorWorker.WorkerSupportsCancellation = true;
			m_Lock = new object();
		}

		#endregion

		internal void SetSelectedServerByUrl(string serverURL)
		{
			if (!string.IsNullOrEmpty(serverURL))
			{
				TeamDevConfig config = m_ServersList.FirstOrDefault(
					(server) => ((string.Compare(server.Value.ServerUrl, NewCheckoutServer.GetValidUrl(serverURL), true, System.Globalization.CultureInfo.InvariantCulture) == 0) || (string.Compare(server.Value.ServerUrl + "/home.aspx", serverURL, true, System.Globalization.CultureInfo.InvariantCulture) == 0))).Value;
				lstServers.SelectedItems.Clear();
				// Cleared so that ItemSelectionChanged treats the next selection as new, even when
				// it has the same name.
				m_CurrentSelectedServer = string.Empty;
				if (config != null)
				{
					m_ListItems[config.FriendlyName].Selected = true;
				}
				else
				{
					// An unknown URL opens the new-server dialog, prefilled with that URL.
					NewServerForm(new TeamDevConfig() { ServerUrl = serverURL });
				}
			}
		}

		private void AddServers()
		{
			m_ListItems.ToList().ForEach((item) => { item.Value.Selected = false; });
			lstServers.Items.Clear();
			m_ListItems.Clear();
			// Keys are visited in descending order and AddServer inserts each at index 0, so the
			// list ends up ascending: keys B, A, C are visited as C, B, A and shown as A, B, C.
			foreach (var server in m_ServersList.OrderByDescending((server) => server.Key))
			{
				AddServer(server.Value.FriendlyName, server.Value.ServerUrl);
			}
		}

		private void AddServer(string name, string tooltip)
		{
			ListViewItem item = new ListViewItem(name, 0);
			lstServers.Items.Insert(0, item);
			m_ListItems.Add(name, item);
			// Appends to the ImageList that all items share, not to a per-item copy.
			item.ImageList.Images.Add(EMPTY, Images.Transparent);
			item.ImageList.Images.Add(PROGRESS, progressBitmap);
			item.ToolTipText = tooltip;
		}

		/// <summary>
		/// Runs on the background worker. The argument is an object[] of {item, starting frame};
		/// each pass selects frame frameId modulo the frame count (with 12 frames, frameId 13 gives
		/// frame 1), pushes it to the UI, waits 100 ms and checks the counter under m_Lock.
		/// </summary>
		private void GifAnimator(object sender, DoWorkEventArgs args)
		{
			ListViewItem item = (ListViewItem)((object[])args.Argument)[0];
			int frameId = (int)((object[])args.Argument)[1];

			Image image = progressBitmap;

			while (true)
			{
				// Select the next active frame 
				image.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Time, frameId % image.GetFrameCount(System.Drawing.Imaging.FrameDimension.Time));

				UpdateItemImagesList(item, image);

				System.Threading.Thread.Sleep(100); // to prevent flickering

				frameId++;

				lock (m_Lock)
				{
					if (m_LoadingServersCounter == 0) break;
				}
			}
		}

		private void UpdateItemImagesList(ListViewItem serverItem, Image busyIndicator)
		{
			// Image lists and list redraws must happen on the UI thread, so calls from the worker
			// are re-dispatched there.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(() => UpdateItemImagesList(serverItem, busyIndicator));
			}
			else
			{
				if (serverItem.ImageList != null && !serverItem.ImageList.Images.Empty)
				{
					// Replaces the image at index 1 with the current frame under the PROGRESS key,
					// then redraws only the items showing PROGRESS, so idle items are not
					// repainted.
					serverItem.ImageList.Images.RemoveAt(1);
					serverItem.ImageList.Images.Add(PROGRESS, busyIndicator);
					foreach (ListViewItem item in lstServers.Items)
					{
						if (item.ImageKey == PROGRESS)
						{
							lstServers.RedrawItems(item.Index, item.Index, false);
						}
					}

				}
			}
		}

		private void SelectFirstServer()
		{
			lstServers.SelectedItems.Clear();
			//~ Select First server
			lstServers.Items[0].Selected = true;      
		}

		public override string LabelText
		{
			get
			{
				return Messages.Servers;
			}
		}

		public override void AddNewCategoryRequest()
		{
			NewServerForm(null);
		}

		public override void Initialize()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(() => this.Initialize());
				base.OnLoad(e);
				return;
			}
			// A selection already made, for example from the constructor's URL, takes priority
			// over the last-used default.
			if (!string.IsNullOrEmpty(m_CurrentSelectedServer))
			{
				return;
			}
			DateTime currentMaxDate = DateTime.MinValue;
			Server lastUsedServer = null;
			// Finds the cached server with the latest modification date; because of ">=", a later
			// entry with an equal date wins.
			foreach (Server server in DorveLiaServersCache.GetCachedKnowledgeBases().Values)
			{
				if (server.LastModificationdDate >= currentMaxDate)
				{
					currentMaxDate = server.LastModificationdDate;
					lastUsedServer = server;
				}
			}
			if (lastUsedServer != null)
			{
				// Cached servers are named by BrowseServerKBTask.GetServerKey, so each config is
				// mapped through that function to find its list name.
				string serverName = m_ServersList.FirstOrDefault((server) => (BrowseServerKBTask.GetServerKey(server.Value) == lastUsedServer.ServerFriendlyName)).Key;
				if (!string.IsNullOrEmpty(serverName))
				{
					lstServers.SelectedItems.Clear();
					m_ListItems[serverName].Selected = true;
					return;
				}
			}
			// Fallback when no cached server matches: selects the last entry enumerated from
			// m_ListItems.
			if (m_ListItems.Count > 0)
			{
				m_ListItems.Last().Value.Selected = true;
			}
		}

		private void lstServers_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
		{
		}

		internal bool ShowingNewServerDialog
		{
			get;
			private set;
		}

		/// <summary>
		/// Shows the add or edit dialog on the UI thread and returns the saved config, or null on
		/// cancel. ShowingNewServerDialog is true only while the dialog is open and is reset in the
		/// finally block even if something fails.
		/// </summary>
		internal TeamDevConfig NewServerForm(TeamDevConfig prevConfig)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				return UIServices.Environment.Invoke<TeamDevConfig>(() => { return this.NewServerForm(prevConfig); });
			}
			NewCheckoutServer newServerForm;
			if (prevConfig == null)
			{
				newServerForm = new NewCheckoutServer();
			}
			else
			{
				newServerForm = new NewCheckoutServer(prevConfig);
			}

			try
			{

				using (newServerForm)
				{
					ShowingNewServerDialog = true;
					if (newServerForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					{
						// Null unless an https probe succeeds within the time limit, in which case
						// the https form is stored instead of the entered URL.
						string httpsAddress = GetHttpsAddress(newServerForm.URL);
						TeamDevConfig config = new TeamDevConfig()
						{
							ConnectionType = newServerForm.ConnectionType,
							FriendlyName = newServerForm.FriendlyName,
							Password = newServerForm.Password,
							RememberPassword = newServerForm.RememberCredentials,
							ServerUrl = httpsAddress ?? newServerForm.URL,
							UserName = newServerForm.UserName
						};

						if (prevConfig != null)
						{
							// Editing can rename a server, so the old entry is removed by its
							// previous name before the new one is stored; a prefilled config whose
							// name is not stored yet removes nothing.
							if (m_ServersList.ContainsKey(prevConfig.FriendlyName))
							{
								if (lstServers.SelectedItems.Count > 0)
								{
									lstServers.Items.Remove(lstServers.SelectedItems[0]);
								}

								m_ServersList.Remove(prevConfig.FriendlyName);
								m_ListItems.Remove(prevConfig.FriendlyName);
							}
							m_CurrentSelectedServer = string.Empty;
						}

						// The indexer overwrites any existing server with the same friendly name
						// instead of throwing.
						m_ServersList[config.FriendlyName] = config;
						// The whole list is saved each time, and the view is rebuilt afterwards so
						// the new item exists before it is selected.
						CredentialsHelper.SaveToConfig(m_ServersList.Values.ToList<TeamDevConfig>());
						AddServers();
						m_ListItems[config.FriendlyName].Selected = true;
						return config;
					}
					return null;
				}
			}
			finally
			{
				ShowingNewServerDialog = false;
			}
		}

		/// <summary>
		/// Gets the https version of the specified Http url, if any.
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <returns></returns>
		private string GetHttpsAddress(string serverUrl)
		{
			Func<string, string> testUri = (url) =>
			{
				//ensure it's https
				string httpsUrl = (url.StartsWith("https://")) ? url : "https://" + url.Substring(7);

				bool badRequest = false;
				UriBuilder builder = new UriBuilder(httpsUrl + "/helperservice.svc/secure");
				try
				{
					var request = (HttpWebRequest)WebRequest.Create(builder.Uri);
					request.Timeout = 200;
					var response = (HttpWebResponse)request.GetResponse();
				}
				catch (WebException ex)
				{
					HttpWebResponse httpResp = ex.Response as HttpWebResponse;
					if (httpResp != null)
					{
						if (httpResp.StatusCode == HttpStatusCode.BadRequest) badRequest = true;//helper was found, request must be specified somehow, loading the WSDL not supported.
					}
				}
				if (!badRequest) return null;//not a valid genexus https server.

				return httpsUrl;
			};
			// The probe runs on its own delegate thread and is polled 5 times at 100 ms, so the
			// caller waits about half a second at most.
			var async = testUri.BeginInvoke(serverUrl, null, null);
			for (int i = 0; i < 5; i++)
			{
				Thread.Sleep(100);
				if (async.IsCompleted)
					return testUri.EndInvoke(async);
			}
			return null; //not an https server, or it's taking too long (Request.Timeout is not working for an invalid ssl certificate).
		}

		public TeamDevConfig SelectedServer
		{
			get;
			private set;
		}

		private void lstServers_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// Acts only when there is a selection and its name differs from the last one handled,
			// so repeated events for the same item are ignored.
			if ((lstServers.SelectedItems.Count != 0) && (m_CurrentSelectedServer != lstServers.SelectedItems[0].Text))
			{
				if (m_ServersList.ContainsKey(lstServers.SelectedItems[0].Text))
				{
					m_CurrentSelectedServer = lstServers.SelectedItems[0].Text;
					this.SelectedServer = m_ServersList[m_CurrentSelectedServer];
					// The event is raised from a separate thread, so this UI handler returns right
					// away.
					Thread selectionChanged = new Thread(FireSelectionChange);
					selectionChanged.Name = "TeamDevClient.ServerList";
					selectionChanged.Start(new NewKBCategoryEventArgs(string.Empty,m_CurrentSelectedServer));
				}
			}
		}

		/// <summary>
		/// When called off the UI thread it waits 500 ms and re-enters on the UI thread. There it
		/// may first check whether the server supports exploring remote KBs, then raises
		/// SelectionChanged only if the event's Name still equals the current selection, so events
		/// for servers that are no longer selected are dropped.
		/// </summary>
		private void FireSelectionChange(object arg)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				Thread.Sleep(500); //give a chance to Connect to happen first.
				UIServices.Environment.Invoke(() => FireSelectionChange(arg));
				return;
			}
			NewKBCategoryEventArgs e = (NewKBCategoryEventArgs)arg;

			if (lstServers.SelectedItems.Count!=0)
			{
				try
				{
					if (m_ExploreRemoteKb && !UIServices.TeamDevClient.GetServerSupportExploreRemoteKb(this.SelectedServer.ServerUrl, this.SelectedServer.ConnectionType + "\\" + this.SelectedServer.UserName, this.SelectedServer.Password))
					{
						throw new NotSupportedException(Messages.FormatExploreRemoteKbNotSupported(this.SelectedServer.ServerUrl));
					}

					if (e.Name == m_CurrentSelectedServer)
					{
						SelectionChanged(this, e);
					}
				}
				catch (Exception ex)
				{
					// Any failure, including a server that cannot explore remote KBs, is written
					// to the output and reported through SupportsExploreRemoteKb(false) instead of
					// being thrown.
					CommonServices.Output.AddErrorLine(ex.Message);
					SupportsExploreRemoteKb(this, false);
				}
			}
		}

		internal void StartProgress(string friendlyName, bool start)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(() => StartProgress(friendlyName, start));
				return;
			}
			if (m_ListItems.ContainsKey(friendlyName))
			{
				lock (m_Lock)
				{
					// Each start adds one and each stop subtracts one; the worker is started only
					// if idle, and it exits by itself once the counter returns to zero.
					m_LoadingServersCounter += start ? 1 : -1;
					m_ListItems[friendlyName].ImageKey = start ? PROGRESS : EMPTY;
					if (!m_GifAnimatorWorker.IsBusy)
					{
						object[] parameters = new object[] { m_ListItems[friendlyName], 0 };
						m_GifAnimatorWorker.RunWorkerAsync(parameters);
					}
				}
			}
		}

		public TeamDevConfig GetServerByName(string name)
		{
			// Throws KeyNotFoundException when no server has that friendly name.
			return m_ServersList[name];
		}

		#region ICommandTarget Members

		/// <summary>
		/// Command keys other than remove and edit are not handled and return false.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			if (cmdKey == CommandKeys.TeamDevClientUI.RemoveServerCfg)
			{
				return RemoveServerConfig();
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.EditServerCfg)
			{
				return EditServerConfig();
			}
			return false;
		}


		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.TeamDevClientUI.RemoveServerCfg)
			{
				return QueryRemoveServerConfig(ref status);
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.EditServerCfg)
			{
				return QueryEditServerConfig(ref status);
			}
			return false;
		}
		#endregion

		private bool QueryRemoveServerConfig(ref CommandStatus status)
		{
			status.Enable();
			return true;
		}

		private bool RemoveServerConfig()
		{
			// Acts on the first selected item; after the list is rebuilt, listeners are told only
			// when the removed server was the current one, through an event with empty names.
			string serverKey = lstServers.SelectedItems[0].Text;
			lstServers.Items.Remove(lstServers.SelectedItems[0]);
			m_ServersList.Remove(serverKey);
			m_ListItems.Remove(serverKey);
			CredentialsHelper.SaveToConfig(m_ServersList.Values.ToList<TeamDevConfig>());
			AddServers();
			if (m_CurrentSelectedServer.Equals(serverKey))
			{
				SelectionChanged(this, new NewKBCategoryEventArgs(string.Empty, string.Empty));
				m_CurrentSelectedServer = string.Empty;
			}
			return true;
		}

		private bool QueryEditServerConfig(ref CommandStatus status)
		{
			status.Enable();
			return true;
		}

		private bool EditServerConfig()
		{
			NewServerForm(m_ServersList[lstServers.SelectedItems[0].Text]);
			return true;
		}

		private void lstServers_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				ListViewItem lstItem = lstServers.SelectedItems[0];
				lstServers.SelectedItems.Clear();
				if (lstItem != null)
				{
					lstItem.Selected = true;
				}
				if (lstServers.SelectedItems.Count == 1 && m_ServersList.ContainsKey(lstItem.Text))
				{
					UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "ServerCfgMenu", System.Windows.Forms.Cursor.Position);
				}
			}
		}

		private void lstServers_Resize(object sender, EventArgs e)
		{
			int border = 2;
			// Keeps the single column 2 pixels narrower than the client area, so a 245-pixel-wide
			// list gets a 243-pixel column.
			lstServers.Columns[0].Width = lstServers.ClientSize.Width - border;
		}

		private void lstServers_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// Detached while the right button is down and reattached on MouseUp, so selection
				// changes from a right click do not load a server.
				lstServers.ItemSelectionChanged -= new ListViewItemSelectionChangedEventHandler(lstServers_ItemSelectionChanged);
			}
		}

		private void lstServers_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				lstServers.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(lstServers_ItemSelectionChanged);
			}
			else
			{
				// A left click on an item that is not a stored server opens the new-server dialog.
				if (lstServers.SelectedItems.Count > 0 && !m_ServersList.ContainsKey(lstServers.SelectedItems[0].Text))
				{
					NewServerForm(null);
				}
			}
		}
	}

}
