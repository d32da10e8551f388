using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of one property value of an entity in a model.
	/// </summary>
	[Serializable]
	public class EntityPropertyKey
	{
		protected int m_PropertyId;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();
		public EntityPropertyKey() {}

		public EntityPropertyKey(UdmModelKey udmModel, UdmEntityKey udmEntity, int propertyId)
		{
			m_UdmModelKey = udmModel;
			m_UdmEntityKey = udmEntity;
			m_PropertyId = propertyId;
		}

		public EntityPropertyKey(EntityPropertyKey key) : this(new UdmModelKey(key.UdmModelKey), new UdmEntityKey(key.UdmEntityKey), key.PropertyId) {}

		public UdmModelKey UdmModelKey
		{
			get { return m_UdmModelKey; }
			set { m_UdmModelKey = value; }
		}

		public UdmEntityKey UdmEntityKey
		{
			get { return m_UdmEntityKey; }
			set { m_UdmEntityKey = value; }
		}

		public int PropertyId
		{
			get { return m_PropertyId; }
			set { m_PropertyId = value; }
		}
	}
}
