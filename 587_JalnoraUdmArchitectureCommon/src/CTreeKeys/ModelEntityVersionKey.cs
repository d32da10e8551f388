using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of the entity version record of an entity in a model.
	/// </summary>
	[Serializable]
	public class ModelEntityVersionKey
	{
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();
		public ModelEntityVersionKey() {}

		public ModelEntityVersionKey(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			m_UdmModelKey = udmModel;
			m_UdmEntityKey = udmEntity;
		}

		public ModelEntityVersionKey(ModelEntityVersionKey key) : this(new UdmModelKey(key.UdmModelKey), new UdmEntityKey(key.UdmEntityKey)) {}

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
	}
}
