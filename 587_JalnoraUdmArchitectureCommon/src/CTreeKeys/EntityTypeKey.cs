using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of an entity type within a knowledge base.
	/// </summary>
	[Serializable]
	public class EntityTypeKey
	{
		protected int m_Id;
		protected string m_KB;

		public EntityTypeKey() {}

		public EntityTypeKey(string kB, int id)
		{
			m_Id = id;
			m_KB = kB;
		}

		public EntityTypeKey(EntityTypeKey key) : this(key.KB, key.Id) {}

		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		public string KB
		{
			get { return m_KB; }
			set { m_KB = value; }
		}

		public override int GetHashCode()
		{
			return m_Id.GetHashCode() ^ (m_KB == null ? 0 : m_KB.GetHashCode());
		}

		public override bool Equals(object obj)
		{
			EntityTypeKey key = obj as EntityTypeKey;
			return key != null && m_Id == key.Id && m_KB == key.KB;
		}
	}
}
