using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of a table row (table id and primary key text) that an entity of a model maps to.
	/// </summary>
	[Serializable]
	public class ModelEntityToTableKey
	{
		protected int m_TableId;
		protected string m_TablePK;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();
		public ModelEntityToTableKey() {}

		public ModelEntityToTableKey(UdmModelKey udmModel, UdmEntityKey udmEntity, int tableId, string tablePK)
		{
			m_UdmModelKey = udmModel;
			m_UdmEntityKey = udmEntity;
			m_TableId = tableId;
			m_TablePK = tablePK;
		}

		public ModelEntityToTableKey(ModelEntityToTableKey key) : this(new UdmModelKey(key.UdmModelKey), new UdmEntityKey(key.UdmEntityKey), key.TableId, key.TablePK) {}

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

		public int TableId
		{
			get { return m_TableId; }
			set { m_TableId = value; }
		}

		public string TablePK
		{
			get { return m_TablePK; }
			set { m_TablePK = value; }
		}

		public int ModelId { get { return m_UdmModelKey.Id; } }
		public int EntityTypeId { get { return m_UdmEntityKey.TypeKey.Id; } }
		public int EntityId { get { return m_UdmEntityKey.Id; } }
	}
}
