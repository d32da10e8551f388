/*
 * Caches a sequence as a singly linked chain of nodes filled on demand, so repeated enumeration
 * replays cached values instead of reading the source again. The source enumerator is handed
 * forward from node to node, and only the newest node holds it. Each pass disposes that enumerator
 * when it ends or is abandoned. A later pass that goes beyond the cached nodes reopens the source
 * and skips the items already cached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Common.Collections
{
    internal class LazyEnumerable<T> : IEnumerable<T>
    {
        private LazyItem m_FirstItem;
        private IEnumerable<T> m_ToEnumerate;

        internal LazyEnumerable(IEnumerable<T> toEnumerate)
        {
            m_ToEnumerate = toEnumerate;
        }

        public IEnumerator<T> GetEnumerator()
        {
            // The first enumeration builds the first node and drops the source reference, so later
            // calls start from the same cached chain.
            if (m_ToEnumerate != null)
            {
                m_FirstItem = LazyItem.Create(m_ToEnumerate.GetEnumerator(), m_ToEnumerate, 0);
                m_ToEnumerate = null;
            }

            // Disposal runs at the end of each pass, or when the caller stops early, and closes
            // any open source enumerator. A null first node, from an empty or null source, is
            // allowed by using and simply yields nothing.
            using (m_FirstItem)
            {
                var current = m_FirstItem;

                while (current != null)
                {
                    yield return current.Value;
                    current = current.Next;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private class LazyItem : System.IDisposable
        {
            private LazyItem m_Next;
            private IEnumerator<T> m_Enumerator;
            private IEnumerable<T> m_Source;
            private int m_Index;

            private LazyItem(IEnumerator<T> enumerator, IEnumerable<T> source, int index)
            {
                // The value is read from Current at creation, so it stays fixed even as the shared
                // enumerator moves on.
                this.Value = enumerator.Current;
                m_Enumerator = enumerator;
                m_Source = source;
                m_Index = index;
            }

            public T Value { get; private set; }
            public LazyItem Next
            {
                get
                {
                    // A non-null source means the next node has not been built yet; once it is
                    // built, both references are cleared and the cached m_Next is returned from
                    // then on.
                    if (m_Source != null)
                    {
                        if (m_Enumerator == null)
                        {
                            // The enumerator is null when an earlier pass disposed it, so the
                            // source is reopened past this node's index. For a node at index 2,
                            // the first three items are skipped.
                            m_Enumerator = m_Source.Skip(m_Index + 1).GetEnumerator();
                        }

                        m_Next = LazyItem.Create(m_Enumerator, m_Source, m_Index + 1);

                        m_Enumerator = null;
                        m_Source = null;
                    }

                    return m_Next;
                }
            }

            public static LazyItem Create(IEnumerator<T> enumerator, IEnumerable<T> source, int index)
            {
                // Returns null at the end of the source and disposes the enumerator there, which
                // also marks the end of the chain.
                if (enumerator.MoveNext())
                {
                    return new LazyItem(enumerator, source, index);
                }

                enumerator.Dispose();

                return null;
            }

            #region IDisposable Members

            /// <summary>
            /// Walks the cached chain to dispose whichever node still holds the live enumerator;
            /// clearing it lets Next reopen the source later.
            /// </summary>
            public void Dispose()
            {
                if (m_Enumerator != null)
                    m_Enumerator.Dispose();
                m_Enumerator = null;

                if (m_Next != null)
                    m_Next.Dispose();
            }

            #endregion
        }
    }
}
