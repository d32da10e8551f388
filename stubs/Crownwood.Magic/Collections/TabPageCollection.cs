// Stand-in for Crownwood.Magic.Collections.TabPageCollection of the Crownwood.Magic library: the
// pages of a TabControl, in tab order.
using System;
using System.Collections;
using System.Collections.Generic;
using Crownwood.Magic.Controls;

namespace Crownwood.Magic.Collections
{
    public class TabPageCollection : IEnumerable
    {
        readonly List<TabPage> m_Pages = new List<TabPage>();

        internal event EventHandler<TabPage> Inserted;
        internal event EventHandler<TabPage> Removed;

        public int Count { get { return m_Pages.Count; } }

        public TabPage this[int index] { get { return m_Pages[index]; } }

        /// <summary>The first page with the given title, or null.</summary>
        public TabPage this[string title] { get { return m_Pages.Find(p => p.Title == title); } }

        public TabPage Add(TabPage page)
        {
            m_Pages.Add(page);
            Inserted?.Invoke(this, page);
            return page;
        }

        public void Remove(TabPage page)
        {
            if (m_Pages.Remove(page))
                Removed?.Invoke(this, page);
        }

        public bool Contains(TabPage page) { return m_Pages.Contains(page); }

        public int IndexOf(TabPage page) { return m_Pages.IndexOf(page); }

        public IEnumerator GetEnumerator() { return m_Pages.ToArray().GetEnumerator(); }
    }
}
