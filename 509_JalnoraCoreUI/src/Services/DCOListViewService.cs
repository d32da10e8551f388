/*
 * Creates list view controls and keeps each one in a table keyed by its Guid, so it can be fetched
 * later. Creating with an id already in use replaces the stored view, and an unknown id yields
 * null. The selection-container members report an empty selection: null objects, a zero count and
 * no kept selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.Common.Services;
using Jalnora.Core.UI.Controls;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Core.UI.Services
{
    public class DCOListViewService : AbstractService, ISelectionContainer, IListViewService
    {
        /// <summary>
        /// Keys are list-view Guids; values are the Controls.ListView created for them. The last
        /// view created for an id wins.
        /// </summary>
        private Hashtable m_ListViews = new Hashtable();

        public DCOListViewService()
        {
        }

        public override Guid Id
        {
            get
            {
                return UIServicesGuid.SListViewService;
            }
        }

        #region ISelectionContainer Members

        public event EventHandler SelectionChanged;
        /// <summary>
        /// Handlers receive null rather than EventArgs.Empty as event data.
        /// </summary>
        private void OnSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, null);
        }

        public object Context
        {
            get { return null; }
        }

        public int Count
        {
            get { return 0; }
        }

        public bool KeepSelection
        {
            get { return false; }
        }

        public object SelectedObject
        {
            get { return null; }
        }


        public System.Collections.ICollection SelectedObjects
        {
            get { return null; }
        }

        public System.Collections.ICollection ObjectsToSave
        {
            get { return null; }
        }
        #endregion

        /// <summary>
        /// Creates an IListView.
        /// </summary>
        public IListView CreateListView(Guid listViewId, Icon icon, string contextMenu, ICommandTarget commantTarget)
        {
            Jalnora.Core.UI.Controls.ListView listView = new Jalnora.Core.UI.Controls.ListView(listViewId, icon, contextMenu, commantTarget);
            AddListView(listViewId, listView);
            return listView;
        }

        /// <summary>
        /// Creates an IListView.
        /// </summary>
        public IListView CreateListView(Guid listViewId, Icon icon, string contextMenu)
        {
            // Same as the overload above, but builds the view without a command target.
            Jalnora.Core.UI.Controls.ListView listView = new Jalnora.Core.UI.Controls.ListView(listViewId, icon, contextMenu);
            AddListView(listViewId, listView);
            return listView;
        }

        /// <summary>
        /// Gets a IListView.
        /// </summary>
        public IListView GetListView(Guid listViewId)
        {
            // Unknown ids return null instead of throwing.
            if (!m_ListViews.Contains(listViewId))
                return null;
            return (IListView)m_ListViews[listViewId];
        }

        private void AddListView(Guid listViewId, Jalnora.Core.UI.Controls.ListView listView)
        {
            // Hashtable.Add throws ArgumentException on a duplicate key, so an existing id is
            // overwritten through the indexer instead. The earlier view is dropped from the table
            // but not disposed.
            if (m_ListViews.Contains(listViewId))
                m_ListViews[listViewId] = listView;
            else
                m_ListViews.Add(listViewId, listView);
        }
    }
}
