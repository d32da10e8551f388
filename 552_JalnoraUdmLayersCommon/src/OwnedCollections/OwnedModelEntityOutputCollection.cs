/*
 * Output collection bound to one model and one entity version: after the base add logic, an added
 * output whose model or entity version key differs from them is reassigned to both, and matching
 * outputs are left as they are.
 */
using System;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedModelEntityOutputCollection : ModelEntityOutputCollection
	{
		IUdmModel m_UdmModel;
		IEntityVersion m_EntityVersion;

		public OwnedModelEntityOutputCollection(IUdmModel udmModel, IEntityVersion entityVersion)
		{
			this.m_UdmModel = udmModel;
			this.m_EntityVersion = entityVersion;
		}

		protected override void OnItemAdded(IModelEntityOutput modelEntityOutput)
		{
			base.OnItemAdded(modelEntityOutput);
			if (modelEntityOutput.UdmModelKey != m_UdmModel.Key
				|| modelEntityOutput.EntityVersionKey != m_EntityVersion.Key)
			{
				modelEntityOutput.UdmModel = this.m_UdmModel;
				modelEntityOutput.EntityVersion = this.m_EntityVersion;
			}
		}
	}
}
