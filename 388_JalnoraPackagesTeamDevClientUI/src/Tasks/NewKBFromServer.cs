/*
 * Lists the knowledge bases hosted on the configured servers and creates a local knowledge base
 * from one of them. GetAndSetHostedKbs fetches a server's list and merges it with a per-server
 * cache, keeping the cached publish data and versions. On a SecurityException it asks for
 * credentials and tries again. CreateKnowledgeBase resolves a server config from the item chosen
 * in the version selector, then PerformCreateKB fills the connection info and hands a creation
 * task to KnowledgeBaseManager. The lazily created server list control is shared state: the error
 * checks depend on which server it has selected and whether its new-server dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Layers.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Core.UI.Managers;
using GeneXus.TeamDevClient.Architecture.BL.Helpers;

namespace Jalnora.Packages.TeamDevClient.UI.Tasks
{
	public class NewKBFromServer : BrowseServerKBTask, INewKBDialogProvider, INewKBProvider
	{
		/// <summary>
		/// Version selector. Its SelectedItem, SelectedVersions and FullKB decide which server,
		/// name and versions the created knowledge base uses.
		/// </summary>
		private ServerKnowledgeBaseSelector m_VersionsDialog;
		private string m_ServerURL;

		public NewKBFromServer()
		{
			// Stays empty, so the lazily built ServerList gets an empty URL.
			m_ServerURL = String.Empty;
			m_VersionsDialog = new ServerKnowledgeBaseSelector(this, 0); // 0: the selection starts at the trunk
		}

		#region INewKBDialogProvider

		public string Name { get { return "NormeTra"; } }

		public string Description { get { return String.Empty; } }

		public NewKBCategoryControl CategoryControl
		{
			get { return GetServerListDialog(); }
		}

		internal NewKBSelectionControl VersionSelector
		{
			get { return m_VersionsDialog; }
		}

		/// <summary>
		/// Creates the ServerList on first use and reuses it afterwards. GetTeamDevConfigFor nulls
		/// the field and calls this again to force a fresh instance.
		/// </summary>
		private ServerList GetServerListDialog()
		{
			if (m_ServerListDialog == null)
			{
				m_ServerListDialog = new ServerList(m_ServerURL, false);
			}

			return m_ServerListDialog;
		}

		public IEnumerable<NewKBCategory> GetCategories()
		{
			// One category per saved server config, labelled with its FriendlyName.
			return CredentialsHelper.LoadFromConfig().Select(conf => new NewKBCategory(string.Empty, conf.FriendlyName));
		}

		public NewKBDetailControl DetailControl { get { return null; } }

		public NewKBCustomEditorControl EditorControl { get { return null; } }

		#endregion

		#region BrowseServerKBTask

		/// <summary>
		/// Merges the server's hosted KB list with cached data and writes the result back to the
		/// cache. On failure it falls back to GetCachedOrEmptyKbsList.
		/// </summary>
		protected override IEnumerable<INewKBItem> GetAndSetHostedKbs(TeamDevConfig server)
		{
            try
            {

                // Cached entries indexed by KB name. If two cached entries share a name, the later
                // one wins, because the indexer overwrites.
                Dictionary<string, SerializableNewKBItem> loadedVersions = new Dictionary<string, SerializableNewKBItem>();

                if (DorveLiaServersCache.GetCachedKnowledgeBases().ContainsKey(GetServerKey(server)))
                {
                    foreach (SerializableNewKBItem kb in DorveLiaServersCache.GetCachedKnowledgeBases()[GetServerKey(server)].KBs)
                    {
                        loadedVersions[kb.Name] = kb;
                    }
                }

                IEnumerable<NewKBItem> itemList = null;

                // The user is sent as ConnectionType + "\" + UserName, e.g. "x" and "y" give
                // "x\y". A null password is sent as an empty string. When the cache holds a KB
                // with the same name, its PublishDate and PublishUser replace the server's values.
                itemList = UIServices.TeamDevClient
                                   .HostedKBs(server.ServerUrl, server.ConnectionType + "\\" + server.UserName, server.Password == null ? string.Empty : server.Password)
                                   .Select(kb => new NewKBItem(server,
                                                               kb.Name,
                                                               kb.Description,
                                                               kb.URL,
                                                               server.ServerUrl,
                                                               kb.TeamCollaborationModeDisplayName,
                                                               kb.TeamCollaborationMode,
                                                               kb.Image,
                                                               kb.Categories,
                                                               loadedVersions.ContainsKey(kb.Name)? loadedVersions[kb.Name].PublishDate : kb.PublishDate, 
                                                               loadedVersions.ContainsKey(kb.Name)? loadedVersions[kb.Name].PublishUser : kb.PublishUser));

                // Replaces the cache entry for this server, stamped with DateTime.UtcNow. Versions
                // are carried over from the old entry by name, and KBs no longer on the server
                // drop out of the cache.
                DorveLiaServersCache.GetCachedKnowledgeBases()[GetServerKey(server)] = new Server(GetServerKey(server), itemList.Select(kb => new SerializableNewKBItem(kb)
                                                                                                                                      {
                                                                                                                                          Versions = (loadedVersions.ContainsKey(kb.Name)) ? loadedVersions[kb.Name].Versions : null
                                                                                                                                      }).ToList()
                                                                                                                         , DateTime.UtcNow);
                

				return itemList.Cast<INewKBItem>();
			}
			catch (SecurityException)
			{
				// Does not prompt for credentials when the new-server dialog is open or the
				// failing server is not the selected one. It just serves cached data.
				if (server.FriendlyName != null &&
					m_ServerListDialog != null &&
					(m_ServerListDialog.ShowingNewServerDialog ||
					 ((m_ServerListDialog.SelectedServer != null &&
					   server.FriendlyName != m_ServerListDialog.SelectedServer.FriendlyName))))
					return GetCachedOrEmptyKbsList(server);

				// If the user supplies credentials, the whole fetch repeats. Each further
				// SecurityException prompts again until the user cancels.
				if (CredentialsHelper.GetCredentials(server))
				{
					return GetAndSetHostedKbs(server); // 'recursive' call
				}

				return GetCachedOrEmptyKbsList(server);
			}
			catch (Exception ex)
			{
				// Same condition as ShouldSkipError: the error box is shown only when that check
				// is false. The error is traced in every case.
				if (!(server.FriendlyName != null &&
					m_ServerListDialog != null &&
					(m_ServerListDialog.ShowingNewServerDialog ||
					 (m_ServerListDialog.SelectedServer != null &&
					  (server.FriendlyName != m_ServerListDialog.SelectedServer.FriendlyName ||
					   m_VersionsDialog == null ||
					   !m_VersionsDialog.DisplayingServerList)))))
					StandardMessageBox.Error(ex);

				TraceManager.Error("Get hosted kbs", ex);

				return GetCachedOrEmptyKbsList(server);
			}
		}

        /// <summary>
        /// True only when the server has a FriendlyName, the server list exists, and one more
        /// holds: the new-server dialog is open, or the selected server differs, or the version
        /// dialog is missing or not displaying the server list.
        /// </summary>
        protected override bool ShouldSkipError(TeamDevConfig server)
        {
            return (server.FriendlyName != null &&
                    m_ServerListDialog != null &&
                    (m_ServerListDialog.ShowingNewServerDialog ||
                     (m_ServerListDialog.SelectedServer != null &&
                      (server.FriendlyName != m_ServerListDialog.SelectedServer.FriendlyName ||
                       m_VersionsDialog == null ||
                       !m_VersionsDialog.DisplayingServerList))));
        }


        #endregion

        #region Auxs

        /// <summary>
        /// Cache keys start with the URL followed by '|', so "u|rest" gives "u". A key without '|'
        /// makes IndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string GetServerURLFromKey(string key)
		{
			return key.Substring(0, key.IndexOf('|'));
		}

		/// <summary>
		/// Finds a cached server whose normalized URL matches case-insensitively and holds a KB of
		/// that name, plus any saved config for the URL. It returns a config, creating or prompting
		/// for one when either is missing.
		/// </summary>
		internal TeamDevConfig GetTeamDevConfigFor(string serverURL, string kbName)
		{
			Server serverCache = DorveLiaServersCache.GetCachedKnowledgeBases().FirstOrDefault(server => string.Equals(GetServerURLFromKey(server.Key), NewCheckoutServer.GetValidUrl(serverURL), StringComparison.InvariantCultureIgnoreCase) &&
																	server.Value.KBs.Any(item => string.Equals(item.Name, kbName, StringComparison.InvariantCultureIgnoreCase))).Value;

			TeamDevConfig config = CredentialsHelper.GetConfig(NewCheckoutServer.GetValidUrl(serverURL));

			// Neither is known: the new-server form is opened on m_ServerListDialog, which must
			// already exist. Its result, or the bare config if the form returns null, is saved.
			if (serverCache == null && config == null)
			{
                config = new TeamDevConfig {
                    ServerUrl = serverURL
                };
                config = m_ServerListDialog.NewServerForm(config) ?? config;
                CredentialsHelper.SaveToConfig(config);

				return config;
			}

			if (serverCache == null)
			{
				// in this case, we need to re-instantiate the ServerList
				// control, because it lost the kbs info
				m_ServerListDialog = null;
				GetServerListDialog();
			}

			// Only the cache matched. A temporary config uses the URL as FriendlyName and prompts
			// for credentials, but it is not saved and the prompt's result is ignored.
			if (config == null)
			{
                config = new TeamDevConfig {
                    ServerUrl = serverURL,
                    FriendlyName = serverURL
                };

				CredentialsHelper.GetCredentials(config);
			}

			return config;
		}





        /// <summary>
        /// Example: item "K" with exactly one selected version named "V" and Id 5 gives "K_V". Id
        /// 0, an empty name, or several selections leave "K".
        /// </summary>
        public string GetDefaultKBName(INewKBItem item)
		{
            string name = ((INewKBDetail)item).Name;
            if (m_VersionsDialog.SelectedVersions.Count == 1 && !string.IsNullOrEmpty(m_VersionsDialog.SelectedVersions.First().Name) && m_VersionsDialog.SelectedVersions.First().Id != 0)
            {
                name = name + "_" + m_VersionsDialog.SelectedVersions.First().Name;
            }
            return name;
		}

		#endregion


		#region INewKBProvider
		
		/// <summary>
		/// A null item does nothing. The server URL and KB name are read from the selector's
		/// SelectedItem, not from item.
		/// </summary>
		public void CreateKnowledgeBase(KBConnectionInfo info, INewKBItem item)
        {
            if (item != null)
			{

                ShowCheckoutWarningIfNeeded(item);

                TeamDevConfig server = GetTeamDevConfigFor(((NewKBItem) m_VersionsDialog.SelectedItem).m_ServerURL, ((NewKBItem) m_VersionsDialog.SelectedItem).Name);
                PerformCreateKB(info, item, server);

			}
		}


        /// <summary>
        /// allowRetry limits the credential retry to one extra attempt.
        /// </summary>
        private void PerformCreateKB(KBConnectionInfo info, INewKBItem item, TeamDevConfig config, bool allowRetry = true)
        {
            try
            {
                info.DorveLiaData.Url = config.ServerUrl;
                info.DorveLiaData.Username = config.ConnectionType + "\\" + config.UserName;
                info.DorveLiaData.Password = config.Password;

                info.DorveLiaData.KnowledgeBase = ((INewKBDetail)item).Name;
                info.DorveLiaData.FromBcp = true;
                info.DorveLiaData.FullKB = m_VersionsDialog != null && m_VersionsDialog.FullKB;

                // A second warning, this one decided by the server. Cancelling it returns without
                // creating anything.
                if (BLServices.TeamDevClient.ShowWarningOnCheckout(info.DorveLiaData.Url, info.DorveLiaData.Username, info.DorveLiaData.Password))
                {
                    if (!StandardMessageBox.WarningOkCancel(Messages.WarningKnowledgeBaseCheckout))
                    {
                        return;
                    }
                }

                // Selected versions replace the Versions list. Otherwise one entry with Id 0,
                // named after the KB, is appended to the existing list.
                if (!info.DorveLiaData.FullKB && m_VersionsDialog != null && m_VersionsDialog.SelectedVersions.Any())
                {
                    info.DorveLiaData.Versions = m_VersionsDialog.SelectedVersions.Select(version => new KBConnectionInfo.DorveLiaInfo.Version { Id = version.Id, Name = version.Name }).ToList();
                }
                else
                    info.DorveLiaData.Versions.Add(new KBConnectionInfo.DorveLiaInfo.Version { Id = 0, Name = ((INewKBDetail)item).Name});

                KnowledgeBaseManager.SingleCreate(UIServices.TeamDevClient.GetCreateKBFromServerTask(info));


            }
            catch (SecurityException)
            {
                // After a SecurityException, credentials are requested once. A cancelled prompt or
                // a second failure rethrows.
                if (allowRetry && CredentialsHelper.GetCredentials(config))
                {
                    PerformCreateKB(info, item, config, false);
                }
                else
                    throw;
            }
        }



        /// <summary>
        /// Shows the lock confirmation only when the user setting is on and the item asks for it.
        /// The "don't show again" answer is then stored; when no dialog appears, showAgain stays
        /// true and is written back.
        /// </summary>
        private static void ShowCheckoutWarningIfNeeded(INewKBItem item)
        {
            bool showAgain = true;
            if (UserConfiguration.GetShowWarningMessageLockKBCheckout())
            {
                if (((NewKBItem)item).ShowNotificationMessageOnCreate) 
                {
                    StandardMessageBox.Show(
                        Messages.ConfirmCreateKBLock,
                        Messages.Confirm,
                        Messages.DontShowAgain,
                        new[] {Messages.Confirm}, 
                        System.Windows.Forms.MessageBoxIcon.Warning, 
                        0,
                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                        out showAgain);
                }
                UserConfiguration.SetShowWarningMessageLockKBCheckout(showAgain);
            }
        }

        #endregion
    }
}
