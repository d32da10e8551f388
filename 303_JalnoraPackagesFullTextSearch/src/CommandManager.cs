/*
 * Routes three package commands, "Indexer Monitor", "SearchTarget" and "Search", to handlers
 * through a CommandDelegator. It also keeps the menu's search-target combo in step with
 * SearchManager's engine load and unload events. Each combo entry carries a string data value: a
 * plain engine key, a bracketed provider GUID or one of three bracketed tags. ExecSearchCommand
 * reads that value back and chooses between a quick-search provider, local help and a
 * SearchManager URI. The menu items are looked up lazily and stay null when no menu is available,
 * so the combo-editing methods return early on null.
 */
using System;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Guids;
using Jalnora.FrameworkDE;
using Jalnora.Packages.FullTextSearch.OpenSearch;
using Jalnora.Packages.FullTextSearch.Providers;
using Jalnora.Packages.FullTextSearch.Settings;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.Packages.FullTextSearch
{
	internal class CommandManager : ICommandTarget
	{
		SearchToolWindow toolWindow;
		/// <summary>
		/// Reserved data values that mark the current-KB, local-help and add-engine entries; the
		/// help-insertion and engine-insertion scans stop at them.
		/// </summary>
		private const string currentKBKey = "[CurrentKB]";
		private const string helpSearchEngineKey = "[HelpSearchEngine]";
		private const string addSearchEngineKey = "[AddSearchEngine]";

		/// <summary>
		/// Holds the key-to-handler pairs registered in the constructor; Exec and QueryState only
		/// forward to it.
		/// </summary>
		readonly CommandDelegator commandDelegator = new CommandDelegator();

		ComboList searchEnginesCombo;
		/// <summary>
		/// Fetched from the menu on first read and cached; while the menu is unavailable it returns
		/// null and the lookup is retried on the next read.
		/// </summary>
		public ComboList SearchEnginesCombo
		{
			get
			{
				if (searchEnginesCombo == null && UIServices.IsMenuAvailable)
					searchEnginesCombo = (ComboList)UIServices.Menu.GetMenuItem(Package.guid, "SearchTarget");
				return searchEnginesCombo;
			}
		}

		TextButton openSearchEdit;
		public TextButton OpenSearchEdit
		{
			get
			{
				if (openSearchEdit == null && UIServices.IsMenuAvailable)
					openSearchEdit = (TextButton)UIServices.Menu.GetMenuItem(Package.guid, "Search");
				return openSearchEdit;
			}
		}

		/// <summary>
		/// Reads the backing field, not the property, so it is 0 until SearchEnginesCombo has been
		/// read once. With one item it gives 0, otherwise the count minus two, e.g. 5 items give
		/// index 3, the slot just before the last entry.
		/// </summary>
		private int CurrentKBIndex
		{
			get
			{
				if (searchEnginesCombo != null)
				{
					if (searchEnginesCombo.ValueList.ValueListItems.Count == 1)
						return 0;
					return (SearchEnginesCombo.ValueList.ValueListItems.Count - 2);
				}
				return 0;
			}
		}

		/// <summary>
		/// Position of GeneralSettings.DefaultSearchEngine by exact string match; callers reset a
		/// negative selection to 0.
		/// </summary>
		private int DefaultSearchEngineIndex
		{
			get
			{
				if (SearchEnginesCombo != null)
				{
					return SearchEnginesCombo.ValueList.FindStringExact(GeneralSettings.DefaultSearchEngine);
				}
				return 0;
			}
		}

		/// <summary>
		/// Handlers are registered before subscribing to the SearchManager singleton, so engines
		/// loaded afterwards are added to the combo; the subscriptions keep this instance
		/// referenced by SearchManager.
		/// </summary>
		public CommandManager(SearchToolWindow tw)
		{
			commandDelegator.AddCommand(
				new CommandKey(Package.guid, "Indexer Monitor"),
				new ExecHandler(ExecIndexerMonitorCommand),
				new QueryHandler(QueryIndexerMonitorCommand));

			commandDelegator.AddCommand(
				new CommandKey(Package.guid, "SearchTarget"),
				new ExecHandler(ExecSelectSearchTargetCommand),
				new QueryHandler(QuerySelectSearchTargetCommand));

			commandDelegator.AddCommand(
				new CommandKey(Package.guid, "Search"),
				new ExecHandler(ExecSearchCommand),
				new QueryHandler(QuerySearchCommand));

			SearchManager.Instance.SearchEngineLoaded += new EventHandler(SearchManager_SearchEngineLoaded);
			SearchManager.Instance.SearchEngineUnLoaded += new EventHandler(SearchManager_SearchEngineUnLoaded);

			toolWindow = tw;
			InitializeCommands();
		}

		private void InitializeCommands() 
		{
 			if (OpenSearchEdit != null)
			{
				(OpenSearchEdit).SharedProps.Width = 200;
			}
		}

		private bool ExecIndexerMonitorCommand(CommandData commandData)
		{
			UIServices.ToolWindows.FocusToolWindow(typeof(IndexerMonitorToolwindow).GUID);
			return true;
		}
		/// <summary>
		/// Enabled only while UIServices.KB exists and has a current KB.
		/// </summary>
		private bool QueryIndexerMonitorCommand(CommandData commandData, ref CommandStatus status)
		{
			status.State = (UIServices.KB != null) && (UIServices.KB.CurrentKB != null) ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		/// <summary>
		/// Parameters must be an object array holding the search text and, optionally, a target
		/// key. Blank or non-string text does nothing, a missing target shows an error, and every
		/// path returns true, so the command counts as handled.
		/// </summary>
		private bool ExecSearchCommand(CommandData commandData)
		{
			string textToSearch = ((object[])commandData.Parameters)[0] as string;
			if(textToSearch != null && textToSearch.CompareTo("") != 0)
			{
				// A missing or non-string second parameter falls back to the combo's selected
				// entry.
				string selectedSearchEngine = (((object[])commandData.Parameters).Length > 1) ? ((object[])commandData.Parameters)[1] as string : null;
				if (selectedSearchEngine == null)
					if (!GetSelectedSearchEngine(ref selectedSearchEngine))
					{
						StandardMessageBox.Error(Messages.SelectSearchTargetMessage);
						return true;
					}

				// The add-engine entry is an action, not a search target.
				if (selectedSearchEngine.CompareTo(addSearchEngineKey) == 0)
				{
					StandardMessageBox.Error(Messages.SelectSearchTargetMessage);
					return true;
				}
				Guid searchEngine;
				// Provider entries look like "[<guid>]"; the length check keeps the
				// bracket-stripping Substring off strings too short to hold anything between the
				// brackets.
				if (selectedSearchEngine.Length > 2 && GuidHelper.TryParse(selectedSearchEngine.Substring(1, selectedSearchEngine.Length-2), out searchEngine))
				{
					UIServices.SearchProvider.Search(searchEngine, textToSearch);
					return true;
				}
				else if(selectedSearchEngine.CompareTo(helpSearchEngineKey) == 0 && UIServices.IsHelpAvailable)
				{
					UIServices.Help.ShowSearch(textToSearch);
					return true;
				}
				// Any other target, the current-KB tag and plain engine keys included, gets a URI
				// that SearchManager builds from the text alone; it opens through Process.Start or
				// on the start page.
				if (GeneralSettings.OpenResultInNewWindow)
				{
					try
					{
						System.Diagnostics.Process.Start(SearchManager.Instance.GetSearchURI(textToSearch));
					}
					catch (Exception e)
					{
						// A failure to launch is logged, not shown to the user.
						ExceptionManager.LogException(e);						
					}
				}
				else
				{
					UIServices.StartPage.OpenPage(SearchManager.Instance.GetSearchURI(textToSearch), Messages.SearchResultsStartPageTitle);
					UIServices.ToolWindows.FocusToolWindow(UIServices.StartPage.ToolWindow.Id);
				}
			}
			return true;
		}
		private bool QuerySearchCommand(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// The key is cast directly, so Parameters must hold a string first element. Choosing the
		/// add-engine entry opens the Search options page and then moves the selection back: to the
		/// current-KB slot when a KB is open, else to the engine SearchManager already holds.
		/// </summary>
		private bool ExecSelectSearchTargetCommand(CommandData commandData)
		{
			string key = ((string)((object[])commandData.Parameters)[0]);
			if (key.CompareTo(addSearchEngineKey) == 0)
			{
				UIServices.ToolsOptions.ShowOptions("Search");
				if ((UIServices.KB != null) && (UIServices.KB.CurrentKB != null))
					SearchEnginesCombo.SelectedIndex = CurrentKBIndex;
				else
					SearchEnginesCombo.SelectedIndex = SearchEnginesCombo.ValueList.FindStringExact(SearchManager.Instance.CurrentSearchEngine);
			}
			// The chosen key becomes the current engine and is echoed in the search box tooltip.
			SearchManager.Instance.CurrentSearchEngine = key;
			OpenSearchEdit.SharedProps.ToolTipText = Messages.SearchInEngine + SearchManager.Instance.CurrentSearchEngine;			
			return true;
		}
		private bool QuerySelectSearchTargetCommand(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled; 
			return true;
		}

		/// <summary>
		/// Inserts the help entry once: the scan returns if it is already present and otherwise
		/// stops at the first current-KB or add-engine tag. For [A, B, [CurrentKB],
		/// [AddSearchEngine]] i ends at 2, so help lands between B and the current-KB entry; with
		/// neither tag it is appended.
		/// </summary>
		public void AddHelpSearchEngineOption()
		{
			if (!UIServices.IsHelpAvailable || SearchEnginesCombo == null)
				return;
			int i=0;
			foreach (ValueListItem listItem in SearchEnginesCombo.ValueList.ValueListItems)
			{
				string key = listItem.DataValue as string;
				if (key.CompareTo(helpSearchEngineKey) == 0)
					return;
				if (key.CompareTo(addSearchEngineKey) == 0)
					break;
				if (key.CompareTo(currentKBKey) == 0)
					break;
				i++;
			}			
			SearchEnginesCombo.ValueList.ValueListItems.Insert(i, helpSearchEngineKey, "Local Help");
			if (SearchEnginesCombo.SelectedIndex < 0)
				SearchEnginesCombo.SelectedIndex = 0;
		}

		/// <summary>
		/// Provider keys are "[&lt;guid&gt;]" strings, the form ExecSearchCommand parses back. The
		/// current-KB provider is inserted at 0 and the others at a running index, so providers P1,
		/// P2 and then the KB one yield KB, P1, P2 at the top.
		/// </summary>
		public void AddQuickSearchProviders()
		{
			if (SearchEnginesCombo == null)
				return;
			int i = 0;
			System.Collections.Generic.IList<UISearchProvider> quickSearchList = UIServices.SearchProvider.GetSearchProviders();
			foreach (UISearchProvider provider in quickSearchList)
			{
				if (provider.Id == CurrentKBSearchProvider.ProviderId)
				SearchEnginesCombo.ValueList.ValueListItems.Insert(0, "[" + provider.Id.ToString() + "]", provider.Description);
				else
				{
					SearchEnginesCombo.ValueList.ValueListItems.Insert(i, "[" + provider.Id.ToString() + "]", provider.Description);
					i++;
				}
			}	
			SearchEnginesCombo.SelectedIndex = 0;
		}

		/// <summary>
		/// CurrentKBIndex is read before and after the insert, which grows the count by one: with 4
		/// items the tag goes in at 3, and the new count of 5 selects 3, the tag itself.
		/// </summary>
		public void AddCurrentKBSearchOption()
		{
			if (SearchEnginesCombo == null)
				return;
			SearchEnginesCombo.ValueList.ValueListItems.Insert(CurrentKBIndex + 1, currentKBKey, Messages.CurrentKBCommand);
			SearchEnginesCombo.SelectedIndex = CurrentKBIndex;
			if (SearchEnginesCombo.SelectedIndex < 0)
				SearchEnginesCombo.SelectedIndex = 0;
		}

		/// <summary>
		/// Removes whatever sits at CurrentKBIndex, the slot AddCurrentKBSearchOption fills when
		/// the list held at least two items, then selects the default engine.
		/// </summary>
		public void RemoveCurrentKBSearchOption()
		{
			if (SearchEnginesCombo == null)
				return;
			SearchEnginesCombo.ValueList.ValueListItems.Remove(CurrentKBIndex);
			SearchEnginesCombo.SelectedIndex = DefaultSearchEngineIndex;
			if (SearchEnginesCombo.SelectedIndex < 0)
				SearchEnginesCombo.SelectedIndex = 0;
		}

		/// <summary>
		/// Keeps engine keys in ascending CompareTo order ahead of the reserved tags: the scan
		/// stops at the first tag or at the first key that sorts after the new one. The entry
		/// displays ShortName and is selected when it is the configured default.
		/// </summary>
		void SearchManager_SearchEngineLoaded(object sender, EventArgs e)
		{
			SearchEngine searchEngine = sender as SearchEngine;
			if (searchEngine != null && SearchEnginesCombo != null)
			{
				int i = 0;
				foreach (ValueListItem listItem in SearchEnginesCombo.ValueList.ValueListItems)
				{
					string key = listItem.DataValue as string;
					if (key.CompareTo(helpSearchEngineKey) == 0 || key.CompareTo(addSearchEngineKey) == 0 || key.CompareTo(currentKBKey) == 0)
						break;
					if (searchEngine.Key.CompareTo(key) < 0)
						break;
					i++;
				}
				SearchEnginesCombo.ValueList.ValueListItems.Insert(i, searchEngine.Key, searchEngine.ShortName);
				if (searchEngine.Key.CompareTo(GeneralSettings.DefaultSearchEngine) == 0)
					SearchEnginesCombo.SelectedIndex = i;
				if(SearchEnginesCombo.SelectedIndex < 0)
					SearchEnginesCombo.SelectedIndex = 0;

			}
		}

		void SearchManager_SearchEngineUnLoaded(object sender, EventArgs e)
		{
			if (SearchEnginesCombo == null)
				return;
			string key = ((SearchEngine)sender).Key;
			// Removes only the first entry with a matching key and breaks at once, since the
			// collection is being enumerated.
			foreach (ValueListItem item in SearchEnginesCombo.ValueList.ValueListItems)
			{
				if ((item.DataValue as string).CompareTo(key) == 0)
				{
					SearchEnginesCombo.ValueList.ValueListItems.Remove(item);
					break;
				}
			}
			if (SearchEnginesCombo.SelectedIndex < 0)
				SearchEnginesCombo.SelectedIndex = 0;
		}

		/// <summary>
		/// Leaves the ref value untouched when there is no combo and sets it to an empty string
		/// when nothing is selected; both cases return false.
		/// </summary>
		private bool GetSelectedSearchEngine(ref string selectedSearchEngine)
		{
			if (SearchEnginesCombo == null)
				return false;
			ValueListItem selectedItem = SearchEnginesCombo.SelectedItem as ValueListItem;
			if (selectedItem != null)
			{
				selectedSearchEngine = selectedItem.DataValue as string;
				return true;
			}
			else
			{
				selectedSearchEngine = "";
				return false;
			}
		}

		/// <summary>
		/// ICommandTarget entry point that dispatches to the handlers registered in the
		/// constructor.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return this.commandDelegator.Exec(cmdKey, commandData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return this.commandDelegator.QueryState(cmdKey, cmdData, ref status);
		}
	}
}
