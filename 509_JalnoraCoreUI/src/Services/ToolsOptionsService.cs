/*
 * Collects configuration categories into a tree and shows them in the options dialog. A child
 * registered for a parent not yet present waits in a pending map keyed by parent name, and is
 * attached once a top-level category with that name is registered. ShowOrphanCategories promotes
 * whatever is still waiting to top level. Registration takes a lock on the pending map;
 * ShowOptions sorts and reads the list without it.
 */
#region USES

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Architecture.Common.Services;
using Jalnora.Core.UI.Dialogs;

#endregion

namespace Jalnora.Core.UI.Services
{
    [Guid("590210B4-7C4B-407b-BB79-BDB10A2C8203")]
    public class ToolsOptionsService: AbstractService, IToolsOptionsService

    {
        /// <summary>
        /// Top-level categories only; children live in each parent's Categories list.
        /// </summary>
        List<ConfigurationCategory> m_Categories = new List<ConfigurationCategory>();
        /// <summary>
        /// Children waiting for a parent, keyed by the parent name exactly as passed.
        /// </summary>
        Dictionary<string, List<ConfigurationCategory>> m_pendingsCategories = new Dictionary<string, List<ConfigurationCategory>>();

        public void RegisterCategory(ConfigurationCategory category, string parentCategory)
        {
            lock (m_pendingsCategories)
            {
                foreach (var item in m_Categories)
                {
                    // Only top-level categories are searched, case-insensitively, so a parent that
                    // is itself a child is never found and its children wait.
                    if (string.Compare(item.Name, parentCategory, true) == 0)
                    {
                        item.Categories.Add(category);
                        return;
                    }
                }
                if (!m_pendingsCategories.ContainsKey(parentCategory))
                {
                    m_pendingsCategories[parentCategory] = new List<ConfigurationCategory>();
                }
                m_pendingsCategories[parentCategory].Add(category);
                CheckPendings();
            }
        }

        /// <summary>
        /// Parents that never arrived lose their claim: their children become top-level entries,
        /// and a later registration of that parent will not adopt them.
        /// </summary>
        internal void ShowOrphanCategories()
        {
            lock (m_pendingsCategories)
            {
                foreach (string key in m_pendingsCategories.Keys)
                {
                    m_Categories.AddRange(m_pendingsCategories[key]);
                }
                m_pendingsCategories.Clear();
            }
        }

        /// <summary>
        /// The lock is re-entrant, so taking it again while a caller already holds it is allowed.
        /// </summary>
        private void CheckPendings()
        {
            lock (m_pendingsCategories)
            {
                List<string> toRemove = new List<string>();
                foreach (var item in m_Categories)
                {
                    if (m_pendingsCategories.ContainsKey(item.Name))
                    {
                        toRemove.Add(item.Name);
                        // Except skips children already attached and also collapses duplicates
                        // within the pending list, so a child queued twice is added once.
                        item.Categories.AddRange(System.Linq.Enumerable.Except(m_pendingsCategories[item.Name], item.Categories));
                    }
                }
                foreach (string name in toRemove)
                {
                    // Removed after the loop because the map is keyed by name while iteration runs
                    // over the list.
                    m_pendingsCategories.Remove(name);
                }
            }
        }

        public void RegisterCategory(ConfigurationCategory category)
        {
            lock (m_pendingsCategories)
            {
                m_Categories.Add(category);
                CheckPendings();
            }
        }

        public void ShowOptions()
        {
            ShowOptions(string.Empty);
        }

        public void ShowOptions(string categoryName)
        {
            // Sorts the shared list in place by display name, ignoring case; a null category or
            // display name sorts first.
            m_Categories.Sort((cat1, cat2) => StringComparer.OrdinalIgnoreCase.Compare(cat1?.DisplayName, cat2?.DisplayName));

            using (OptionsDialog dialog = new OptionsDialog())
            {
                // The dialog gets the live list, not a copy.
                dialog.Designer.Categories = this.m_Categories;
                ConfigurationCategory category = null;
                foreach (ConfigurationCategory sel in m_Categories)
                {
                    // Exact, case-sensitive name match; the parameterless overload passes an empty
                    // name, which selects nothing unless a category has an empty name.
                    if (sel.Name == categoryName)
                    {
                        category = sel;
                        break;
                    }
                }

                if (category != null)
                    dialog.Designer.SelectCategory(category);

                dialog.ShowDialog(UIServices.Environment.MainWindow);

                // Changes are flushed only on OK, while Reset runs either way.
                if (dialog.DialogResult == DialogResult.OK)
                    dialog.Designer.Flush();

                dialog.Designer.Reset();
            }
        }
    }
}
