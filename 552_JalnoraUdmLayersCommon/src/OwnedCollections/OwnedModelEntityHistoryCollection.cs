/*
 * History collection owned by one model and entity. When an added entry has no HistoryEntryId
 * (int.MinValue), or belongs to another model or entity, it is moved to these owners and numbered
 * one above the highest id present.
 */
using System;
using System.Linq;
using Jalnora.Udm.Layers.Common.Collections;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.Common.OwnedCollections
{
	[Serializable]
	public class OwnedModelEntityHistoryCollection : ModelEntityHistoryCollection
	{
		private IUdmModel m_UdmModel;
		private IUdmEntity m_UdmEntity;

		public OwnedModelEntityHistoryCollection(IUdmModel udmModel, IUdmEntity udmEntity)
		{
			m_UdmModel = udmModel;
			m_UdmEntity = udmEntity;
		}

		/// <summary>
		/// Scans every entry: ids 2 and 7 give 8, and an empty scan gives int.MinValue + 1.
		/// </summary>
		protected int NewHistoryEntryId()
		{
			int nextId = int.MinValue;
			foreach (IModelEntityHistory modelEntityHistory in this)
			{
				nextId = Math.Max(nextId, modelEntityHistory.HistoryEntryId);
			}
			return ++nextId;
		}

		protected override void OnItemAdded(IModelEntityHistory modelEntityHistory)
		{
			base.OnItemAdded(modelEntityHistory);
			if (modelEntityHistory.HistoryEntryId == int.MinValue
				|| modelEntityHistory.UdmModelKey != m_UdmModel.Key
				|| modelEntityHistory.UdmEntityKey != m_UdmEntity.Key)
			{
				modelEntityHistory.UdmModel = this.m_UdmModel;
				modelEntityHistory.UdmEntity = this.m_UdmEntity;
				modelEntityHistory.HistoryEntryId = this.NewHistoryEntryId();
			}
		}
	}
}
