/*
 * Defines the queue service contracts. ItemData carries the routing fields, QueueItem adds a
 * payload kept GZip-compressed in Data, and QueueFilter decides whether a queue item matches a
 * list of FilterItem patterns. A FilterItem field that is null or empty acts as a wildcard, and
 * BooleanOperation chooses whether any pattern or every pattern must match. QueueItem.SetData
 * compresses through Compression.Compress, and GetData decompresses lazily and caches the result.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Contracts
{
    [DataContract]
    public class ItemData
    {
        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string To { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string SessionId { get; set; }
    }

    [DataContract]
    public class QueueFilter
    {
        public enum MatchType
        {
            AND,
            OR
        }

        public List<FilterItem> m_filters = new List<FilterItem>();

        [DataMember]
        public MatchType BooleanOperation = MatchType.OR;

        /// <summary>
        /// Empty arguments are left null on the single FilterItem, so they match any value.
        /// </summary>
        public QueueFilter(string from, string to, string key, string value, string sessionId)
        {
            FilterItem item = new FilterItem();
            if (!string.IsNullOrEmpty(from)) item.From = from;
            if (!string.IsNullOrEmpty(to)) item.To = to;
            if (!string.IsNullOrEmpty(key)) item.Key = key;
            if (!string.IsNullOrEmpty(value)) item.Value = value;
            if (!string.IsNullOrEmpty(sessionId)) item.SessionId = sessionId;
            m_filters.Add(item);
        }

        public QueueFilter()
        {
        }

        public QueueFilter(FilterItem item)
        {
            m_filters.Add(item);
        }
        
        [DataMember]
        public List<FilterItem> Filters
        {
            get { return m_filters; }
            set { m_filters = value; }
        }

        public void Add(FilterItem item)
        {
            m_filters.Add(item);
        }

        public bool Match(QueueItem item)
        {
            if (BooleanOperation == MatchType.OR)
                return MatchOR(item);
            return MatchAND(item);
        }

        /// <summary>
        /// Every set field of every filter must equal the item's, so filters {Key=a} and {Key=b}
        /// under AND match no item; an empty filter list matches everything.
        /// </summary>
        bool MatchAND(QueueItem item)
        {
            foreach (FilterItem filter in m_filters)
            {
                if (!string.IsNullOrEmpty(filter.SessionId) && item.SessionId != filter.SessionId) return false;
                if (!string.IsNullOrEmpty(filter.Key) && item.Key != filter.Key) return false;
                if (!string.IsNullOrEmpty(filter.From) && item.From != filter.From) return false;
                if (!string.IsNullOrEmpty(filter.To) && item.To != filter.To) return false;
            }
            return true;
        }

        /// <summary>
        /// An item matches when some filter has all of its set SessionId, Key, From and To fields
        /// equal to the item's. With filters {Key=a} and {From=x}, an item with Key b and From x
        /// fails the first filter and matches the second. An empty filter list matches everything.
        /// </summary>
        bool MatchOR(QueueItem item)
        {
            foreach (FilterItem filter in m_filters)
            {
                if (!string.IsNullOrEmpty(filter.SessionId) && item.SessionId != filter.SessionId) continue;
                if (!string.IsNullOrEmpty(filter.Key) && item.Key != filter.Key) continue;
                if (!string.IsNullOrEmpty(filter.From) && item.From != filter.From) continue;
                if (!string.IsNullOrEmpty(filter.To) && item.To != filter.To) continue;
                return true;
            }
            return m_filters.Count == 0;
        }
    }

    [DataContract]
    public class FilterItem : ItemData
    {
    }

    [DataContract]
    public class QueueItem : ItemData
    {
        private byte[] m_cache;
        [DataMember]
        public byte[] Data { get; set; }

        /// <summary>
        /// Decompresses Data on the first call and returns the cached array after that; returns
        /// null when Data is null.
        /// </summary>
        public byte[] GetData()
        {
            if (m_cache == null && Data != null)
                m_cache = Compression.Decompress(Data);
            return m_cache;
        }

        /// <summary>
        /// Keeps the given array as the cache, so a following GetData returns this same array
        /// without decompressing.
        /// </summary>
        public void SetData(byte[] data)
        {
            m_cache = data;
            Data = Compression.Compress(m_cache);
        }
    }

    [ServiceContract]
    public interface IQueue
    {
        [OperationContract]
        void Put(QueueItem item);

        [OperationContract]
        QueueItem Get(QueueFilter filter);

        [OperationContract]
        IList<QueueItem> GetAll(QueueFilter filter);

        [OperationContract]
        QueueItem Peek(QueueFilter filter);

        [OperationContract]
        IList<QueueItem> PeekAll(QueueFilter filter);
    }
}
