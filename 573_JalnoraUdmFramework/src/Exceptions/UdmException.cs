using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Udm.Framework.Exceptions
{
	/// <summary>
	///  This class constructs UdmExceptions
	/// </summary>
	public class UdmException : GxException
	{	
	      /// <summary>
			/// Initializes a new instance of the UdmException class with the default values.
		/// </summary>
		public UdmException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the UdmException class with the SerializationInfo data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public UdmException(SerializationInfo info, StreamingContext context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the UdmException class with a specified error message.
		/// </summary>
		/// <param name="errorMessage">The error message that explains the reason for the exception.</param>
		public UdmException(string errorMessage) : base(errorMessage)
		{
		}

		/// <summary>
		/// Initializes a new instance of the UdmException class with a specified error message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">The error message that explains the reason for the exception.</param>
		/// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
		public UdmException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
