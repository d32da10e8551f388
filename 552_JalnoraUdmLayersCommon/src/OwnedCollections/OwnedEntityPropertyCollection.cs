/*
 * Property collection bound to one model and entity: after the base add logic runs, an added
 * property whose model or entity key differs from these owners is reassigned to them, so added
 * properties end up pointing at this pair.
 */
using System;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedEntityPropertyCollection : EntityPropertyCollection
	{
		IUdmModel m_UdmModel;
		IUdmEntity m_UdmEntity;

		public OwnedEntityPropertyCollection(IUdmModel udmModel, IUdmEntity udmEntity)
		{
			this.m_UdmModel = udmModel;
			this.m_UdmEntity = udmEntity;
		}

		protected override void OnItemAdded(IEntityProperty entityProperty)
		{
			base.OnItemAdded(entityProperty);
			if (entityProperty.UdmModelKey != m_UdmModel.Key
				|| entityProperty.UdmEntityKey != m_UdmEntity.Key)
			{
				entityProperty.UdmModel = this.m_UdmModel;
				entityProperty.UdmEntity = this.m_UdmEntity;
			}
		}
	}
}
