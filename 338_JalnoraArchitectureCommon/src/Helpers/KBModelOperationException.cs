using System;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Thrown when an operation on the versions of a knowledge base's models is not permitted.
	/// </summary>
	[Serializable]
	public class KBModelOperationException : Exception
	{
		public KBModelOperationException(KBModelOperations operation)
			: base("The model operation '" + operation + "' is not permitted.")
		{
			this.Operation = operation;
		}

		/// <summary>
		/// The operation that was refused.
		/// </summary>
		public KBModelOperations Operation { get; private set; }

		/// <summary>
		/// Throws unless the operation may be executed. The model-operation permissions are
		/// decided by a subsystem that is not in the tree, and a check that is not there grants
		/// nothing: every operation is refused.
		/// </summary>
		public static void ThrowIfCannotExecute(KBModelOperations operation)
		{
			throw new KBModelOperationException(operation);
		}
	}
}
