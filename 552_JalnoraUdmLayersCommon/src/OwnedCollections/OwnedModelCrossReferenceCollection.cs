using System;
using System.Linq;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedModelCrossReferenceCollection : ModelCrossReferenceCollection
	{
		IUdmModel m_UdmModel;
		IUdmEntity m_ToEntity;
		IUdmEntity m_FromEntity;

		public OwnedModelCrossReferenceCollection(IUdmModel udmModel, IUdmEntity toEntity, IUdmEntity fromEntity)
		{
			this.m_UdmModel = udmModel;
			this.m_ToEntity = toEntity;
			this.m_FromEntity = fromEntity;
		}

		protected override void OnItemAdded(IModelCrossReference modelCrossReference)
		{
			base.OnItemAdded(modelCrossReference);
			// If this cross-ref (from the added collection) belongs to a different entity
			// and the current UdmModel, then it association will be modified to the current model and entity
			if (modelCrossReference.UdmModelKey != m_UdmModel.Key
				|| modelCrossReference.ToEntityKey != m_ToEntity.Key
				|| modelCrossReference.FromEntityKey != m_FromEntity.Key)
			{
				modelCrossReference.UdmModel = m_UdmModel;
				modelCrossReference.ToEntity = m_ToEntity;
				modelCrossReference.FromEntity = m_FromEntity;
			}
		}
	}
}
