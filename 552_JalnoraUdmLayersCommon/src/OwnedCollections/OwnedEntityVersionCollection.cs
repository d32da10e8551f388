/*
 * Version collection owned by one entity. An added version with no Id (int.MinValue) or with
 * another owner is attached to the entity and given NewId, which is one above the highest Id
 * present: ids 1 and 4 give 5, and none gives int.MinValue + 1.
 */
using System;
using System.Linq;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedEntityVersionCollection : EntityVersionCollection
	{
		private IUdmEntity m_UdmEntity;

		public OwnedEntityVersionCollection(IUdmEntity udmEntity)
		{
			m_UdmEntity = udmEntity;
		}

		protected int NewId()
		{
			int nextId = int.MinValue;
			foreach (IEntityVersion ver in this)
				nextId = Math.Max(nextId, ver.Id);
			return ++nextId;
		}

		protected override void OnItemAdded(IEntityVersion entityVersion)
		{
			base.OnItemAdded(entityVersion);
			if (entityVersion.Id == int.MinValue
				|| entityVersion.UdmEntityKey != m_UdmEntity.Key)
			{
				entityVersion.UdmEntity = this.m_UdmEntity;
				entityVersion.Id = this.NewId();
			}
		}
	}
}
