/*
 * Keeps a linear back/forward history of Location entries keyed by consecutive integers from 0,
 * with m_current pointing at the entry now shown (-1 when empty). Trace records visits, and Next
 * and Previous move the cursor.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Wiki.UI.Common.Views;

namespace Jalnora.Wiki.UI.Common
{
	public class HistoryManager
	{
		private static HistoryManager m_instance = new HistoryManager();

		private SortedList<int, Location> m_history = new SortedList<int, Location>();

		private int m_current = -1;

		/// <summary>
		/// Reading this property moves the cursor forward one step, so each get is a navigation
		/// step; it returns null at the newest entry.
		/// </summary>
		public Location Next
		{
			get
			{
				if (m_history.ContainsKey(m_current + 1))
				{
					m_current++;
					return m_history[m_current];
				}
				return null;
			}
		}

		/// <summary>
		/// Reading this moves the cursor back one step; it stops at index 0 and then returns null.
		/// </summary>
		public Location Previous
		{
			get
			{
				if (m_current > 0)
				{
					m_current--;
					return m_history[m_current];
				}
				return null;
			}
		}

		public bool HasNext => m_history.ContainsKey(m_current + 1);

		public bool HasPrevious => m_current > 0;

		public void Reset()
		{
			m_history.Clear();
			m_current = -1;
		}

		/// <summary>
		/// The same document only swaps the current entry's view. A new document is written at
		/// cursor+1 and later entries are dropped: with entries 0,1,2 and cursor 0, it writes index
		/// 1 and removes 2.
		/// </summary>
		public void Trace(IDocumentation doc, IView view)
		{
			if (m_history.Count == 0)
			{
				m_current = 0;
				m_history.Clear();
				m_history.Add(m_current, new Location(doc, view));
				return;
			}
			if (m_history[m_current].Document == doc)
			{
				m_history[m_current].View = view;
				return;
			}
			m_current++;
			m_history[m_current] = new Location(doc, view);
			for (int count = m_history.Count, i = m_current + 1; i < count; i++)
			{
				m_history.Remove(i);
			}
		}
	}
}
