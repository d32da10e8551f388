/*
 * Keeps one help context of keywords and filters, and drives the help search tool window. Every
 * keyword and filter is stored lowercased and changed under a private lock. ShowContent adds a
 * keyword and an optional filter for a moment, dispatches the Contents command while they are
 * present, and then takes them out again. The two ShowSearch overloads focus the search window,
 * set its request and run it. Search queries the help provider directly and shows no window.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Help;
using Jalnora.Core.UI.Managers;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.ToolWindows;
using System.Collections.Generic;
using Jalnora.Common.Framework.Help;

namespace Jalnora.Core.UI.Services
{
    [Guid("76BA0EAA-E099-4f5b-A04D-435B9028A1E4")]
	public class HelpService : AbstractService, IHelpService
    {
        public void AddKeyword(string keyword)
        {
            if (!String.IsNullOrEmpty(keyword))
            {
                lock (m_LockObject)
                {
                     // The keyword goes in at index 0, so the newest one is first in the list.
                     // Lowercasing makes later lookups ignore case: "Grid" is stored as "grid",
                     // and RemoveKeyword("GRID") finds it.
                     m_Context.FKeywords.Insert(0, keyword.ToLowerInvariant());
                }
            }
        }

        /// <summary>
        /// Appends rather than prepends, so this keyword ranks after every keyword already present.
        /// </summary>
        internal void AddKeywordAtLast(string keyword)
        {
            if (!String.IsNullOrEmpty(keyword))
            {
                lock (m_LockObject)
                {
                    m_Context.FKeywords.Add(keyword.ToLowerInvariant());
                }
            }
        }

        public bool ReplaceKeyword(string keyword, string newKeyword)
        {
            // An empty new keyword turns the call into a removal of the old one. It returns false
            // even when that removal succeeds.
            if (String.IsNullOrEmpty(newKeyword))
            {
                RemoveKeyword(keyword);
                return false;
            }

            lock (m_LockObject)
            {
                // IndexOf matches only the first occurrence, so later duplicates stay unchanged.
                int index = String.IsNullOrEmpty(keyword) ? -1 : m_Context.FKeywords.IndexOf(keyword.ToLowerInvariant());
                if (index >= 0)
                {
                    m_Context.FKeywords[index] = newKeyword.ToLowerInvariant();
                    return true;
                }
                else
                {
                    // When the old keyword is absent, the new one is inserted at the front as
                    // AddKeyword would do. False reports that nothing was replaced.
                    m_Context.FKeywords.Insert(0, newKeyword.ToLowerInvariant());
                    return false;
                }
            }
        }

        public bool RemoveKeyword(string keyword)
        {
            if (String.IsNullOrEmpty(keyword))
            {
                return false;
            }

            lock (m_LockObject)
            {
                // List.Remove drops only the first match, so a keyword added twice needs two
                // removals.
                return m_Context.FKeywords.Remove(keyword.ToLowerInvariant());
            }
        }

        public void AddFilter(string name, string value)
        {
            // An empty value means "no filter", so any filter with this name is removed instead.
            if (String.IsNullOrEmpty(value))
            {
                RemoveFilter(name);
                return;
            }

			if (!String.IsNullOrEmpty(name))
			{
				lock (m_LockObject)
				{
					// The name is lowercased too, so "Lang" and "LANG" refer to the same filter
					// and the later call overwrites the value.
					m_Context.Filters[name.ToLowerInvariant()] = value.ToLowerInvariant();
				}
			}
		}

        public bool RemoveFilter(string name)
        {
            if (String.IsNullOrEmpty(name))
            {
                return false;
            }

            lock (m_LockObject)
            {
                return m_Context.Filters.Remove(name.ToLowerInvariant());
            }
        }

        public void ShowSearch(string requestText)
        {
            // If the tool windows are unavailable, the call does nothing and gives no error.
            if (!UIServices.IsToolWindowsAvailable)
            {
                return;
            }

            UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.HelpSearch);

            IToolWindow toolWindow;
            if (UIServices.ToolWindows.TryGet(ToolWindowsGuid.HelpSearch, out toolWindow))
            {
                HelpSearchToolWindow helpToolWindow = toolWindow as HelpSearchToolWindow;
                if (helpToolWindow != null)
                {
                    // A null text becomes an empty search. The SearchInHeader flag is copied from
                    // the window's current request, so only the text changes.
                    helpToolWindow.SearchRequest = new HelpSearchRequest(requestText ?? String.Empty, helpToolWindow.SearchRequest.SearchInHeader);
                    helpToolWindow.Search();
                }
            }
        }

        /// <summary>
        /// Search the help context for the specified terms
        /// </summary>
        public void ShowSearch(IHelpSearchRequest request)
        {
            if (!UIServices.IsToolWindowsAvailable)
            {
                return;
            }

            UIServices.ToolWindows.FocusToolWindow(ToolWindowsGuid.HelpSearch);

            IToolWindow toolWindow;
            if (UIServices.ToolWindows.TryGet(ToolWindowsGuid.HelpSearch, out toolWindow))
            {
                HelpSearchToolWindow helpToolWindow = toolWindow as HelpSearchToolWindow;
                if (helpToolWindow != null)
                {
                    // Unlike the string overload, this replaces the whole request, header flag
                    // included.
                    helpToolWindow.SearchRequest = request;
                    helpToolWindow.Search();
                }
            }
        }

        public IEnumerable<IHelpSearchResult> Search(IHelpSearchRequest request)
        {
            // Results come straight from the provider, with no tool window involved.
            return HelpManager.Provider.Search(request);
        }

        /// <summary>
        /// Clears the current keywords and filters.
        /// </summary>
        public void Reset()
        {
            m_Context.Clear();
        }

        /// <summary>
        /// Shows the help content.
        /// </summary>
        public void ShowContent(string keyword)
        {
            ShowContent(keyword, null, null);
        }

        public void ShowContent(string keyword, string filterName, string filterValue)
        {
            // Decided once from the name, so the same condition controls both adding and removing
            // the filter.
            bool hasFilter = !String.IsNullOrEmpty(filterName);

            AddKeyword(keyword);

            if (hasFilter)
            {
                AddFilter(filterName, filterValue);
            }

            // The temporary keyword and filter are in the context only while this command is
            // dispatched.
            UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Contents);

            // Remove takes the first match, which is the copy just inserted at the front. An equal
            // keyword that was already there stays.
            RemoveKeyword(keyword);

            if (hasFilter)
            {
                RemoveFilter(filterName);
            }
        }
        #region Internals

        /// <summary>
        /// Returns the live context object that every method here changes, not a snapshot.
        /// </summary>
        internal Jalnora.Common.Framework.Help.HelpContext Context
        {
            get
            {
                return m_Context;
            }
        }
        #endregion

        #region Fields/Constants

        /// <summary>
        /// Starts empty. Reset clears this same object in place.
        /// </summary>
        private HelpContext m_Context = HelpContext.CreateEmptyContext();
        private object m_LockObject = new Object();

        #endregion

    }
}
