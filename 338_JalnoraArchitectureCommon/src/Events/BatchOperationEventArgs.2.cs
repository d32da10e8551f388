/*
 * Event data for a batch operation on a model. It holds the model, passes the model's knowledge
 * base to the base class, stamps a UTC start time when constructed, and carries an identifying
 * Guid that is either supplied or freshly generated.
 */
using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	public class BatchOperationEventArgs : KBEventArgs
	{
		private readonly KBModel m_Model;
		private readonly DateTime m_Start;
		private readonly Guid m_Guid;

		/// <summary>
		/// Without a caller-supplied Guid, each instance gets its own Guid.NewGuid value.
		/// </summary>
		public BatchOperationEventArgs(KBModel model) : this(model, Guid.NewGuid())
		{ }

		public BatchOperationEventArgs(KBModel model, Guid guid) : base(model.KB)
		{
			m_Model = model;
			m_Start = DateTime.UtcNow;
			m_Guid = guid;
		}

		public KBModel Model
		{
			get { return m_Model; }
		}

		public Guid Guid => m_Guid;

		public DateTime Start
		{
			get { return m_Start; }
		}
	}
}
