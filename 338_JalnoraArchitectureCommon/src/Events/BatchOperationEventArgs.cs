using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// This event args are used to notify about the operation that is being performed through a batch.
	/// </summary>
	/// <example>
	/// When a batch operation is being performed and import replace by typed definitions.
	/// </example>
	public class BatchOperationEventArgs : KBEventArgs
	{
		/// <summary>
		/// Model the batch operates on. Guid identifies this batch run and Start records when it
		/// began.
		/// </summary>
		public KBModel Model { get; }

		public Guid Guid { get; }

		public DateTime Start { get; }
	}
}
