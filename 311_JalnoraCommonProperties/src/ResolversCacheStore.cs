/*
 * Holds four string-keyed caches (read-only, visible, applicable and default) that share one lock
 * object, so that a read or write on any of them and a full Clear never run at the same time.
 */
using System.Collections.Generic;

namespace Jalnora.Common.Properties
{
	internal class ResolversCacheStore
	{

		private readonly object m_Lock;
		private readonly CacheSync m_ReadOnly;
		private readonly CacheSync m_Visible;
		private readonly CacheSync m_Applicable;
		private readonly CacheSync m_Default;

		public ResolversCacheStore()
		{
			m_Lock = new object();
			m_ReadOnly = new CacheSync(m_Lock);
			m_Visible = new CacheSync(m_Lock);
			m_Applicable = new CacheSync(m_Lock);
			m_Default = new CacheSync(m_Lock);
		}

		public ICacheSync ReadOnly
		{
			get { return m_ReadOnly; }
		}
		public ICacheSync Visible
		{
			get { return m_Visible; }
		}
		public ICacheSync Applicable
		{
			get { return m_Applicable; }
		}
		public ICacheSync Default
		{
			get { return m_Default; }
		}

		/// <summary>
		/// Holding the shared lock across all four clears means no reader can see some caches
		/// emptied and others not.
		/// </summary>
		public void Clear()
		{			
			lock (m_Lock)
			{
				m_ReadOnly.Clear();
				m_Visible.Clear();
				m_Applicable.Clear();
				m_Default.Clear();
			}
		}

		private class CacheSync : ICacheSync
		{
			private readonly object m_Lock;
			private readonly IDictionary<string, object> m_Cache;
			
			public CacheSync(object sharedLock)
			{
				m_Lock = sharedLock;
				m_Cache = new Dictionary<string, object>();
			}

			public object this[string key]
			{
				get
				{
					object value;
					lock (m_Lock)
					{
						// A missing key leaves value null, so the getter returns null instead of
						// throwing.
						m_Cache.TryGetValue(key, out value);
					}
					return value;
				}
				set
				{
					lock (m_Lock)
          {
						m_Cache[key] = value;
          }
				}
			}

			/// <summary>
			/// Takes no lock itself; the outer Clear calls it while already holding the shared
			/// lock.
			/// </summary>
			internal void Clear()
			{
				m_Cache.Clear();
			}
		}

		public interface ICacheSync
		{
			object this[string key] { get; set; }
		}
	}
}
