/*
 * Collection bound to one model: after the base add logic, an added model entity version whose
 * model key differs is reassigned to that model, and matching items are left unchanged.
 */
using System;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedModelEntityVersionCollection : ModelEntityVersionCollection
	{
		IUdmModel m_UdmModel;

		public OwnedModelEntityVersionCollection(IUdmModel udmModel)
		{
			this.m_UdmModel = udmModel;
		}

		protected override void OnItemAdded(IModelEntityVersion modelEntityVersion)
		{
			base.OnItemAdded(modelEntityVersion);
			if (modelEntityVersion.UdmModelKey != m_UdmModel.Key)
			{
				modelEntityVersion.UdmModel = this.m_UdmModel;
			}
		}
	}
}
