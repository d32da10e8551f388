using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Data.Providers;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>The table an entity of a model maps to, over its data row; setting UdmModel or UdmEntity changes the matching key.</summary>
	public class ModelEntityToTable : IModelEntityToTable
	{
		private ModelEntityToTableData m_Data;
		private IUdmModel m_UdmModel;
		private IUdmEntity m_UdmEntity;

		public ModelEntityToTable(ModelEntityToTableData data)
		{
			m_Data = data;
		}

		public UdmModelKey UdmModelKey
		{
			get { return m_Data.UdmModelKey; }
		}

		public UdmEntityKey UdmEntityKey
		{
			get { return m_Data.UdmEntityKey; }
		}

		public IUdmModel UdmModel
		{
			get { return m_UdmModel; }
			set
			{
				m_UdmModel = value;
				m_Data.UdmModelKey = value.Key;
			}
		}

		public IUdmEntity UdmEntity
		{
			get { return m_UdmEntity; }
			set
			{
				m_UdmEntity = value;
				m_Data.UdmEntityKey = value.Key;
			}
		}

		public int TableId
		{
			get { return m_Data.TableId; }
			set { m_Data.TableId = value; }
		}

		public string TablePK
		{
			get { return m_Data.TablePK; }
			set { m_Data.TablePK = value; }
		}

		/// <summary>Reads the row of this key again from the data layer.</summary>
		public void Reload()
		{
			m_Data = DataProviders.ModelEntityToTableProvider.Get(m_Data.Key);
		}
	}
}
