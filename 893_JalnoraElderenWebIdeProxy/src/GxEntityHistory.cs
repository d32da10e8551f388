/*
 * Wraps an EntityHistory record and exposes its fields as plain values, with the entity type
 * turned into a string and the operation into an int.
 */
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy
{
	public class GxEntityHistory
	{
		EntityHistory m_entityHistory;

		/// <summary>
		/// Leaves the wrapped record null, so every property here except InternalEntityHistory
		/// needs an instance built with the internal constructor.
		/// </summary>
		public GxEntityHistory()
		{
		}
		internal GxEntityHistory(EntityHistory entityHistory)
		{
			m_entityHistory = entityHistory;
		}
		internal EntityHistory InternalEntityHistory
		{
			get { return m_entityHistory; }
		}
		public DateTime LastChange
		{
			get { return m_entityHistory.LastChange; }
		}
		public string Type
		{
			get { return m_entityHistory.Type.ToString(); }
		}
		public int Id
		{
			get { return m_entityHistory.Id; }
		}
		public int Version
		{
			get { return m_entityHistory.Version; }
		}
		public string Name
		{
			get { return m_entityHistory.GetName(); }
		}
		public int Operation
		{
			get { return (int)m_entityHistory.Operation; }
		}
		public string UserName
		{
			get { return m_entityHistory.Username; }
		}
	}
}
