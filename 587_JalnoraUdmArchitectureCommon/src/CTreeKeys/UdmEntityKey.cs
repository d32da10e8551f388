using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of an entity: its type key and its id within that type.
	/// </summary>
	[Serializable]
	public class UdmEntityKey
	{
		protected int m_Id;
		protected EntityTypeKey m_TypeKey = new EntityTypeKey();

		public UdmEntityKey() {}

		public UdmEntityKey(EntityTypeKey type, int id)
		{
			m_TypeKey = type;
			m_Id = id;
		}

		/// <summary>
		/// The type key is copied too, so changing the copy's type leaves the source alone.
		/// </summary>
		public UdmEntityKey(UdmEntityKey key) : this(new EntityTypeKey(key.TypeKey), key.Id) {}

		public EntityTypeKey TypeKey
		{
			get { return m_TypeKey; }
			set { m_TypeKey = value; }
		}

		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		public override int GetHashCode()
		{
			return m_Id.GetHashCode() ^ m_TypeKey.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			UdmEntityKey key = obj as UdmEntityKey;
			return key != null && m_Id == key.Id && m_TypeKey.Equals(key.TypeKey);
		}
	}
}
