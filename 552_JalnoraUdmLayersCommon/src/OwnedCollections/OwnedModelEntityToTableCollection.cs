/*
 * Entity-to-table collection bound to one model and entity: after the base add logic, an added
 * mapping with a different model or entity key is reassigned to both owners, so it follows this
 * pair.
 */
using System;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedModelEntityToTableCollection : ModelEntityToTableCollection
	{
		IUdmModel m_UdmModel;
		IUdmEntity m_UdmEntity;

		public OwnedModelEntityToTableCollection(IUdmModel udmModel, IUdmEntity udmEntity)
		{
			this.m_UdmModel = udmModel;
			this.m_UdmEntity = udmEntity;
		}

		protected override void OnItemAdded(IModelEntityToTable modelEntityToTable)
		{
			base.OnItemAdded(modelEntityToTable);
			if (modelEntityToTable.UdmModelKey != m_UdmModel.Key
				|| modelEntityToTable.UdmEntityKey != m_UdmEntity.Key)
			{
				modelEntityToTable.UdmModel = this.m_UdmModel;
				modelEntityToTable.UdmEntity = this.m_UdmEntity;
			}
		}
	}
}
