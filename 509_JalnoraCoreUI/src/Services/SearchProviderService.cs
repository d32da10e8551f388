/*
 * Keeps a lock-guarded registry of search providers keyed by Id, and routes searches to the
 * general search tool window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.ToolWindows;

namespace Jalnora.Core.UI.Services
{
	public class SearchProviderService : AbstractService, ISearchProviderService, IGxService
	{
		#region IUSearchProvidersService

		readonly Dictionary<Guid, UISearchProvider> m_SearchProviders = new Dictionary<Guid, UISearchProvider>();

		public void AddProvider(UISearchProvider provider)
		{
			lock (m_SearchProviders)
			{
				// Assigning through the indexer replaces any provider with the same Id instead of
				// throwing, so the last registration wins.
				m_SearchProviders[provider.Id] = provider;
			}
		}

		public IEnumerable<UISearchProvider> GetSearchProviders()
		{
			lock (m_SearchProviders)
			{
				// Returns a copy taken under the lock, so callers can enumerate it while providers
				// are being added.
				return m_SearchProviders.Values.ToList();
			}
		}

		public void Search(Guid providerId, string text)
		{
			IToolWindow window;
			// When the search tool window is not found, the search is dropped without notice.
			// Otherwise the window runs it and then gets focus.
			if (UIServices.ToolWindows.TryGet(Architecture.UI.Framework.Core.ToolWindowsGuid.Search, out window))
			{
				((GeneralSearchToolWindow)window).Search(providerId, text);
				UIServices.ToolWindows.FocusToolWindow(Architecture.UI.Framework.Core.ToolWindowsGuid.Search);
			}
		}

		#endregion

		#region GuidId Members

		public override Guid Id
		{
			get { return UIServicesGuid.SSearchProviderService; }
		}

		#endregion
	}
}
