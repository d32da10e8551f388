using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>A property value of an entity in a model, over its data row; setting UdmModel or UdmEntity changes the matching key.</summary>
	public class EntityProperty : IEntityProperty
	{
		private IUdmModel m_UdmModel;
		private IUdmEntity m_UdmEntity;

		public EntityProperty(EntityPropertyData data)
		{
			Data = data;
		}

		internal EntityPropertyData Data { get; }

		public UdmModelKey UdmModelKey
		{
			get { return Data.UdmModelKey; }
		}

		public UdmEntityKey UdmEntityKey
		{
			get { return Data.UdmEntityKey; }
		}

		public IUdmModel UdmModel
		{
			get { return m_UdmModel; }
			set
			{
				m_UdmModel = value;
				Data.UdmModelKey = value.Key;
			}
		}

		public IUdmEntity UdmEntity
		{
			get { return m_UdmEntity; }
			set
			{
				m_UdmEntity = value;
				Data.UdmEntityKey = value.Key;
			}
		}
	}
}
