/*
 * Event data for a collection item that also carries the item's position, with both fixed at
 * construction.
 */
namespace Jalnora.Common.Collections
{
    public class CollectionItemPositionEventArgs<TData> : CollectionItemEventArgs<TData>
    {
        private readonly int m_Position;

        public CollectionItemPositionEventArgs(TData data, int position)
            : base(data)
        {
            this.m_Position = position;
        }

        public int Position
        {
            get { return this.m_Position; }
        }
    }
}
