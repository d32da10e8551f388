/*
 * Entity collection owned by one entity type. An added entity with no Id (int.MinValue) or of
 * another type is given this type and an Id one above the highest present, for example 9 when ids
 * go up to 8.
 */
using System;
using System.Linq;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedUdmEntityCollection : UdmEntityCollection
	{
		private IEntityType m_Type;

		public OwnedUdmEntityCollection(IEntityType type)
		{
			m_Type = type;
		}

		protected int NewId()
		{
			int nextId = int.MinValue;
			foreach (IUdmEntity entity in this)
				nextId = Math.Max(nextId, entity.Id);
			return ++nextId;
		}

		protected override void OnItemAdded(IUdmEntity udmEntity)
		{
			base.OnItemAdded(udmEntity);
			if (udmEntity.Id == int.MinValue
				|| udmEntity.TypeKey != this.m_Type.Key)
			{
				udmEntity.Type = this.m_Type;
				udmEntity.Id = this.NewId();
			}
		}
	}
}
