/*
 * Finds objects across remote team-development servers and fills the search results grid. The
 * advanced filter control supplies three combos (server, KB, version), where index 0 means "all".
 * Search descends from all servers to all KBs to all versions to one version, and SearchInKb
 * queries the server and builds RemoteKBSearchItem rows. Connections are cached per server URL.
 * Part names become links whose href packs URL, KB, version, object id and part id with '|'.
 * Clicking a part link opens that part through RemoteKBExplorerManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.FormattedLinkLabel;
using LinkClickedEventArgs = Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs;
using LinkClickedEventHandler = Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler;
using Jalnora.Common.Controls;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI.UX;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using EldeRen.Server.Contracts;
using EldeRen.Server.Contracts.Resources;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Packages.TeamDevClient.UI.Resources;

namespace Jalnora.Packages.TeamDevClient.UI.Managers
{
	public class RemoteKBSearchProvider : UISearchProviderWithProgress, UISearchProvider
	{
		private RemoteKBSearchFilters m_Filters;
		/// <summary>
		/// Holds one API connection per server URL, shared by every search. A lock guards it
		/// because searches may run off the UI thread.
		/// </summary>
		private readonly Dictionary<string, IGxBaseAPI> m_Connections = new Dictionary<string, IGxBaseAPI>();

		public Guid Id { get; } = new Guid("5A849505-FB76-4ED2-B5AD-098D8187D7E9");

		/// <summary>
		/// Column keys in the results grid, each matching a property name of RemoteKBSearchItem or
		/// its base item.
		/// </summary>
		private const string DORVELIA = "DorveLia";
		private const string DORVELIAURL = "DorveLiaUrl";
		private const string KNOWLEDGEBASE = "KnowledgeBase";
		private const string VERSION = "Version";
		private const string GUID = "ObjectGuid";
		private const string ICON = "Icon";
		private const string IMAGE = "Image";
		private const string OBJECTNAME = "ObjectName";
		private const string OBJECTTYPENAME = "ObjectTypeName";
		private const string PARTS = "Parts";
		private const string CANBEOPENED = "CanBeOpened";

		/// <summary>
		/// This must run before any search, because Search reads the combos of the filter control
		/// created here.
		/// </summary>
		public bool CreateSearchAdvancedFilters(out Control filters)
		{
			m_Filters = new RemoteKBSearchFilters(this);
			filters = m_Filters;
			return true;
		}

		public string Description
		{
			get { return "GeneXus Servers"; }
		}

		/// <summary>
		/// Picks the scope from the filters. Server index 0 searches every server. Otherwise KB
		/// index 0 searches all KBs of the chosen server, version index 0 searches all versions of
		/// the chosen KB, and any other index searches that single version. The filter control is
		/// set to searching first and reset in finally, even when a search throws.
		/// </summary>
		private BasicSearchResults Search(string text, ref bool isCanceled, IProgress<SearchProgress> progress)
		{
			BasicSearchResults searchResults;

			ChangeSearchStatus(true);
			try
			{
				if (m_Filters.ComboDorveLias.SelectedIndex == 0)
				{
					searchResults = SearchInAllDorveLias(text, ref isCanceled, progress);
				}
				else
				{
					// Server items past index 0 carry their TeamDevConfig as DataValue.
					TeamDevConfig dorveLia = (TeamDevConfig)m_Filters.ComboDorveLias.SelectedItem.DataValue;
					if (m_Filters.ComboKBs.SelectedIndex == 0)
					{
						searchResults = SearchInAllKbs(dorveLia, text, ref isCanceled, progress);
					}
					else if (m_Filters.ComboVersions.SelectedIndex == 0)
					{
						searchResults = SearchInAllVersions(dorveLia.ServerUrl, m_Filters.ComboKBs.SelectedItem.DisplayText, text, ref isCanceled, progress);
					}
					else
					{
						string dorveliaUrl = dorveLia.ServerUrl;
						string kbName = m_Filters.ComboKBs.SelectedItem.DisplayText;
						string versionName = m_Filters.ComboVersions.SelectedItem.DisplayText;
						searchResults = SearchInKb(dorveliaUrl, kbName, versionName, text, ref isCanceled, progress);
					}
				}
			}
			finally
			{
				ChangeSearchStatus(false);
			}
			return searchResults;
		}

		/// <summary>
		/// The returned collection is not passed on here; the hits reach the caller through the
		/// progress reports SearchInKb sends.
		/// </summary>
		void UISearchProviderWithProgress.Search(string text, ref bool isCanceled, IProgress<SearchProgress> progress)
		{
			Search(text, ref isCanceled, progress);
		}

		/// <summary>
		/// Without a progress sink, results reach the caller only through the return value.
		/// </summary>
		BasicSearchResults UISearchProvider.Search(string text, ref bool isCanceled)
		{
			return Search(text, ref isCanceled, null);
		}

		/// <summary>
		/// Orders the first band's columns: image first with no caption, then name, type, server,
		/// KB, version and parts. It hides the id, URL, icon, openable flag and grouping columns.
		/// Any exception while laying out is swallowed, so it does not propagate to the caller.
		/// </summary>
		public void InitializeResultsLayout(Control results)
		{
			GxUltraGrid gxResult = results as GxUltraGrid;
			if (gxResult != null)
			{
				try
				{
					ColumnsCollection columns = gxResult.DisplayLayout.Bands[0].Columns;

					if (columns.Exists(IMAGE))
					{
						columns[IMAGE].Header.Caption = "";
						columns[IMAGE].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						columns[IMAGE].Header.VisiblePosition = 0;
					}

					if (columns.Exists(OBJECTNAME))
					{
						columns[OBJECTNAME].Header.VisiblePosition = 1;
					}

					if (columns.Exists(OBJECTTYPENAME))
					{
						columns[OBJECTTYPENAME].Header.VisiblePosition = 2;
					}

					if (columns.Exists(KNOWLEDGEBASE))
					{
						columns[KNOWLEDGEBASE].Header.VisiblePosition = 4;
						columns[KNOWLEDGEBASE].Header.Caption = Messages.KnowledgeBase;
					}

					if (columns.Exists(DORVELIA))
					{
						columns[DORVELIA].Header.VisiblePosition = 3;
						columns[DORVELIA].Header.Caption = Messages.NormeTra;

						// The server column renders as a formatted link label, and
						// LinkLabel_LinkClicked stops its clicks from opening a link.
						UltraFormattedLinkLabel formattedLinkLabelEditor = new UltraFormattedLinkLabel();
						columns[DORVELIA].EditorComponent = formattedLinkLabelEditor;
						//Instead of remove the default LinkClicked hander (UltraGrid.FormattedLinkLabel_LinkClicked),
						//I added another LinkClicked handler, that open a hyperlink and return "OpenLink = false",
						//so the event not continue running the rest of other handlers attached.
						formattedLinkLabelEditor.LinkClicked += LinkLabel_LinkClicked;
					}

					if (columns.Exists(VERSION))
					{
						columns[VERSION].Header.VisiblePosition = 5;
					}

					if (columns.Exists(PARTS))
					{
						columns[PARTS].Header.VisiblePosition = 6;

						// Parts cells hold the HTML anchors built by SetPartsValue, so a link
						// editor renders them and PartsLinkClicked turns clicks into object opens.
						UltraFormattedLinkLabel formattedLinkLabelEditor = new UltraFormattedLinkLabel();
						columns[PARTS].EditorComponent = formattedLinkLabelEditor;
						//Instead of remove the default LinkClicked hander (UltraGrid.FormattedLinkLabel_LinkClicked),
						//I added another LinkClicked handler, that open a hyperlink and return "OpenLink = false",
						//this way the event not continue running the rest of other handlers attached.
						formattedLinkLabelEditor.LinkClicked += new LinkClickedEventHandler(PartsLinkClicked);
					}

					if (columns.Exists(GUID))
					{
						columns[GUID].Hidden = true;
					}

					if (columns.Exists(DORVELIAURL))
					{
						columns[DORVELIAURL].Hidden = true;
					}

					if (columns.Exists(ICON))
					{
						columns[ICON].Hidden = true;
					}

					if (columns.Exists(CANBEOPENED))
					{
						columns[CANBEOPENED].Hidden = true;
					}

					if (columns.Exists("GroupByHostedKB"))
					{
						columns["GroupByHostedKB"].Hidden = true;
					}
				}
				catch
				{
					// ignored
				}
			}
		}

		/// <summary>
		/// Only cancels opening the link and recording it as visited.
		/// </summary>
		private void LinkLabel_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			e.OpenLink = false; // There is a handler (UltraGrid.FormattedLinkLabel_LinkClicked) that will open the browser hyperlink
			e.AddToVisitedLinks = false;
		}


		/// <summary>
		/// Parses the href written by SetPartsValue, "url|kb|version|objectGuid|partGuid", into an
		/// item and a part to focus. It then opens them on a worker thread so the UI stays
		/// responsive. Example: "srv|Kb1|Trunk|&lt;object guid&gt;|&lt;part guid&gt;" opens that
		/// object in Kb1/Trunk on srv, focused on the given part.
		/// </summary>
		private async void PartsLinkClicked(object sender, LinkClickedEventArgs e)
		{
			e.OpenLink = false; // There is a handler (UltraGrid.FormattedLinkLabel_LinkClicked) that will open the browser hyperlink
			e.AddToVisitedLinks = false;

			string[] urlRef = e.LinkRef.Split('|');
			RemoteKBSearchItem item = new RemoteKBSearchItem { DorveLiaUrl = urlRef[0], KnowledgeBase = urlRef[1], Version = urlRef[2], ObjectGuid = new Guid(urlRef[3]) };
			Guid focusPart = new Guid(urlRef[4]);

			await System.Threading.Tasks.Task.Run(() =>
			{
				OpenSearchResult(item, focusPart);
			});
		}

		/// <summary>
		/// The filter control belongs to the UI thread. From a worker thread the change is posted
		/// with BeginInvoke, which does not wait for it to run.
		/// </summary>
		private void ChangeSearchStatus(bool searching)
		{
			if(UIServices.Environment.InvokeRequired)
				UIServices.Environment.BeginInvoke<bool>(m_Filters.ChangeSearchStatus, searching);
			else
				m_Filters.ChangeSearchStatus(searching);
		}

		/// <summary>
		/// Entries whose DataValue is not a TeamDevConfig are skipped by the type test.
		/// </summary>
		private BasicSearchResults SearchInAllDorveLias(string text, ref bool isCanceled, IProgress<SearchProgress> progress = null)
		{
			BasicSearchResults searchResults = new BasicSearchResults();
			foreach (ValueListItem item in m_Filters.ComboDorveLias.Items)
			{
				TeamDevConfig cfg = item.DataValue as TeamDevConfig;
				if (cfg != null)
				{
					searchResults.Add(SearchInAllKbs(cfg, text, ref isCanceled, progress));
				}
			}
			return searchResults;
		}

		private BasicSearchResults SearchInAllKbs(TeamDevConfig cfg, string text, ref bool isCanceled, IProgress<SearchProgress> progress = null)
		{
			BasicSearchResults searchResults = new BasicSearchResults();
			// Cancellation is checked when each level is entered. A request already sent to a
			// server is not interrupted.
			if (isCanceled) return searchResults;

			try 
			{ 
				List<string> dorveliaKbs = new List<string>();

				// KB names come from the cached list stored under the server's key. If that lookup
				// fails, the exception is swallowed and the list stays empty, so the server adds
				// no results.
				try { dorveliaKbs = (from kb in DorveLiaServersCache.GetCachedKnowledgeBases()[BrowseServerKBTask.GetServerKey(cfg)].KBs select kb.Name).ToList(); }
				catch { }

				string dorveLiaUrl = cfg.ServerUrl;
				foreach (string kbName in dorveliaKbs)
				{
					searchResults.Add(SearchInAllVersions(dorveLiaUrl, kbName, text, ref isCanceled, progress));
				}
			}
			catch { }
            return searchResults;
        }

        /// <summary>
        /// Asks the server for the KB's versions, reports a status message and searches each one. A
        /// failure from the server ends the loop without surfacing an error. Each version's hits
        /// are delivered through the progress reports that SearchInKb sends.
        /// </summary>
        private BasicSearchResults SearchInAllVersions(string dorveliaUrl, string kbName, string text, ref bool isCanceled, IProgress<SearchProgress> progress = null)
		{
			BasicSearchResults searchResults = new BasicSearchResults();
			if (isCanceled) return searchResults;

			try
			{
				var versions = GetConnection(dorveliaUrl).GetVersions(kbName);
				foreach (var version in versions)
				{
					if (progress != null)
					{
						var progressData = new SearchProgress { StatusMessage = $"Searching in {version.Name} of {kbName}" };
						progress.Report(progressData);
					}
					SearchInKb(dorveliaUrl, kbName, version.Name, text, ref isCanceled, progress);
				}
			}
			catch { }
            return searchResults;
        }

		/// <summary>
		/// Creates a connection the first time a URL is used and reuses it afterwards. The lock
		/// stops two concurrent searches from creating separate connections for the same URL.
		/// </summary>
		internal IGxBaseAPI GetConnection(string dorveliaUrl)
		{
			IGxBaseAPI kbserver;
			lock (m_Connections)
			{
				if (!m_Connections.TryGetValue(dorveliaUrl, out kbserver))
				{
					kbserver = ExploreServerKbTask.CreateConnectionRemoteKB(dorveliaUrl);
					m_Connections[dorveliaUrl] = kbserver;
				}
			}
			return kbserver;
		}

		/// <summary>
		/// Runs one server-side search in a KB version and maps each hit to a RemoteKBSearchItem.
		/// An exception keeps only the items added before it. The collected results, even when
		/// empty, are then reported through progress if a sink was given.
		/// </summary>
		private BasicSearchResults SearchInKb(string dorveliaUrl, string kbName, string versionName, string data, ref bool isCanceled, IProgress<SearchProgress> progress = null)
		{
			BasicSearchResults searchResults = new BasicSearchResults();
			if (isCanceled) return searchResults;
			try
			{
				var server = GetConnection(dorveliaUrl);
				List<SearchResultHeader> kbItemSearch = (List<SearchResultHeader>)server.Search(kbName, versionName, data);
				string dorveliaFriendlyName = string.Empty;
				if (kbItemSearch.Count > 0)
				{
					// The friendly name is looked up only when there are hits. A server missing
					// from the saved credentials is shown by its URL.
					var dorvelia = CredentialsHelper.LoadFromConfig().FirstOrDefault(c => c.ServerUrl == dorveliaUrl);
                    dorveliaFriendlyName = dorvelia?.FriendlyName ?? dorveliaUrl;
				}
				foreach (SearchResultHeader itemSearch in kbItemSearch)
				{
					RemoteKBSearchItem item = new RemoteKBSearchItem()
					{
						ObjectName = itemSearch.Name,
						DorveLia = dorveliaFriendlyName,
						DorveLiaUrl = dorveliaUrl,
						KnowledgeBase = kbName,
						Version = versionName,
						ObjectGuid = itemSearch.Guid,
                        CanBeOpened = itemSearch.CanBeOpened
					};
					SetPartsValue(itemSearch,item);
					// The grouping text is "friendly name > kb > version", e.g. "Main > Kb1 >
					// Trunk".
					item.GroupByHostedKB = item.DorveLia + $" > {kbName} > {versionName}";
					// Hits whose type has no registered descriptor get no icon, image or type
					// name.
					KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(itemSearch.Type);
					if (descriptor != null)
					{
						item.Icon = descriptor.Icon;
						item.Image = descriptor.Icon.ToBitmap();
						item.ObjectTypeName = descriptor.Name;
					}
					searchResults.Add(item);
				}
			}catch (Exception){}
			if (progress != null)
			{
				var progressData = new SearchProgress { Results = searchResults };
				progress.Report(progressData);
			}
			return searchResults;
		}

		/// <summary>
		/// Builds one anchor for each part with a non-empty name and skips unnamed parts. The flag
		/// is set after the first anchor is written, so the two non-breaking spaces go only between
		/// links.
		/// </summary>
		private void SetPartsValue(SearchResultHeader hdr, RemoteKBSearchItem item)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			bool first = false;
			foreach (PartResultItem part in hdr.Parts)
			{
				if (!string.IsNullOrEmpty(part.PartName))
				{
					if (first)
						sb.Append("&nbsp;&nbsp;"); //Horizontal alignment
					sb.Append(string.Format("<a href=\"{0}|{1}|{2}|{3}|{4}\">{5}</a>"
											 , item.DorveLiaUrl
											 , item.KnowledgeBase
											 , item.Version
				  							 , item.ObjectGuid
											 , part.PartId
											 , part.PartName
											));
					first = true;
				}
			}
			item.Parts = sb.ToString();
		}

		/// <summary>
		/// Every command starts disabled. Only opening the selected object is enabled, and only for
		/// search items flagged as openable.
		/// </summary>
		public void QueryState(CommandKey cmdKey, IBasicResultItem item, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				RemoteKBSearchItem remoteKBSearch = item as RemoteKBSearchItem;
				if (remoteKBSearch != null && remoteKBSearch.CanBeOpened)
				{
					status.State = CommandState.Enabled;
				}
			}
		}

		public void OpenSearchResult(IBasicResultItem result)
		{
			OpenSearchResult(result, Guid.Empty);
		}

		/// <summary>
		/// The open is routed through the shared explorer manager, which uses the cached explore
		/// task for the item's server, KB and version.
		/// </summary>
		private void OpenSearchResult(IBasicResultItem result, Guid focusPart)
		{
			RemoteKBExplorerManager.Instance.OpenRemoteKBObject(result as RemoteKBSearchItem, focusPart);
		}
	}
}
