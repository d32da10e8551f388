/*
 * Defines an exception type that adds no state of its own and offers only the standard base
 * constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common
{
	public class PlatformNotSupportedByWorkflowException : System.Exception
	{
		public PlatformNotSupportedByWorkflowException()
			: base()
		{ }

		public PlatformNotSupportedByWorkflowException(string message)
			: base(message)
		{ }

		public PlatformNotSupportedByWorkflowException(string message, System.Exception innerException)
			: base(message, innerException)
		{ }

		/// <summary>
		/// Rebuilds the exception from serialized data through the base class.
		/// </summary>
		public PlatformNotSupportedByWorkflowException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
	}
}
