/*
 * Base for recent-list entries identified by a string key and stamped with a last-access time,
 * which defaults to DateTime.Now at construction. CompareTo looks only at the key, so RecentList
 * treats two entries with the same key as one and keeps the newer one passed to Add. Subclasses
 * supply Exists and their own XML reading and writing.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public abstract class RecentObject : IRecentObject, IComparable<IRecentObject>, IXmlSerializable
	{
		protected string m_Key;

		protected DateTime m_LastAccess;

		public string Key
		{
			get
			{
				return m_Key;
			}
		}

		public virtual string Name
		{
			get
			{
				return m_Key;
			}
		}

		public DateTime LastAccess
		{
			get
			{
				return m_LastAccess;
			}
		}

		public abstract bool Exists { get; }

		public RecentObject()
			: this("")
		{
		}

		public RecentObject(string key)
			: this(key, DateTime.Now)
		{
		}

		public RecentObject(string key, DateTime lastAccess)
		{
			m_Key = key;
			m_LastAccess = lastAccess;
		}

		/// <summary>
		/// A null other returns -1, placing this object before it; otherwise the result is the
		/// string comparison of the two keys.
		/// </summary>
		public int CompareTo(IRecentObject other)
		{
			if (other == null)
			{
				return -1;
			}
			return m_Key.CompareTo(other.Key);
		}

		public abstract void ReadXml(XmlReader reader);

		public abstract void WriteXml(XmlWriter writer);

		public virtual XmlSchema GetSchema()
		{
			return null;
		}
	}
}
