/*
 * Event data that carries a single collection item, fixed when the event data is built.
 */
using System;

namespace Jalnora.Common.Collections
{
    public class CollectionItemEventArgs<TData> : EventArgs
    {
        private readonly TData m_Data;

        public CollectionItemEventArgs(TData data)
        {
            this.m_Data = data;
        }

        public TData Data
        {
            get { return this.m_Data; }
        }
    }
}
