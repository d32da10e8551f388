/*
 * Lists the knowledge bases hosted on a TeamDev server for a new-KB dialog, combining a shared
 * per-server cache with live server results. NewKBItemsByCategory resolves the server from the
 * category name. With no cache entry it fetches synchronously through GetAndSetHostedKbs;
 * otherwise it returns the cached items at once and, when no KB name filter is set, refreshes them
 * in a BackgroundWorker that raises NewKBItemsCollectionChanged. GetAndSetHostedKbs merges the
 * server's list with cached publish data and rewrites the cache entry. NewKBItem wraps one KB and
 * fills in its author and date lazily from revision history.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System.ComponentModel;
using Jalnora.Common.Tracing;
using Jalnora.Common.Controls.Basic;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using Jalnora.Common.Helpers;
using System.Globalization;

namespace Jalnora.Packages.TeamDevClient.UI.Tasks
{
	public class BrowseServerKBTask
	{
		/// <summary>
		/// NewKBItemsByCategory and GetHostedKBS call this without a null check, so it must be
		/// assigned before they run; the error-handling condition does test it for null.
		/// </summary>
		protected Jalnora.Packages.TeamDevClient.UI.Controls.ServerList m_ServerListDialog = null;

		internal const string TEAM_DEV_MODE_PROPERTY = "TeamDevMode";
		/// <summary>
		/// When non-empty, cached lists are narrowed to this one KB name, ignoring case, and no
		/// background refresh starts; NewKBItemsByCategory clears it after a single use.
		/// </summary>
		protected string m_KBName;

		public event EventHandler<NewKBDialogItemsListModifiedEventArgs> NewKBItemsCollectionChanged;

		/// <summary>
		/// Server "srv", connection type "Windows" and user "user1" give "srv|Windows|user1", so
		/// the same server used with different accounts gets separate cache entries.
		/// </summary>
		internal static string GetServerKey(TeamDevConfig conf)
		{
			return conf.ServerUrl + "|" + conf.ConnectionType + "|" + conf.UserName;
		}

		/// <summary>
		/// ToList runs the name filter immediately, against whatever m_KBName holds at the time of
		/// the call.
		/// </summary>
		protected IEnumerable<INewKBItem> GetCachedOrEmptyKbsList(TeamDevConfig server)
		{
			if (DorveLiaServersCache.GetCachedKnowledgeBases().ContainsKey(GetServerKey(server)))
			{
				return DorveLiaServersCache.GetCachedKnowledgeBases()[GetServerKey(server)].KBs
						 .Select(item => new BrowseServerKBTask.NewKBItem(server, item)).Cast<INewKBItem>()
							.Where(kbItem => string.IsNullOrEmpty(m_KBName) || string.Equals(kbItem.Name, m_KBName, StringComparison.InvariantCultureIgnoreCase)).ToList();
			}
			else
			{
				return Enumerable.Empty<INewKBItem>();
			}
		}

		/// <summary>
		/// Runs on the worker thread; the two StartProgress calls bracket the fetch. Copying the
		/// handler to a local first means an unsubscribe after the null test cannot null it. Items
		/// are keyed by Name, so a duplicate name keeps only the last item.
		/// </summary>
		private void GetHostedKBS(object sender, DoWorkEventArgs args)
		{
			TeamDevConfig server = (TeamDevConfig)args.Argument;
			EventHandler<NewKBDialogItemsListModifiedEventArgs> handler = this.NewKBItemsCollectionChanged;

			m_ServerListDialog.StartProgress(server.FriendlyName, true);
			IEnumerable<INewKBItem> kbs = GetAndSetHostedKbs(server);
			m_ServerListDialog.StartProgress(server.FriendlyName, false);

			if (handler != null)
			{
				Dictionary<string, INewKBItem> valuePairNewKBItems = new Dictionary<string, INewKBItem>();
				foreach (INewKBItem item in kbs)
				{
					valuePairNewKBItems[item.Name] = item;
				}
				handler(this, new NewKBDialogItemsListModifiedEventArgs(server.FriendlyName, valuePairNewKBItems));
			}
		}

		/// <summary>
		/// An unnamed category yields nothing. Otherwise cached items come back at once while a
		/// refresh runs in the background, or a live fetch is made when nothing is cached.
		/// </summary>
		public IEnumerable<INewKBItem> NewKBItemsByCategory(NewKBCategory category)
		{
			if (string.IsNullOrEmpty(category.Name))
			{
				return Enumerable.Empty<INewKBItem>();
			}

			TeamDevConfig server = m_ServerListDialog.GetServerByName(category.Name);

			// On the first visit to a server the caller waits for the live fetch, which also fills
			// the cache.
			if (!DorveLiaServersCache.GetCachedKnowledgeBases().ContainsKey(GetServerKey(server)))
			{
				return GetAndSetHostedKbs(server);
			}

			BackgroundWorker getKBsInBackgroundWorker = new BackgroundWorker();
			getKBsInBackgroundWorker.DoWork += new DoWorkEventHandler(GetHostedKBS);
			List<INewKBItem> cachedKbsOrEmptyList = new List<INewKBItem>();

			if (DorveLiaServersCache.GetCachedKnowledgeBases().ContainsKey(GetServerKey(server)))
			{
				cachedKbsOrEmptyList = DorveLiaServersCache.GetCachedKnowledgeBases()[GetServerKey(server)].KBs.Select(item => new BrowseServerKBTask.NewKBItem(server, item)).Cast<INewKBItem>()
					.Where(kbItem => string.IsNullOrEmpty(m_KBName) || string.Equals(kbItem.Name, m_KBName, StringComparison.InvariantCultureIgnoreCase)).ToList();
			}
			// The refreshed list reaches the UI through NewKBItemsCollectionChanged, not through
			// this method's return value.
			if (string.IsNullOrEmpty(m_KBName))
			{
				//Background worker is used to use cached kbs and retrieve new kbs from server
				getKBsInBackgroundWorker.RunWorkerAsync(server);
			}
			// The name filter applies to one call only.
			m_KBName = string.Empty;
			return cachedKbsOrEmptyList;
		}

		/// <summary>
		/// Indexes the cached entries by name, asks the server for its hosted KBs, and prefers the
		/// cached publish date and user over the server's for each name already cached.
		/// </summary>
		protected virtual IEnumerable<INewKBItem> GetAndSetHostedKbs(TeamDevConfig server)
		{
			Dictionary<string, SerializableNewKBItem> loadedKBs;

			try
			{
				loadedKBs = new Dictionary<string, SerializableNewKBItem>();
				if (DorveLiaServersCache.GetCachedKnowledgeBases().ContainsKey(GetServerKey(server)))
				{
					foreach (var cachedItem in DorveLiaServersCache.GetCachedKnowledgeBases()[GetServerKey(server)].KBs)
					{
						loadedKBs[cachedItem.Name] = cachedItem;
					}
				}
				IEnumerable<BrowseServerKBTask.NewKBItem> kbsFromServer = UIServices.TeamDevClient.HostedKBs(server.ServerUrl, server.ConnectionType + "\\" + server.UserName, server.Password == null ? string.Empty : server.Password).Select(kb => new BrowseServerKBTask.NewKBItem(server, kb.Name, kb.Description, kb.URL, server.ServerUrl, kb.TeamCollaborationModeDisplayName, kb.TeamCollaborationMode, kb.Image, kb.Categories,
					loadedKBs.ContainsKey(kb.Name) ? loadedKBs[kb.Name].PublishDate : kb.PublishDate,
						 loadedKBs.ContainsKey(kb.Name) ? loadedKBs[kb.Name].PublishUser : kb.PublishUser));

				// The entry is replaced as a whole with a UTC timestamp. Versions carry over only
				// for names already cached and are null for new KBs; KBs the server no longer
				// lists drop out.
				DorveLiaServersCache.GetCachedKnowledgeBases()[GetServerKey(server)] = new Server(GetServerKey(server), kbsFromServer.Select(kb => new SerializableNewKBItem(kb) { Versions = loadedKBs.ContainsKey(kb.Name) ? loadedKBs[kb.Name].Versions : null }).ToList(), DateTime.UtcNow);
				return kbsFromServer.Cast<INewKBItem>();
			}
			catch (SecurityException)
			{
				// Credentials are requested only for the server in focus, that is, when the
				// new-server dialog is not showing and the server matches the selected one. If the
				// user supplies them, the call recurses. Each rejected attempt asks again, until
				// the fetch succeeds or GetCredentials returns false.
				if (!(server.FriendlyName != null
						 && m_ServerListDialog != null
						 && (m_ServerListDialog.ShowingNewServerDialog || (m_ServerListDialog.SelectedServer != null && server.FriendlyName != m_ServerListDialog.SelectedServer.FriendlyName)))
						 && CredentialsHelper.GetCredentials(server))
				{
					return GetAndSetHostedKbs(server);
				}
				else
				{
					return GetCachedOrEmptyKbsList(server);
				}
			}
			catch (Exception e)
			{
				// Errors for servers that are out of focus are only traced; the cached or empty
				// list is returned either way.
				if (!ShouldSkipError(server))
				{
					StandardMessageBox.Error(e);
				}
				TraceManager.Error("Get hosted kbs", e);
				return GetCachedOrEmptyKbsList(server);
			}
		}

		/// <summary>
		/// True when the server has a friendly name, the dialog exists, and either the new-server
		/// dialog is showing or a different server is selected.
		/// </summary>
		protected virtual bool ShouldSkipError(TeamDevConfig server)
		{
			return server.FriendlyName != null
						 && m_ServerListDialog != null
						 && (m_ServerListDialog.ShowingNewServerDialog || (m_ServerListDialog.SelectedServer != null && server.FriendlyName != m_ServerListDialog.SelectedServer.FriendlyName));
		}

		public class NewKBItem : INewKBItem, INewKBDetail
		{
			internal readonly string m_ServerURL;

			internal string m_PublishUser;
			internal DateTime? m_PublishDate;
			internal TeamDevConfig m_Server;

			/// <summary>
			/// True only when the mode value is exactly "No", compared case-sensitively.
			/// </summary>
			internal bool ShowNotificationMessageOnCreate { get; private set; }

			private NewKBItem(TeamDevConfig server)
			{
				m_Server = server;
			}

			/// <summary>
			/// A missing URL is built from the server URL and the name. A DateTime.MinValue date
			/// and an empty user are left null, so Author and CreationDate fall back to revision
			/// history.
			/// </summary>
			public NewKBItem(TeamDevConfig server, string name, string description, string _URL, string serverURL, string teamDevMode, string teamDevModeProperyValue, Image img, IEnumerable<KeyValuePair<string, string>> categories, DateTime publishDate, string publishUser)
				: this(server)
			{
				this.Name = name;
				this.Description = description;
				this.m_ServerURL = serverURL;
				this.URL = string.IsNullOrEmpty(_URL) ? MiscellaneousHelper.GetKnowledgeBaseDescriptiveURL(this.m_ServerURL, this.Name) : _URL;
				this.Categories = categories.Select(cat => new NewKBCategory(cat.Key, cat.Value, serverURL));
				this.Image = img;
				this.Properties = new Dictionary<string, string>();
				this.Properties[BrowseServerKBTask.TEAM_DEV_MODE_PROPERTY] = teamDevMode;
				this.ShowNotificationMessageOnCreate = (teamDevModeProperyValue == "No");

				if (publishDate != DateTime.MinValue)
				{
					m_PublishDate = publishDate;
				}
				this.m_PublishUser = string.IsNullOrEmpty(publishUser) ? null : publishUser;
			}

			/// <summary>
			/// Because CreationDate is assigned here, m_PublishDate always has a value, and only a
			/// null cached PublishUser can trigger a history lookup.
			/// </summary>
			public NewKBItem(TeamDevConfig server, SerializableNewKBItem fromItem)
				: this(server)
			{
				Name = fromItem.Name;
				Description = fromItem.Description;
				Properties = fromItem.Properties.ToDictionary(item => item.Name, item => item.Value);
				Categories = fromItem.Categories.Select(item => new NewKBCategory(item.Group, item.Name, item.Description));
				Image = SerializableNewKBItem.ImageFromBase64String(fromItem.Image);
				ShowNotificationMessageOnCreate = fromItem.ShowNotificationMessageOnCreate;
				URL = fromItem.URL;
				m_ServerURL = fromItem.ServerURL;
				Author = fromItem.PublishUser;
				CreationDate = fromItem.PublishDate;
			}

			public IEnumerable<NewKBCategory> Categories { get; private set; }
			public string Name { get; private set; }
			public string Description { get; private set; }
			public string URL { get; private set; }
			public string Author
			{
				get
				{
					// The first read with no stored user runs the history lookup, which also sets
					// the date.
					return m_PublishUser ?? GetPublishUserFromHistory();
				}
				private set
				{
					m_PublishUser = value;
				}
			}
			public DateTime CreationDate
			{
				get
				{
					return m_PublishDate ?? GetPublishDateFromHistory();
				}
				private set
				{
					m_PublishDate = value;
				}
			}
			public Image Image { get; private set; }
			public IDictionary<string, string> Properties { get; private set; }

			private DateTime GetPublishDateFromHistory()
			{
				GetPublishInfoFromHistory();
				return m_PublishDate.Value;
			}
			private string GetPublishUserFromHistory()
			{
				GetPublishInfoFromHistory();
				return m_PublishUser;
			}
			/// <summary>
			/// Tries revision "#1" first. It then looks for the last revision whose comment is
			/// Messages.HostedByServer in the current UI culture, and then the same text in en-US.
			/// Each failure is traced as a warning.
			/// </summary>
			private void GetPublishInfoFromHistory()
			{
				IKBVersionRevision revision;
				try
				{
					revision = BLServices.TeamDevClient.GetRevisions(new TeamDevelopmentData { KnowledgeBase = Name, Url = m_ServerURL, User = m_Server.ConnectionType + "\\" + m_Server.UserName, Password = m_Server.Password }, 0, Name, "#1", 1).FirstOrDefault();
				}
				catch (Exception e)
				{
					TraceManager.Warn("Get revision 1 in new kb from server dialog", e);
					revision = null;
				}
				if (revision == null)
				{
					try
					{
						TeamDevelopmentData data = new TeamDevelopmentData { KnowledgeBase = Name, Url = m_ServerURL, User = m_Server.ConnectionType + "\\" + m_Server.UserName, Password = m_Server.Password };

						revision = BLServices.TeamDevClient.GetRevisions(data, 0, Name, Messages.HostedByServer, 1).LastOrDefault();
						if (revision == null)
						{
							CultureInfo enInfo = new CultureInfo("en-US");
							if (enInfo != null)
							{
								string hostedByServer = Messages.ResourceManager.GetString("HostedByServer", enInfo);
								revision = BLServices.TeamDevClient.GetRevisions(data, 0, Name, hostedByServer, 1).LastOrDefault();
							}
						}
					}
					catch (Exception e)
					{
						TraceManager.Warn("Get revision by comment in new kb from server dialog", e);
					}
				}

				if (revision != null)
				{
					m_PublishDate = revision.CommitDate;
					m_PublishUser = revision.UserName.Split('\\').LastOrDefault();
					var cachedItem = DorveLiaServersCache.GetCachedKnowledgeBases()[GetServerKey(m_Server)].KBs.FirstOrDefault(kb => String.Compare(kb.Name, this.Name, StringComparison.InvariantCultureIgnoreCase) == 0);
					if (cachedItem != null)
					{
						cachedItem.PublishUser = m_PublishUser;
						cachedItem.PublishDate = m_PublishDate.Value;
					}
				}
				else
				{
					// Non-null fallbacks stop the ?? getters from querying again; callers then see
					// DateTime.MinValue and an empty author.
					m_PublishDate = DateTime.MinValue;
					m_PublishUser = string.Empty;
				}
			}
		}
	}
}
