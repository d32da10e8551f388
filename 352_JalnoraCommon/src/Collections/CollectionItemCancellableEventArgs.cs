/*
 * Adds a Cancel flag to item event data, starting false, that handlers can set to ask the raiser
 * to cancel the action.
 */
using Jalnora.Common.Events;

namespace Jalnora.Common.Collections
{
    public class CollectionItemCancellableEventArgs<TData> : CollectionItemEventArgs<TData>, ICancelEventArgs
    {
        private bool m_Cancel;

        public CollectionItemCancellableEventArgs(TData data)
            : base(data)
        {
            this.m_Cancel = false;
        }
        
        public bool Cancel
        {
            get { return this.m_Cancel; }
            set { this.m_Cancel = value; }
        }
    }
}
