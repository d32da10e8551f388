/*
 * A generic FIFO wrapper that raises Changed after each Enqueue so a listener can start
 * processing.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Packages.Nemo.Generator.Common
{
    class ProcessQueue<T>
    {
        public event EventHandler Changed;
        protected virtual void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        readonly Queue<T> queue = new Queue<T>();

        public virtual void Enqueue(T item)
        {
            queue.Enqueue(item);
            // Changed fires after the item is stored, so handlers already see it in Count.
            OnChanged();
        }

        public int Count
        {
            get
            {
                return queue.Count;
            }
        }

        /// <summary>
        /// Dequeue raises no event, and calling it on an empty queue throws.
        /// </summary>
        public virtual T Dequeue()
        {
            return queue.Dequeue();
        }
    }
}
