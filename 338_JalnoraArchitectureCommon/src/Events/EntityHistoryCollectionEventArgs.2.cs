/*
 * Event data that carries a model and a list of entity history entries, with the knowledge base
 * taken from the model.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Events
{
	public class EntityHistoryCollectionEventArgs : KBEventArgs
	{
		private KBModel m_Model;
		private List<EntityHistory> m_EntitiesHistory;

		/// <summary>
		/// Starts with an empty list. The getter hands out this same list object, so entries a
		/// handler adds are visible to whoever raised the event.
		/// </summary>
		public EntityHistoryCollectionEventArgs(KBModel model) : this(model, new List<EntityHistory>())
		{ }

		public EntityHistoryCollectionEventArgs(KBModel model, List<EntityHistory> entitiesHistory) : base(model.KB)
		{
			m_Model = model;
			m_EntitiesHistory = entitiesHistory;
		}

		public KBModel Model
		{
			get { return m_Model; }
		}

		public List<EntityHistory> EntitiesHistory
		{
			get { return m_EntitiesHistory; }
		}
	}
}
