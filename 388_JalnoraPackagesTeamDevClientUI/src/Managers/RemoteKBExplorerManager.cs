/*
 * A singleton keeps one explorer tool window and one explore task for each remote knowledge base.
 * Each base is identified by a key that joins the server URL, KB name and version with '>'.
 * Exploring an item reuses the window with the same key, or creates and registers a new one. It
 * then locates the item in that window, and either adds the new window to the MDI area or focuses
 * the existing one. Opening an object goes through the cached task for the item's key, which is
 * created on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.TeamDevClient.UI.Interfaces;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using Jalnora.Packages.TeamDevClient.UI.ToolWindows;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.TeamDevClient.UI.Managers
{
	internal class RemoteKBExplorerManager
	{
		readonly List<BrowseServerKBToolWindow> m_OpenedWindows = new List<BrowseServerKBToolWindow>();
		readonly Dictionary<string, ExploreServerKbTask> m_ExploreTasks = new Dictionary<string, ExploreServerKbTask>();

		static readonly RemoteKBExplorerManager m_Instance = new RemoteKBExplorerManager();
		internal static RemoteKBExplorerManager Instance { get { return m_Instance; } }

		public void ExploreRemoteKB(IRemoteObjectData item)
		{
			BrowseServerKBToolWindow window;
			bool newWindow = false;
			lock (m_OpenedWindows)
			{
				// The item must also implement IRemoteKBInfo, or the cast throws.
				window = m_OpenedWindows.FirstOrDefault(w => GetServerKey(w.RemoteKbInfo) == GetServerKey((IRemoteKBInfo)item));
				if (window == null)
				{
					window = new BrowseServerKBToolWindow(false);
					newWindow = true;
					RegisterExploreToolWindow(window);
				}
			}

			// The item is located before the window is shown or focused, on both paths.
			window.LocateInKBExplorer(item);
			if (newWindow)
				UIServices.ToolWindows.AddMdiToolWindow(window);
			else
				window.SetFocus();
		}

		internal void RegisterExploreToolWindow(BrowseServerKBToolWindow window)
		{
			lock (m_OpenedWindows)
				if (m_OpenedWindows.FirstOrDefault(w => w == window) == null)
					m_OpenedWindows.Add(window);
		}

		public void OpenRemoteKBObject(RemoteKBSearchItem item, Guid focusPart)
		{
			GetExploreTask(item).OpenRemoteObject(item.ObjectGuid, focusPart);
		}

		internal ExploreServerKbTask GetExploreTask(IRemoteKBInfo item)
		{
			lock (m_ExploreTasks)
			{
				string key = GetServerKey(item);
				if (!m_ExploreTasks.TryGetValue(key, out var task))
				{
					task = new ExploreServerKbTask(item.DorveLiaUrl, item.KnowledgeBase, item.Version);
					m_ExploreTasks.Add(key, task);
				}
				return task;
			}
		}

		internal void RemoveToolWindow(BrowseServerKBToolWindow window)
		{
			m_OpenedWindows.Remove(window);
		}

		private string GetServerKey(IRemoteKBInfo item)
		{
			return GetServerKey(item.DorveLiaUrl, item.KnowledgeBase, item.Version);
		}

		private string GetServerKey(string serverUrl, string kbName, string versionName)
		{
			// Example: url "srv", kb "Kb1", version "Trunk" gives "srv>Kb1>Trunk".
			return serverUrl + ">" + kbName + ">" + versionName;
		}
	}
}
