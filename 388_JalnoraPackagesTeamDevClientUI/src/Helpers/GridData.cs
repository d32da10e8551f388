/*
 * Holds commit helper rows twice: in a dictionary keyed by EntityKey for lookups, and in a
 * BindingList that a grid uses as its data source. Mutations are posted to the UI thread with
 * BeginInvokeIfRequired and then take m_Lock, so both collections change together on the thread
 * that owns the bound grid. Reads take the same lock and return snapshots or single values.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	public class GridData
	{
        internal bool TryGetValue(EntityKey key, out TeamDevCommitHelper helper)
        {
            lock (m_Lock)
            {
                return m_Items.TryGetValue(key, out helper);
            }
        }

        internal void Clear()
        {
            // Disposes every helper before dropping it; RemoveAll drops them without disposing.
            UIServices.Environment.BeginInvokeIfRequired(() =>
            {
                lock (m_Lock)
                {
                    ClearTeamDevCommitHelperList(m_Items.Values);
                    m_Items.Clear();
                    m_GridDataSource.Clear();
                }
            });
        }

        internal List<TeamDevCommitHelper> Items
        {
            get
            {
                lock (m_Lock)
                {
                    // Returns a copy, so callers can enumerate it while the grid changes.
                    return m_Items.Values.ToList();
                }
            }
        }

        internal IEnumerable<KeyValuePair<EntityKey, TeamDevCommitHelper>> Values
        {
            get
            {
                lock (m_Lock)
                {
                    return m_Items.ToList();
                }
            }
        }

        internal void Add(TeamDevCommitHelper item)
        {
            // Called off the UI thread, this returns before the item is added, so an immediate
            // ContainsKey or Count may not see it yet.
            UIServices.Environment.BeginInvokeIfRequired(() =>
            {
                lock (m_Lock)
                {
                    // Dictionary.Add throws on a duplicate key, before the item reaches the
                    // BindingList.
                    m_Items.Add(item.Key, item);
                    m_GridDataSource.Add(item);
                }
            });
        }

        internal bool ContainsKey(EntityKey key)
        {
            lock (m_Lock)
            {
                return m_Items.ContainsKey(key);
            }
        }

        internal void BindGrid(GxUltraGrid grd)
		{
            // Binding the BindingList lets later adds and removes show in the grid without
            // rebinding.
            UIServices.Environment.BeginInvokeIfRequired(() => grd.DataSource = m_GridDataSource);
        }
		
        internal void Delete(EntityKey key)
		{
            UIServices.Environment.BeginInvokeIfRequired(() =>
            {
                lock (m_Lock)
                {
                    if (m_Items.TryGetValue(key, out TeamDevCommitHelper item))
                    {
                        m_Items.Remove(key);
                        m_GridDataSource.Remove(item);
                        // Delete disposes the removed helper; Remove below leaves the helper
                        // undisposed.
                        item.Dispose();
                    }
                }
            });
        }

        internal void Remove(EntityKey key)
		{
            UIServices.Environment.BeginInvokeIfRequired(() =>
            {
                lock (m_Lock)
                {
                    if (m_Items.TryGetValue(key, out TeamDevCommitHelper item))
                    {
                        m_Items.Remove(key);
                        m_GridDataSource.Remove(item);
                    }
                }
            });
		}

        internal static void ClearTeamDevCommitHelperList(IEnumerable<TeamDevCommitHelper> teamDevList)
        {
            foreach (TeamDevCommitHelper commit in teamDevList)
            {
                commit.Dispose();
            }
        }

        internal void RemoveAll()
        {
            UIServices.Environment.BeginInvokeIfRequired(() =>
            {
                lock (m_Lock)
                {
                    m_Items.Clear();
                    m_GridDataSource.Clear();
                }
            });
        }

        internal int Count
        {
            get
            {
                lock (m_Lock)
                {
                    return m_Items.Count;
                }
            }
        }

        private readonly Dictionary<EntityKey, TeamDevCommitHelper> m_Items = new Dictionary<EntityKey, TeamDevCommitHelper>();
        private readonly BindingList<TeamDevCommitHelper> m_GridDataSource = new BindingList<TeamDevCommitHelper>();

        private object m_Lock = new object();
	}
}
