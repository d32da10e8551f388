using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Marks a run of changes to a model as one batch: the knowledge base is told the batch started
	/// and, when the scope is disposed, that it completed, both under the same Guid.
	/// </summary>
	public static class BatchOperationManager
	{
		public static IDisposable ScopedBatchOperation(KBModel model)
		{
			return new Scope(model);
		}

		private sealed class Scope : IDisposable
		{
			private readonly KBModel m_Model;
			private readonly Guid m_Guid = Guid.NewGuid();
			private bool m_Disposed;

			public Scope(KBModel model)
			{
				m_Model = model;
				m_Model.KB.NotifyBatchOperationStarted(m_Model, m_Guid);
			}

			public void Dispose()
			{
				if (m_Disposed)
					return;
				m_Disposed = true;
				m_Model.KB.NotifyBatchOperationCompleted(m_Model, m_Guid);
			}
		}
	}
}
