using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of one history entry of an entity in a model.
	/// </summary>
	[Serializable]
	public class ModelEntityHistoryKey
	{
		protected int m_HistoryEntryId;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();
		public ModelEntityHistoryKey() {}

		public ModelEntityHistoryKey(UdmModelKey udmModel, UdmEntityKey udmEntity, int historyEntryId)
		{
			m_UdmModelKey = udmModel;
			m_UdmEntityKey = udmEntity;
			m_HistoryEntryId = historyEntryId;
		}

		public ModelEntityHistoryKey(ModelEntityHistoryKey key) : this(new UdmModelKey(key.UdmModelKey), new UdmEntityKey(key.UdmEntityKey), key.HistoryEntryId) {}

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

		public int HistoryEntryId
		{
			get { return m_HistoryEntryId; }
			set { m_HistoryEntryId = value; }
		}
	}
}
