using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of one version of an entity.
	/// </summary>
	[Serializable]
	public class EntityVersionKey
	{
		protected int m_Id;
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();

		public EntityVersionKey() {}

		public EntityVersionKey(UdmEntityKey udmEntity, int id)
		{
			m_UdmEntityKey = udmEntity;
			m_Id = id;
		}

		public EntityVersionKey(EntityVersionKey key) : this(new UdmEntityKey(key.UdmEntityKey), key.Id) {}

		public UdmEntityKey UdmEntityKey
		{
			get { return m_UdmEntityKey; }
			set { m_UdmEntityKey = value; }
		}

		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		public override int GetHashCode()
		{
			return m_Id.GetHashCode() ^ m_UdmEntityKey.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			EntityVersionKey key = obj as EntityVersionKey;
			return key != null && m_Id == key.Id && m_UdmEntityKey.Equals(key.UdmEntityKey);
		}
	}
}
